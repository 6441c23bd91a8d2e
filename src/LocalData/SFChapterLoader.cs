/*
 * Reads SFChapter bytes through the constructor's delegate, holds the FlatBuffers root in
 * tbObject, and maps each non-null row to its id in a Hashtable. The two overrides share tbObject,
 * and calling LoadDataFromFile alone runs both stages.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFChapter table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFChapterLoader : BasicDataLoader
	{
		public SFChapterLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFChapterTB Load_SFChapterTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFChapterTB.GetRootAsSFChapterTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or empty reply leaves tbObject null, so the next call asks the delegate
			// again.
			byte[] bytes = this.dataSrc("SFChapter");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFChapterTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFChapterTB)this.tbObject;
				if (obj.SFChapterTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFChapterTBSLength; i++)
					{
						var val = obj.SFChapterTBS(i);
						// A repeated id throws from Hashtable.Add before dataTable is assigned, so
						// the old table survives.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
