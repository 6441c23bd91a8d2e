/*
 * Provides the SCEquipStrengthenConsume rows keyed by id: LoadTBFromFile fetches the bytes under
 * that name and parses a FlatBuffers root, and LoadDataFromFile builds a Hashtable from it,
 * loading the root first when tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCEquipStrengthenConsume table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCEquipStrengthenConsumeLoader : BasicDataLoader
	{
		public SCEquipStrengthenConsumeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCEquipStrengthenConsumeTB Load_SCEquipStrengthenConsumeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCEquipStrengthenConsumeTB.GetRootAsSCEquipStrengthenConsumeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once a root is cached, the source is not asked again; an empty or null result caches
			// nothing, so each later call asks again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCEquipStrengthenConsume");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCEquipStrengthenConsumeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCEquipStrengthenConsumeTB)this.tbObject;
				if (obj.SCEquipStrengthenConsumeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCEquipStrengthenConsumeTBSLength; i++)
					{
						var val = obj.SCEquipStrengthenConsumeTBS(i);
						// Null rows are skipped, and ids must be unique or Add throws.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
