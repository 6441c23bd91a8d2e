/*
 * Loads "SCShopType" from the injected data source, wraps the bytes as an SCShopTypeTB FlatBuffers
 * root and maps each row's id to the row in a Hashtable. The root is cached in tbObject after the
 * first parse. LoadDataFromFile loads it if it is missing, then assigns a newly built dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCShopType table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCShopTypeLoader : BasicDataLoader
	{
		public SCShopTypeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCShopTypeTB Load_SCShopTypeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCShopTypeTB.GetRootAsSCShopTypeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCShopType");
			// A null or empty result leaves tbObject null, so no table can be built yet.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCShopTypeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCShopTypeTB)this.tbObject;
				if (obj.SCShopTypeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCShopTypeTBSLength; i++)
					{
						var val = obj.SCShopTypeTBS(i);
						// Null rows are skipped; two rows with one id make the Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
