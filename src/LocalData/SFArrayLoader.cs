/*
 * Loads the SFArray rows from bytes supplied by a delegate into a FlatBuffers root object, then
 * copies each non-null row into a Hashtable keyed by its id. Calling LoadDataFromFile alone is
 * enough, since it triggers LoadTBFromFile on demand.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFArray table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFArrayLoader : BasicDataLoader
	{
		public SFArrayLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFArrayTB Load_SFArrayTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFArrayTB.GetRootAsSFArrayTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The string passed to the delegate is the table name, and it is the only key this
			// loader ever requests.
			byte[] bytes = this.dataSrc("SFArray");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFArrayTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFArrayTB)this.tbObject;
				if (obj.SFArrayTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFArrayTBSLength; i++)
					{
						var val = obj.SFArrayTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// A new Hashtable replaces the old one on each successful pass; when no root could
				// be loaded, dataTable is left as it was.
				this.dataTable = table;
			}
		}
	}
}
