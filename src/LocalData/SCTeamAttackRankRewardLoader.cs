/*
 * Reads "SCTeamAttackRankReward" bytes from the data source, wraps them in a FlatBuffers
 * ByteBuffer, and caches the parsed root. LoadDataFromFile lazily ensures that root exists, then
 * maps each non-null row by its id. A missing source leaves the loader without data.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCTeamAttackRankReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCTeamAttackRankRewardLoader : BasicDataLoader
	{
		public SCTeamAttackRankRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCTeamAttackRankRewardTB Load_SCTeamAttackRankRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCTeamAttackRankRewardTB.GetRootAsSCTeamAttackRankRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// When the source returns null or an empty array, nothing is cached, so the next call
			// tries again.
			byte[] bytes = this.dataSrc("SCTeamAttackRankReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCTeamAttackRankRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCTeamAttackRankRewardTB)this.tbObject;
				if (obj.SCTeamAttackRankRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCTeamAttackRankRewardTBSLength; i++)
					{
						var val = obj.SCTeamAttackRankRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// The Hashtable is assigned only after every row is added, so readers never see a
				// partly filled table from this method.
				this.dataTable = table;
			}
		}
	}
}
