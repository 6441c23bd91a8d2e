/*
 * Loads the "SCHead" table from the data source as FlatBuffers and builds dataTable, a Hashtable
 * from each row's id to that row. The parsed root is cached in tbObject and reused by the table
 * build.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHead table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeadLoader : BasicDataLoader
	{
		public SCHeadLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeadTB Load_SCHeadTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeadTB.GetRootAsSCHeadTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The key passed to dataSrc is the table name without the TB suffix.
			byte[] bytes = this.dataSrc("SCHead");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeadTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeadTB)this.tbObject;
				if (obj.SCHeadTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeadTBSLength; i++)
					{
						var val = obj.SCHeadTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Reached only when parsing succeeded; with no data, dataTable is left as it was.
				this.dataTable = table;
			}
		}
	}
}
