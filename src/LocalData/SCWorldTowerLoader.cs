/*
 * Parses the "SCWorldTower" bytes from the constructor's data source into a cached FlatBuffers
 * root. LoadDataFromFile then builds an id-to-row Hashtable from it, loading the root first when
 * absent. No bytes means no change to either field.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCWorldTower table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCWorldTowerLoader : BasicDataLoader
	{
		public SCWorldTowerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCWorldTowerTB Load_SCWorldTowerTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCWorldTowerTB.GetRootAsSCWorldTowerTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// When this yields null or an empty array, tbObject stays null and the load is retried
			// on the next call.
			byte[] bytes = this.dataSrc("SCWorldTower");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCWorldTowerTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCWorldTowerTB)this.tbObject;
				if (obj.SCWorldTowerTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCWorldTowerTBSLength; i++)
					{
						var val = obj.SCWorldTowerTBS(i);
						// Null rows are left out. A duplicate id throws and prevents dataTable
						// from being replaced.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
