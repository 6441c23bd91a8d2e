/*
 * Reads the SCEquipProperty table from the injected data source as a FlatBuffers root and indexes
 * every non-null row by its id; the root is fetched on a LoadDataFromFile call if not already
 * cached.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCEquipProperty table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCEquipPropertyLoader : BasicDataLoader
	{
		public SCEquipPropertyLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCEquipPropertyTB Load_SCEquipPropertyTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCEquipPropertyTB.GetRootAsSCEquipPropertyTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCEquipProperty");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCEquipPropertyTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the fetch produced nothing, dataTable keeps whatever it held before.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCEquipPropertyTB)this.tbObject;
				// A length of 0 skips the loop and still yields an empty table; ids 1 and 2 would
				// yield two entries.
				if (obj.SCEquipPropertyTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCEquipPropertyTBSLength; i++)
					{
						var val = obj.SCEquipPropertyTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
