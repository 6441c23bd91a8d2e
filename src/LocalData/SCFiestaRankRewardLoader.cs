/*
 * Reads the "SCFiestaRankReward" bytes via dataSrc into a FlatBuffers root table cached in
 * tbObject, then indexes its rows by id into a Hashtable published as dataTable. LoadDataFromFile
 * invokes LoadTBFromFile on its own when no table is cached.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaRankReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaRankRewardLoader : BasicDataLoader
	{
		public SCFiestaRankRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaRankRewardTB Load_SCFiestaRankRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaRankRewardTB.GetRootAsSCFiestaRankRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Runs only while tbObject is null; null or empty results leave it null for a later
			// retry.
			byte[] bytes = this.dataSrc("SCFiestaRankReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaRankRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaRankRewardTB)this.tbObject;
				if (obj.SCFiestaRankRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaRankRewardTBSLength; i++)
					{
						var val = obj.SCFiestaRankRewardTBS(i);
						// Null rows are skipped; a duplicate id throws from Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
