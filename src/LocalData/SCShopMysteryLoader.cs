/*
 * Fetches "SCShopMystery" via the constructor's data source, opens it as an SCShopMysteryTB
 * FlatBuffers root and stores each row in a Hashtable under its id. LoadTBFromFile caches the root
 * in tbObject and returns early once it is set. LoadDataFromFile loads it on demand and then
 * replaces dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCShopMystery table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCShopMysteryLoader : BasicDataLoader
	{
		public SCShopMysteryLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCShopMysteryTB Load_SCShopMysteryTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCShopMysteryTB.GetRootAsSCShopMysteryTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCShopMystery");
			// Only a non-empty array is parsed; otherwise tbObject stays null and a later call
			// retries.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCShopMysteryTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCShopMysteryTB)this.tbObject;
				if (obj.SCShopMysteryTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCShopMysteryTBSLength; i++)
					{
						var val = obj.SCShopMysteryTBS(i);
						// Null rows are dropped; a duplicate id makes Hashtable.Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
