/*
 * Maps SCChapterReward row ids to rows. Bytes for that name come from the source delegate, and
 * their FlatBuffers root table is cached in tbObject. LoadDataFromFile loads that table if needed
 * before walking every row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCChapterReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCChapterRewardLoader : BasicDataLoader
	{
		public SCChapterRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCChapterRewardTB Load_SCChapterRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCChapterRewardTB.GetRootAsSCChapterRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Only non-empty bytes are parsed; otherwise a later call retries the source.
			byte[] bytes = this.dataSrc("SCChapterReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCChapterRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCChapterRewardTB)this.tbObject;
				if (obj.SCChapterRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCChapterRewardTBSLength; i++)
					{
						var val = obj.SCChapterRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// An empty row list still gives an empty Hashtable here.
				this.dataTable = table;
			}
		}
	}
}
