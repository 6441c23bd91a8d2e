/*
 * Reads the "SCShopSubType" bytes from the data source, parses them as an SCShopSubTypeTB
 * FlatBuffers root and builds a Hashtable from row id to row. tbObject keeps the parsed root so
 * the fetch happens once after success. LoadDataFromFile uses that cached root to produce a new
 * dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCShopSubType table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCShopSubTypeLoader : BasicDataLoader
	{
		public SCShopSubTypeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCShopSubTypeTB Load_SCShopSubTypeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCShopSubTypeTB.GetRootAsSCShopSubTypeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCShopSubType");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCShopSubTypeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// Without source data nothing is built and dataTable is not touched.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCShopSubTypeTB)this.tbObject;
				if (obj.SCShopSubTypeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCShopSubTypeTBSLength; i++)
					{
						var val = obj.SCShopSubTypeTBS(i);
						// A repeated id throws from Hashtable.Add before dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
