/*
 * Fetches the "SCItemAdd" blob through the dataSrc delegate, parses it as a FlatBuffers root and
 * maps each row's id to the row. LoadTBFromFile caches the root in tbObject; LoadDataFromFile
 * reuses it, loading it first when absent.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCItemAdd table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCItemAddLoader : BasicDataLoader
	{
		public SCItemAddLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCItemAddTB Load_SCItemAddTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCItemAddTB.GetRootAsSCItemAddTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCItemAdd");
			// A null or zero-length result leaves tbObject null, so LoadDataFromFile later assigns
			// no dataTable.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCItemAddTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCItemAddTB)this.tbObject;
				if (obj.SCItemAddTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCItemAddTBSLength; i++)
					{
						var val = obj.SCItemAddTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Each call replaces dataTable with a newly built table.
				this.dataTable = table;
			}
		}
	}
}
