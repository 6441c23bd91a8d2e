/*
 * Loads the "SCMultipleDrop" table as a FlatBuffers root from the injected byte source and builds
 * a Hashtable from row id to row. LoadTBFromFile caches the root in tbObject at most once;
 * LoadDataFromFile makes sure it is loaded, then walks every row and assigns dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMultipleDrop table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMultipleDropLoader : BasicDataLoader
	{
		public SCMultipleDropLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMultipleDropTB Load_SCMultipleDropTB(byte[] bytes)
		{
			// A zero-length array counts as no data.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMultipleDropTB.GetRootAsSCMultipleDropTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMultipleDrop");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMultipleDropTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMultipleDropTB)this.tbObject;
				if (obj.SCMultipleDropTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMultipleDropTBSLength; i++)
					{
						var val = obj.SCMultipleDropTBS(i);
						// Example: four rows with one null yield three entries.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
