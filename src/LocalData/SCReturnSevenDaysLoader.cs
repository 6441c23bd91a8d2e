/*
 * Reads "SCReturnSevenDays" from the supplied data source, wraps the bytes as an
 * SCReturnSevenDaysTB FlatBuffers root and builds a Hashtable from row id to row. LoadTBFromFile
 * caches the root in tbObject and does nothing once it is set. LoadDataFromFile calls it on demand
 * and then produces a new dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCReturnSevenDays table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCReturnSevenDaysLoader : BasicDataLoader
	{
		public SCReturnSevenDaysLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCReturnSevenDaysTB Load_SCReturnSevenDaysTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCReturnSevenDaysTB.GetRootAsSCReturnSevenDaysTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCReturnSevenDays");
			// A null or zero-length result from dataSrc leaves tbObject null, so a later call
			// retries the fetch.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCReturnSevenDaysTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCReturnSevenDaysTB)this.tbObject;
				if (obj.SCReturnSevenDaysTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCReturnSevenDaysTBSLength; i++)
					{
						var val = obj.SCReturnSevenDaysTBS(i);
						// Null rows are skipped; a duplicate id throws before dataTable is
						// replaced.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
