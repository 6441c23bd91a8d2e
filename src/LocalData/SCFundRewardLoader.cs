/*
 * Turns the "SCFundReward" bytes from dataSrc into a FlatBuffers root table kept in tbObject, then
 * into a Hashtable from row id to row stored in dataTable. LoadDataFromFile is enough on its own,
 * loading tbObject first when empty.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFundReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFundRewardLoader : BasicDataLoader
	{
		public SCFundRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFundRewardTB Load_SCFundRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFundRewardTB.GetRootAsSCFundRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFundReward");
			// With null or empty bytes tbObject stays null and the next call tries the source
			// again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFundRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFundRewardTB)this.tbObject;
				if (obj.SCFundRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFundRewardTBSLength; i++)
					{
						var val = obj.SCFundRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Replaced only after every row was added without a duplicate id.
				this.dataTable = table;
			}
		}
	}
}
