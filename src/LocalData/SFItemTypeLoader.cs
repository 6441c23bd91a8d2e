/*
 * Parses the "SFItemType" bytes from the data source delegate into a FlatBuffers SFItemTypeTB root
 * and indexes its rows by id in a Hashtable. LoadDataFromFile loads the root on demand through
 * LoadTBFromFile, and both share tbObject and dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFItemType table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFItemTypeLoader : BasicDataLoader
	{
		public SFItemTypeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFItemTypeTB Load_SFItemTypeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFItemTypeTB.GetRootAsSFItemTypeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFItemType");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFItemTypeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFItemTypeTB)this.tbObject;
				if (obj.SFItemTypeTBSLength >= 0)
				{
					// Rows are visited in stored order. For each duplicate id, Add throws at the
					// second occurrence and dataTable is left unchanged.
					for (int i = 0; i < obj.SFItemTypeTBSLength; i++)
					{
						var val = obj.SFItemTypeTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
