/*
 * Loads "SCFightLevelCondition" by fetching its bytes from dataSrc, parsing them into a
 * FlatBuffers root table kept in tbObject, and indexing rows by id in a Hashtable stored as
 * dataTable. LoadDataFromFile covers both steps, calling LoadTBFromFile when tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFightLevelCondition table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFightLevelConditionLoader : BasicDataLoader
	{
		public SCFightLevelConditionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFightLevelConditionTB Load_SCFightLevelConditionTB(byte[] bytes)
		{
			// Returns null for a null or empty array instead of parsing it.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFightLevelConditionTB.GetRootAsSCFightLevelConditionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFightLevelCondition");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFightLevelConditionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// A new map per call; with zero rows, dataTable ends up empty rather than unset.
				var table = new Hashtable();
				var obj = (SCFightLevelConditionTB)this.tbObject;
				if (obj.SCFightLevelConditionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFightLevelConditionTBSLength; i++)
					{
						var val = obj.SCFightLevelConditionTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
