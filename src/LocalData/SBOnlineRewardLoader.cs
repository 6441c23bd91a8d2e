/*
 * Parses the source's "SBOnlineReward" bytes into a FlatBuffers root cached in tbObject. It then
 * copies the root's non-null rows into a Hashtable keyed by id, which becomes dataTable.
 * LoadDataFromFile calls the root loader first whenever tbObject is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBOnlineReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBOnlineRewardLoader : BasicDataLoader
	{
		public SBOnlineRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for a null or zero-length array instead of handing FlatBuffers an empty
		/// buffer.
		/// </summary>
		private SBOnlineRewardTB Load_SBOnlineRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBOnlineRewardTB.GetRootAsSBOnlineRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBOnlineReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBOnlineRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBOnlineRewardTB)this.tbObject;
				if (obj.SBOnlineRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBOnlineRewardTBSLength; i++)
					{
						var val = obj.SBOnlineRewardTBS(i);
						// Hashtable.Add throws ArgumentException on a duplicate id, so each id
						// must be unique in the data.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
