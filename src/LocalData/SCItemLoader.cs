/*
 * Builds an id-keyed Hashtable of SCItem rows from bytes supplied by the delegate given to the
 * constructor. LoadTBFromFile fetches and parses the "SCItem" blob into tbObject once;
 * LoadDataFromFile triggers that if needed and walks the rows.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCItem table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCItemLoader : BasicDataLoader
	{
		public SCItemLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCItemTB Load_SCItemTB(byte[] bytes)
		{
			// Empty input yields null rather than a root over an empty buffer.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCItemTB.GetRootAsSCItemTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCItem");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCItemTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCItemTB)this.tbObject;
				if (obj.SCItemTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCItemTBSLength; i++)
					{
						var val = obj.SCItemTBS(i);
						// Example: three rows where the second accessor returns null give a table
						// of two entries.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
