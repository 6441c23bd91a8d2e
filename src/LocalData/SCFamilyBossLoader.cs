/*
 * Reads SCFamilyBoss bytes through dataSrc, parses them as a FlatBuffers root and indexes the
 * non-null rows by id in a Hashtable stored as dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFamilyBoss table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFamilyBossLoader : BasicDataLoader
	{
		public SCFamilyBossLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFamilyBossTB Load_SCFamilyBossTB(byte[] bytes)
		{
			// Null or zero-length input returns null and no ByteBuffer is made.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFamilyBossTB.GetRootAsSCFamilyBossTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFamilyBoss");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFamilyBossTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// Only a loaded root leads to a new table; otherwise dataTable keeps its old value.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFamilyBossTB)this.tbObject;
				if (obj.SCFamilyBossTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFamilyBossTBSLength; i++)
					{
						var val = obj.SCFamilyBossTBS(i);
						// A duplicate id throws from Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
