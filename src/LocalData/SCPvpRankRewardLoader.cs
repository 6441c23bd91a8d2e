/*
 * Fetches the "SCPvpRankReward" bytes, parses them into a FlatBuffers root once, and builds a
 * Hashtable keyed by each row's id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPvpRankReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPvpRankRewardLoader : BasicDataLoader
	{
		public SCPvpRankRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPvpRankRewardTB Load_SCPvpRankRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPvpRankRewardTB.GetRootAsSCPvpRankRewardTB(buffer);
			}
		}

		/// <summary>
		/// Does nothing when tbObject is already set; only non-empty bytes are parsed.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPvpRankReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPvpRankRewardTB(bytes);
		}

		/// <summary>
		/// Triggers parsing if needed; when the source returns nothing, dataTable is not assigned.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPvpRankRewardTB)this.tbObject;
				if (obj.SCPvpRankRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPvpRankRewardTBSLength; i++)
					{
						var val = obj.SCPvpRankRewardTBS(i);
						// Hashtable.Add throws on a duplicate id, so ids must be unique across
						// rows.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
