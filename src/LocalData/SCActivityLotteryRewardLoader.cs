/*
 * Maps SCActivityLotteryReward row ids to rows. The delegate passed to the constructor supplies
 * bytes for the table name. A FlatBuffers root table built over them is cached in tbObject and
 * walked by LoadDataFromFile.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityLotteryReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityLotteryRewardLoader : BasicDataLoader
	{
		public SCActivityLotteryRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityLotteryRewardTB Load_SCActivityLotteryRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityLotteryRewardTB.GetRootAsSCActivityLotteryRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or empty reply is ignored, so a later call asks the source again.
			byte[] bytes = this.dataSrc("SCActivityLotteryReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityLotteryRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityLotteryRewardTB)this.tbObject;
				if (obj.SCActivityLotteryRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityLotteryRewardTBSLength; i++)
					{
						var val = obj.SCActivityLotteryRewardTBS(i);
						// Example: four rows, one of them null, give a table of three entries.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Set last, after every Add succeeds.
				this.dataTable = table;
			}
		}
	}
}
