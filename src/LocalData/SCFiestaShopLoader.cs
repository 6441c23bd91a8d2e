/*
 * Loads the "SCFiestaShop" rows: dataSrc supplies the bytes, which are parsed once into a
 * FlatBuffers root cached in tbObject and then indexed by id into a Hashtable assigned to
 * dataTable. LoadDataFromFile triggers the parse when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaShop table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaShopLoader : BasicDataLoader
	{
		public SCFiestaShopLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaShopTB Load_SCFiestaShopTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaShopTB.GetRootAsSCFiestaShopTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// An already parsed table is kept, so dataSrc is fetched only until one load succeeds.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaShop");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaShopTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaShopTB)this.tbObject;
				if (obj.SCFiestaShopTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaShopTBSLength; i++)
					{
						var val = obj.SCFiestaShopTBS(i);
						// Add throws on a repeated id, leaving dataTable unassigned by this call.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
