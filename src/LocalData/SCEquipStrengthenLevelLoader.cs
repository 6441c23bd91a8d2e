/*
 * Parses the SCEquipStrengthenLevel bytes from the data source into a FlatBuffers root, keeps it
 * in tbObject and fills dataTable with its rows keyed by id. LoadDataFromFile triggers the parse
 * when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCEquipStrengthenLevel table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCEquipStrengthenLevelLoader : BasicDataLoader
	{
		public SCEquipStrengthenLevelLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCEquipStrengthenLevelTB Load_SCEquipStrengthenLevelTB(byte[] bytes)
		{
			// Null or empty input gives null, matching the case where the source has no table.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCEquipStrengthenLevelTB.GetRootAsSCEquipStrengthenLevelTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCEquipStrengthenLevel");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCEquipStrengthenLevelTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCEquipStrengthenLevelTB)this.tbObject;
				if (obj.SCEquipStrengthenLevelTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCEquipStrengthenLevelTBSLength; i++)
					{
						var val = obj.SCEquipStrengthenLevelTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned after the loop, so a duplicate id, which makes Hashtable.Add throw,
				// leaves the earlier dataTable in place.
				this.dataTable = table;
			}
		}
	}
}
