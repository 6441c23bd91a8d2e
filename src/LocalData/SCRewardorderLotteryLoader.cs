/*
 * Loads the "SCRewardorderLottery" blob via the data source delegate, opens it as an
 * SCRewardorderLotteryTB FlatBuffers root and stores each row in a Hashtable under its id. The
 * parsed root stays in tbObject and blocks repeat fetches. LoadDataFromFile fetches it when
 * missing and then assigns a newly built dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRewardorderLottery table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRewardorderLotteryLoader : BasicDataLoader
	{
		public SCRewardorderLotteryLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRewardorderLotteryTB Load_SCRewardorderLotteryTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRewardorderLotteryTB.GetRootAsSCRewardorderLotteryTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRewardorderLottery");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRewardorderLotteryTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// When the source had no data, nothing below runs and dataTable is not touched.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRewardorderLotteryTB)this.tbObject;
				// A zero row count skips the loop, leaving an empty but assigned table.
				if (obj.SCRewardorderLotteryTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRewardorderLotteryTBSLength; i++)
					{
						var val = obj.SCRewardorderLotteryTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
