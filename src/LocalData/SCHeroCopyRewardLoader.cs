/*
 * Loads the "SCHeroCopyReward" bytes through the data-source delegate, keeps the parsed
 * FlatBuffers root in tbObject and turns its rows into dataTable, a Hashtable keyed by row id.
 * LoadDataFromFile performs both steps in order when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroCopyReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroCopyRewardLoader : BasicDataLoader
	{
		public SCHeroCopyRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for null or zero-length input, otherwise the root accessor over a
		/// ByteBuffer wrapping the bytes.
		/// </summary>
		private SCHeroCopyRewardTB Load_SCHeroCopyRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroCopyRewardTB.GetRootAsSCHeroCopyRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroCopyReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroCopyRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroCopyRewardTB)this.tbObject;
				if (obj.SCHeroCopyRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroCopyRewardTBSLength; i++)
					{
						var val = obj.SCHeroCopyRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// With three rows of ids 1, 2 and 4, dataTable ends as {1, 2, 4} each mapped to
				// its row.
				this.dataTable = table;
			}
		}
	}
}
