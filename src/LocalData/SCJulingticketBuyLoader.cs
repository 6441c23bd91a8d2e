/*
 * Loads the "SCJulingticketBuy" table from the byte source handed to the constructor and exposes
 * it as a Hashtable from row id to row. The raw FlatBuffers root is kept in tbObject and only
 * fetched while it is still null; the id index goes to dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCJulingticketBuy table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCJulingticketBuyLoader : BasicDataLoader
	{
		public SCJulingticketBuyLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCJulingticketBuyTB Load_SCJulingticketBuyTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCJulingticketBuyTB.GetRootAsSCJulingticketBuyTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The key passed to the source is the table name without the TB suffix.
			byte[] bytes = this.dataSrc("SCJulingticketBuy");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCJulingticketBuyTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If nothing could be loaded, dataTable keeps whatever it held before.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCJulingticketBuyTB)this.tbObject;
				if (obj.SCJulingticketBuyTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCJulingticketBuyTBSLength; i++)
					{
						var val = obj.SCJulingticketBuyTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
