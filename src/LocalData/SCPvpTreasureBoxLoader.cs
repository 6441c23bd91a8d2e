/*
 * Reads "SCPvpTreasureBox" bytes through the data source, parses them as a FlatBuffers root, and
 * indexes non-null rows by id in a Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPvpTreasureBox table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPvpTreasureBoxLoader : BasicDataLoader
	{
		public SCPvpTreasureBoxLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or empty input returns null; anything else is wrapped in a ByteBuffer and read as
		/// the root table.
		/// </summary>
		private SCPvpTreasureBoxTB Load_SCPvpTreasureBoxTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPvpTreasureBoxTB.GetRootAsSCPvpTreasureBoxTB(buffer);
			}
		}

		/// <summary>
		/// Parsing happens at most once per loader; a missing source leaves tbObject null for a
		/// retry.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPvpTreasureBox");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPvpTreasureBoxTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPvpTreasureBoxTB)this.tbObject;
				if (obj.SCPvpTreasureBoxTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPvpTreasureBoxTBSLength; i++)
					{
						var val = obj.SCPvpTreasureBoxTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Even zero rows assign an empty table.
				this.dataTable = table;
			}
		}
	}
}
