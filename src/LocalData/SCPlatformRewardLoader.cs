/*
 * Asks the data source for "SCPlatformReward", parses the bytes as a FlatBuffers root once, and
 * builds a Hashtable mapping each row's id to the row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPlatformReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPlatformRewardLoader : BasicDataLoader
	{
		public SCPlatformRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPlatformRewardTB Load_SCPlatformRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPlatformRewardTB.GetRootAsSCPlatformRewardTB(buffer);
			}
		}

		/// <summary>
		/// Guarded by tbObject so a loaded table is not re-fetched or replaced here.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPlatformReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPlatformRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPlatformRewardTB)this.tbObject;
				if (obj.SCPlatformRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPlatformRewardTBSLength; i++)
					{
						var val = obj.SCPlatformRewardTBS(i);
						// Only non-null rows are added; Hashtable.Add throws if two rows share an
						// id.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// An empty row vector still assigns an empty Hashtable.
				this.dataTable = table;
			}
		}
	}
}
