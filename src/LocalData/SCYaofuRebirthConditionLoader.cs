/*
 * Fetches the "SCYaofuRebirthCondition" bytes through the constructor's data source, parses them
 * as a FlatBuffers root, and caches it. LoadDataFromFile indexes each non-null row by id in a
 * fresh Hashtable, first calling LoadTBFromFile if tbObject is null. Missing data leaves both
 * fields unchanged.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCYaofuRebirthCondition table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCYaofuRebirthConditionLoader : BasicDataLoader
	{
		public SCYaofuRebirthConditionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCYaofuRebirthConditionTB Load_SCYaofuRebirthConditionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCYaofuRebirthConditionTB.GetRootAsSCYaofuRebirthConditionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or zero-length result leaves tbObject null, so a later call retries the read.
			byte[] bytes = this.dataSrc("SCYaofuRebirthCondition");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCYaofuRebirthConditionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCYaofuRebirthConditionTB)this.tbObject;
				if (obj.SCYaofuRebirthConditionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCYaofuRebirthConditionTBSLength; i++)
					{
						var val = obj.SCYaofuRebirthConditionTBS(i);
						// Hashtable.Add throws on a repeated id. Because dataTable is assigned
						// only after the loop, it keeps its previous value.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
