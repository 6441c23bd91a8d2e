/*
 * Converts the "SCFiestaChapter" bytes from dataSrc into a FlatBuffers root table cached in
 * tbObject and then into a Hashtable from each row's id to the row, assigned to dataTable.
 * LoadDataFromFile runs the parse step itself if tbObject is empty.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaChapter table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaChapterLoader : BasicDataLoader
	{
		public SCFiestaChapterLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaChapterTB Load_SCFiestaChapterTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaChapterTB.GetRootAsSCFiestaChapterTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Keeps the first parse; dataSrc is not called again once tbObject is set.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaChapter");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaChapterTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaChapterTB)this.tbObject;
				if (obj.SCFiestaChapterTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaChapterTBSLength; i++)
					{
						var val = obj.SCFiestaChapterTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Replaces the whole map, reached only once every Add has succeeded.
				this.dataTable = table;
			}
		}
	}
}
