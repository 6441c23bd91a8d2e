/*
 * Turns the bytes returned for "SCMineRefreshCost" into a FlatBuffers root and then into an
 * id-keyed Hashtable of its rows. LoadTBFromFile performs the fetch and parse and caches the root;
 * LoadDataFromFile runs it if the cache is empty and then rebuilds dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMineRefreshCost table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMineRefreshCostLoader : BasicDataLoader
	{
		public SCMineRefreshCostLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMineRefreshCostTB Load_SCMineRefreshCostTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMineRefreshCostTB.GetRootAsSCMineRefreshCostTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The delegate is keyed by table name; a null or empty answer means no data.
			byte[] bytes = this.dataSrc("SCMineRefreshCost");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMineRefreshCostTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMineRefreshCostTB)this.tbObject;
				if (obj.SCMineRefreshCostTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMineRefreshCostTBSLength; i++)
					{
						var val = obj.SCMineRefreshCostTBS(i);
						// Null rows are omitted from the index.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
