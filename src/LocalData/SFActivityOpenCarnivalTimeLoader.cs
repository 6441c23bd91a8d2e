/*
 * Reads the SFActivityOpenCarnivalTime bytes from the injected data source, wraps them as a
 * FlatBuffers root object, and indexes its rows by id in a Hashtable. LoadDataFromFile fetches the
 * root itself when it is missing, so callers can call it without calling LoadTBFromFile first.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFActivityOpenCarnivalTime table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFActivityOpenCarnivalTimeLoader : BasicDataLoader
	{
		public SFActivityOpenCarnivalTimeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFActivityOpenCarnivalTimeTB Load_SFActivityOpenCarnivalTimeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFActivityOpenCarnivalTimeTB.GetRootAsSFActivityOpenCarnivalTimeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// While tbObject is set, the data source is not asked again; after an empty result,
			// each call asks it anew.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFActivityOpenCarnivalTime");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFActivityOpenCarnivalTimeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFActivityOpenCarnivalTimeTB)this.tbObject;
				if (obj.SFActivityOpenCarnivalTimeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFActivityOpenCarnivalTimeTBSLength; i++)
					{
						var val = obj.SFActivityOpenCarnivalTimeTBS(i);
						// Null rows are skipped, so 3 rows with one null yield 2 entries; a
						// repeated id makes Hashtable.Add throw before dataTable is replaced.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
