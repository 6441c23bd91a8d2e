/*
 * Builds an id-to-row Hashtable for SCActivityWeight from bytes the source delegate returns. The
 * FlatBuffers root table is parsed once into tbObject and reused each time LoadDataFromFile
 * rebuilds dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityWeight table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityWeightLoader : BasicDataLoader
	{
		public SCActivityWeightLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityWeightTB Load_SCActivityWeightTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityWeightTB.GetRootAsSCActivityWeightTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityWeight");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityWeightTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Makes LoadDataFromFile usable on its own by loading the root table first.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityWeightTB)this.tbObject;
				if (obj.SCActivityWeightTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityWeightTBSLength; i++)
					{
						var val = obj.SCActivityWeightTBS(i);
						// Null rows are skipped, so rows with ids 3 and 8 give two entries.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned after the loop, so a duplicate id leaves the old value.
				this.dataTable = table;
			}
		}
	}
}
