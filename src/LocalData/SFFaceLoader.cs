/*
 * Reads the SFFace table by name through the supplied delegate, caches its FlatBuffers root in
 * tbObject, and exposes the rows as an id-keyed Hashtable. Calling LoadDataFromFile runs both
 * stages when the root is missing.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFace table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFaceLoader : BasicDataLoader
	{
		public SFFaceLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFaceTB Load_SFFaceTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFaceTB.GetRootAsSFFaceTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// While the root is set, this returns at once and the delegate is not called.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFace");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFaceTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFaceTB)this.tbObject;
				if (obj.SFFaceTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFaceTBSLength; i++)
					{
						var val = obj.SFFaceTBS(i);
						// A table of 2 rows, one null, yields 1 entry; duplicate ids throw from
						// Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
