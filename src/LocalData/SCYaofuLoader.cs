/*
 * Reads "SCYaofu" bytes from the data source, parses them into a FlatBuffers root kept in
 * tbObject, and builds a Hashtable from row id to row. LoadDataFromFile loads the root on demand.
 * If nothing is returned, no table is produced.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCYaofu table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCYaofuLoader : BasicDataLoader
	{
		public SCYaofuLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCYaofuTB Load_SCYaofuTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCYaofuTB.GetRootAsSCYaofuTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Returns at once when a root is already cached, so the source is read at most once
			// per successful load.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCYaofu");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCYaofuTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCYaofuTB)this.tbObject;
				if (obj.SCYaofuTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCYaofuTBSLength; i++)
					{
						var val = obj.SCYaofuTBS(i);
						// Null rows are skipped. A duplicate id throws before dataTable is
						// assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
