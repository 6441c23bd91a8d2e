/*
 * Indexes the rows of the "SCActivity" table by id. The bytes come from the source delegate, the
 * parsed FlatBuffers root is cached in tbObject, and LoadDataFromFile builds dataTable from it.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivity table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityLoader : BasicDataLoader
	{
		public SCActivityLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityTB Load_SCActivityTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityTB.GetRootAsSCActivityTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Requested by the bare table name; nothing is parsed unless at least one byte comes
			// back.
			byte[] bytes = this.dataSrc("SCActivity");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityTB)this.tbObject;
				if (obj.SCActivityTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityTBSLength; i++)
					{
						var val = obj.SCActivityTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Replaces dataTable only once the loop finishes without throwing.
				this.dataTable = table;
			}
		}
	}
}
