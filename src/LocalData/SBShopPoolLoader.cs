/*
 * Takes the "SBShopPool" bytes from the data source and parses them into a FlatBuffers root cached
 * in tbObject. LoadDataFromFile then builds a Hashtable from id to row and stores it as dataTable.
 * It loads the root itself on demand.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBShopPool table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBShopPoolLoader : BasicDataLoader
	{
		public SBShopPoolLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Rejects a null or zero-length array with a null result rather than parsing it.
		/// </summary>
		private SBShopPoolTB Load_SBShopPoolTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBShopPoolTB.GetRootAsSBShopPoolTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBShopPool");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBShopPoolTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBShopPoolTB)this.tbObject;
				if (obj.SBShopPoolTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBShopPoolTBSLength; i++)
					{
						var val = obj.SBShopPoolTBS(i);
						// Keys are each row's id. For example, rows with ids 1 and 2 give entries
						// 1 and 2, and a second 1 would throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
