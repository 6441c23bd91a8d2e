/*
 * Turns the "SCPersonalBoss" bytes from the data source into a parsed FlatBuffers root, then maps
 * each non-null row's id to the row in a Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPersonalBoss table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPersonalBossLoader : BasicDataLoader
	{
		public SCPersonalBossLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPersonalBossTB Load_SCPersonalBossTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPersonalBossTB.GetRootAsSCPersonalBossTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPersonalBoss");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPersonalBossTB(bytes);
		}

		/// <summary>
		/// LoadTBFromFile runs first when nothing is parsed; if it still yields nothing, dataTable
		/// is left untouched.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPersonalBossTB)this.tbObject;
				if (obj.SCPersonalBossTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPersonalBossTBSLength; i++)
					{
						var val = obj.SCPersonalBossTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// A zero-row table still assigns an empty Hashtable here, unlike a missing source,
				// which leaves dataTable unchanged.
				this.dataTable = table;
			}
		}
	}
}
