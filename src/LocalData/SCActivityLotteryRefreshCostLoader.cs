/*
 * Reads the "SCActivityLotteryRefreshCost" bytes from the data source, keeps their FlatBuffers
 * root table in tbObject, and indexes the rows by id into dataTable. LoadTBFromFile fetches again
 * only until one parse succeeds; LoadDataFromFile calls it if needed and can be rerun to rebuild
 * the index.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityLotteryRefreshCost table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityLotteryRefreshCostLoader : BasicDataLoader
	{
		public SCActivityLotteryRefreshCostLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or empty bytes give null; otherwise the root view reads rows straight from the
		/// wrapped array.
		/// </summary>
		private SCActivityLotteryRefreshCostTB Load_SCActivityLotteryRefreshCostTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityLotteryRefreshCostTB.GetRootAsSCActivityLotteryRefreshCostTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityLotteryRefreshCost");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityLotteryRefreshCostTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityLotteryRefreshCostTB)this.tbObject;
				if (obj.SCActivityLotteryRefreshCostTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityLotteryRefreshCostTBSLength; i++)
					{
						var val = obj.SCActivityLotteryRefreshCostTBS(i);
						// Null rows are dropped and duplicate ids throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
