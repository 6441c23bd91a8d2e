/*
 * Provides SCFamilyBossReward rows by id: the bytes fetched under that name are parsed into a
 * FlatBuffers root cached in tbObject, then copied row by row into a Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFamilyBossReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFamilyBossRewardLoader : BasicDataLoader
	{
		public SCFamilyBossRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFamilyBossRewardTB Load_SCFamilyBossRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFamilyBossRewardTB.GetRootAsSCFamilyBossRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root stops a second fetch and parse; an empty fetch is not cached.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFamilyBossReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFamilyBossRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFamilyBossRewardTB)this.tbObject;
				if (obj.SCFamilyBossRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFamilyBossRewardTBSLength; i++)
					{
						var val = obj.SCFamilyBossRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned only after every row is added, so a duplicate id, which makes Add
				// throw, leaves the previous table in place.
				this.dataTable = table;
			}
		}
	}
}
