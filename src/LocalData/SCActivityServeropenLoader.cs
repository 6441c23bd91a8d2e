/*
 * Loads the "SCActivityServeropen" table. The source delegate returns its bytes, a FlatBuffers
 * root view is cached in tbObject, and dataTable receives each non-null row under its id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityServeropen table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityServeropenLoader : BasicDataLoader
	{
		public SCActivityServeropenLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityServeropenTB Load_SCActivityServeropenTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityServeropenTB.GetRootAsSCActivityServeropenTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Only a non-empty reply is parsed; otherwise tbObject remains null and the next call
			// fetches again.
			byte[] bytes = this.dataSrc("SCActivityServeropen");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityServeropenTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityServeropenTB)this.tbObject;
				if (obj.SCActivityServeropenTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityServeropenTBSLength; i++)
					{
						var val = obj.SCActivityServeropenTBS(i);
						// Rows are added in index order; a second row with the same id throws from
						// Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
