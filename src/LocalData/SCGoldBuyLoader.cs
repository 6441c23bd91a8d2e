/*
 * Reads the "SCGoldBuy" bytes through dataSrc, parses them once into a FlatBuffers root held in
 * tbObject, and builds dataTable as a Hashtable keyed by each row's id. LoadDataFromFile parses
 * first when tbObject is still empty.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCGoldBuy table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCGoldBuyLoader : BasicDataLoader
	{
		public SCGoldBuyLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCGoldBuyTB Load_SCGoldBuyTB(byte[] bytes)
		{
			// Both null and zero-length input return null without building a buffer.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCGoldBuyTB.GetRootAsSCGoldBuyTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCGoldBuy");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCGoldBuyTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCGoldBuyTB)this.tbObject;
				if (obj.SCGoldBuyTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCGoldBuyTBSLength; i++)
					{
						var val = obj.SCGoldBuyTBS(i);
						// Null rows are skipped; a duplicate id makes Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
