/*
 * Reads the "SCHero" table from the data source as FlatBuffers, caches the root in tbObject, and
 * maps each row's id to the row in dataTable. LoadDataFromFile loads the root on demand.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHero table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroLoader : BasicDataLoader
	{
		public SCHeroLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroTB Load_SCHeroTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroTB.GetRootAsSCHeroTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHero");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// Skipped when the source returned no bytes, leaving dataTable as it was.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroTB)this.tbObject;
				if (obj.SCHeroTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroTBSLength; i++)
					{
						var val = obj.SCHeroTBS(i);
						// A repeated id makes Hashtable.Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
