/*
 * Parses the "SFActivityOpenCarnival" bytes from the data source as a FlatBuffers root, caches it,
 * and builds a Hashtable keyed by row id. LoadDataFromFile calls LoadTBFromFile first when no root
 * is cached. For example, rows with ids 100 and 101 give keys 100 and 101.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFActivityOpenCarnival table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFActivityOpenCarnivalLoader : BasicDataLoader
	{
		public SFActivityOpenCarnivalLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFActivityOpenCarnivalTB Load_SFActivityOpenCarnivalTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFActivityOpenCarnivalTB.GetRootAsSFActivityOpenCarnivalTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or zero-length result leaves tbObject null, so a later call retries.
			byte[] bytes = this.dataSrc("SFActivityOpenCarnival");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFActivityOpenCarnivalTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFActivityOpenCarnivalTB)this.tbObject;
				if (obj.SFActivityOpenCarnivalTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFActivityOpenCarnivalTBSLength; i++)
					{
						var val = obj.SFActivityOpenCarnivalTBS(i);
						// A second row with the same id makes Hashtable.Add throw, which stops the
						// method before the new table replaces dataTable.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
