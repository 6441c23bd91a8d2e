/*
 * Indexes SCActivityRankReward rows by id. Bytes from the source delegate become a FlatBuffers
 * root table stored in tbObject. LoadDataFromFile loads that table when it is missing, then reads
 * it row by row into a new Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityRankReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityRankRewardLoader : BasicDataLoader
	{
		public SCActivityRankRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Empty or null input returns null; other input is read in place from the ByteBuffer's
		/// root offset.
		/// </summary>
		private SCActivityRankRewardTB Load_SCActivityRankRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityRankRewardTB.GetRootAsSCActivityRankRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityRankReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityRankRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityRankRewardTB)this.tbObject;
				if (obj.SCActivityRankRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityRankRewardTBSLength; i++)
					{
						var val = obj.SCActivityRankRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// A zero-row table still yields an empty, non-null dataTable.
				this.dataTable = table;
			}
		}
	}
}
