/*
 * Loads the "SBTeamAttackBattleReward" entry from the injected source into a FlatBuffers root kept
 * in tbObject. LoadDataFromFile copies its non-null rows into a Hashtable keyed by id and assigns
 * it to dataTable. It performs the root load itself whenever tbObject is still null, so it can be
 * called first.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBTeamAttackBattleReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBTeamAttackBattleRewardLoader : BasicDataLoader
	{
		public SBTeamAttackBattleRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBTeamAttackBattleRewardTB Load_SBTeamAttackBattleRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBTeamAttackBattleRewardTB.GetRootAsSBTeamAttackBattleRewardTB(buffer);
			}
		}

		/// <summary>
		/// Only the first successful call reads the source; later calls return at the null check.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBTeamAttackBattleReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBTeamAttackBattleRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBTeamAttackBattleRewardTB)this.tbObject;
				if (obj.SBTeamAttackBattleRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBTeamAttackBattleRewardTBSLength; i++)
					{
						var val = obj.SBTeamAttackBattleRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned after the loop, so dataTable never holds a half-filled table when an
				// Add throws.
				this.dataTable = table;
			}
		}
	}
}
