/*
 * Fetches "SCPvpLivenessReward" bytes through the injected delegate, parses them as a FlatBuffers
 * root, and indexes the rows by id in a Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPvpLivenessReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPvpLivenessRewardLoader : BasicDataLoader
	{
		public SCPvpLivenessRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for null or empty bytes, even though LoadTBFromFile already passes only
		/// non-empty arrays.
		/// </summary>
		private SCPvpLivenessRewardTB Load_SCPvpLivenessRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPvpLivenessRewardTB.GetRootAsSCPvpLivenessRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPvpLivenessReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPvpLivenessRewardTB(bytes);
		}

		/// <summary>
		/// Parsing is done on demand; if the source has no data, dataTable keeps whatever value it
		/// had.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPvpLivenessRewardTB)this.tbObject;
				if (obj.SCPvpLivenessRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPvpLivenessRewardTBSLength; i++)
					{
						var val = obj.SCPvpLivenessRewardTBS(i);
						// Null rows are skipped; a repeated id throws from Hashtable.Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
