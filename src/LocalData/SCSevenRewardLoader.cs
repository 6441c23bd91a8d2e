/*
 * Obtains the "SCSevenReward" bytes from the injected data source, parses them as an
 * SCSevenRewardTB FlatBuffers root and indexes the rows by id in a Hashtable. The root is cached
 * in tbObject and blocks refetching. LoadDataFromFile fetches it when needed and then builds and
 * assigns dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSevenReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSevenRewardLoader : BasicDataLoader
	{
		public SCSevenRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCSevenRewardTB Load_SCSevenRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSevenRewardTB.GetRootAsSCSevenRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCSevenReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSevenRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// No source data means no table is built and dataTable keeps its old value.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSevenRewardTB)this.tbObject;
				// With zero rows the loop is skipped, but an empty table is still assigned.
				if (obj.SCSevenRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSevenRewardTBSLength; i++)
					{
						var val = obj.SCSevenRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
