/*
 * Reads "SCWishingReward" from the data source, parses the bytes into a FlatBuffers root, and
 * caches it in tbObject. LoadDataFromFile indexes the rows by id, calling LoadTBFromFile first
 * when needed. For example, rows with ids 10 and 11 become keys 10 and 11.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCWishingReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCWishingRewardLoader : BasicDataLoader
	{
		public SCWishingRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCWishingRewardTB Load_SCWishingRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCWishingRewardTB.GetRootAsSCWishingRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root short-circuits the load, so the data source is not read again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCWishingReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCWishingRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCWishingRewardTB)this.tbObject;
				if (obj.SCWishingRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCWishingRewardTBSLength; i++)
					{
						var val = obj.SCWishingRewardTBS(i);
						// Hashtable.Add throws on a duplicate id, which leaves the old dataTable
						// in place.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
