/*
 * Turns the SCEquip bytes from the data source into a FlatBuffers root cached in tbObject and then
 * into dataTable, a Hashtable from row id to row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCEquip table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCEquipLoader : BasicDataLoader
	{
		public SCEquipLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCEquipTB Load_SCEquipTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCEquipTB.GetRootAsSCEquipTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Skips the fetch when a root is cached; null or empty bytes leave it unset so the
			// next call retries.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCEquip");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCEquipTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCEquipTB)this.tbObject;
				if (obj.SCEquipTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCEquipTBSLength; i++)
					{
						var val = obj.SCEquipTBS(i);
						// Null rows are ignored; a duplicate id makes Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
