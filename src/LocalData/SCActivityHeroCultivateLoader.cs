/*
 * Reads SCActivityHeroCultivate data from the delegate given at construction and turns it into a
 * Hashtable from row id to row. The FlatBuffers root table is stored once in tbObject;
 * LoadDataFromFile reuses it or loads it first.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityHeroCultivate table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityHeroCultivateLoader : BasicDataLoader
	{
		public SCActivityHeroCultivateLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityHeroCultivateTB Load_SCActivityHeroCultivateTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityHeroCultivateTB.GetRootAsSCActivityHeroCultivateTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// An existing tbObject short-circuits the load, so the delegate runs at most once per
			// successful parse.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityHeroCultivate");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityHeroCultivateTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityHeroCultivateTB)this.tbObject;
				if (obj.SCActivityHeroCultivateTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityHeroCultivateTBSLength; i++)
					{
						var val = obj.SCActivityHeroCultivateTBS(i);
						// Rows read as null are left out; two rows with the same id stop the loop
						// with an exception.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
