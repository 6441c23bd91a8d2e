/*
 * Loads SCEquipStrengthenLines: bytes fetched by name from the injected source are read as a
 * FlatBuffers root, cached in tbObject, and turned into a Hashtable of rows keyed by id when data
 * is requested.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCEquipStrengthenLines table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCEquipStrengthenLinesLoader : BasicDataLoader
	{
		public SCEquipStrengthenLinesLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCEquipStrengthenLinesTB Load_SCEquipStrengthenLinesTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCEquipStrengthenLinesTB.GetRootAsSCEquipStrengthenLinesTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root ends the call early; only a non-empty array is parsed and stored.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCEquipStrengthenLines");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCEquipStrengthenLinesTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCEquipStrengthenLinesTB)this.tbObject;
				if (obj.SCEquipStrengthenLinesTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCEquipStrengthenLinesTBSLength; i++)
					{
						var val = obj.SCEquipStrengthenLinesTBS(i);
						// Rows with ids 6 and 2 plus a null row produce entries 6 and 2; a second
						// 6 would throw from Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
