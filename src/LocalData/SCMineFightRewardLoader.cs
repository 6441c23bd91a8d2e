/*
 * Indexes SCMineFightReward rows by id after loading their bytes through the injected source with
 * the key "SCMineFightReward". LoadTBFromFile fetches and parses the FlatBuffers root once and
 * caches it in tbObject; LoadDataFromFile loads it when missing and rebuilds dataTable from it.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMineFightReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMineFightRewardLoader : BasicDataLoader
	{
		public SCMineFightRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMineFightRewardTB Load_SCMineFightRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMineFightRewardTB.GetRootAsSCMineFightRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMineFightReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMineFightRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the source had no data, the method ends here with dataTable unchanged.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMineFightRewardTB)this.tbObject;
				if (obj.SCMineFightRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMineFightRewardTBSLength; i++)
					{
						var val = obj.SCMineFightRewardTBS(i);
						// Null rows are skipped; the others are stored under their id.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
