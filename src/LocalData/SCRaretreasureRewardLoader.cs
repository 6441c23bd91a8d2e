/*
 * Fetches the "SCRaretreasureReward" bytes from the data source, parses them as a FlatBuffers
 * root, and indexes every non-null row by id in a Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRaretreasureReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRaretreasureRewardLoader : BasicDataLoader
	{
		public SCRaretreasureRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Wraps non-empty bytes in a ByteBuffer and reads the root table; null or empty input
		/// returns null.
		/// </summary>
		private SCRaretreasureRewardTB Load_SCRaretreasureRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRaretreasureRewardTB.GetRootAsSCRaretreasureRewardTB(buffer);
			}
		}

		/// <summary>
		/// Skips the fetch once tbObject is set; only non-empty bytes are parsed.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRaretreasureReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRaretreasureRewardTB(bytes);
		}

		/// <summary>
		/// Parses first if needed; a source returning nothing leaves dataTable unassigned.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRaretreasureRewardTB)this.tbObject;
				if (obj.SCRaretreasureRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRaretreasureRewardTBSLength; i++)
					{
						var val = obj.SCRaretreasureRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
