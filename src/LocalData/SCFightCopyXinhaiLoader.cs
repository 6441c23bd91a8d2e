/*
 * Reads the "SCFightCopyXinhai" bytes from dataSrc, parses them once into a FlatBuffers root table
 * cached in tbObject, and builds dataTable as a Hashtable from row id to row. LoadDataFromFile
 * runs the parse step itself when nothing is cached.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFightCopyXinhai table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFightCopyXinhaiLoader : BasicDataLoader
	{
		public SCFightCopyXinhaiLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFightCopyXinhaiTB Load_SCFightCopyXinhaiTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFightCopyXinhaiTB.GetRootAsSCFightCopyXinhaiTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Returning here keeps the first parsed table and skips dataSrc.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFightCopyXinhai");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFightCopyXinhaiTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFightCopyXinhaiTB)this.tbObject;
				if (obj.SCFightCopyXinhaiTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFightCopyXinhaiTBSLength; i++)
					{
						var val = obj.SCFightCopyXinhaiTBS(i);
						// A null row is skipped; two rows with the same id make Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
