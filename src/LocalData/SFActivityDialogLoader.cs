/*
 * Fetches "SFActivityDialog" bytes from the injected data source into a cached FlatBuffers root.
 * LoadDataFromFile then indexes each non-null row by id, loading the root on demand. When the
 * source returns null or an empty array, both tbObject and dataTable are left as they were.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFActivityDialog table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFActivityDialogLoader : BasicDataLoader
	{
		public SFActivityDialogLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFActivityDialogTB Load_SFActivityDialogTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFActivityDialogTB.GetRootAsSFActivityDialogTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// The early return keeps the first parsed root, so repeated calls do not reread the
			// source.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFActivityDialog");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFActivityDialogTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFActivityDialogTB)this.tbObject;
				if (obj.SFActivityDialogTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFActivityDialogTBSLength; i++)
					{
						var val = obj.SFActivityDialogTBS(i);
						// Null rows are dropped. A repeated id makes Hashtable.Add throw before
						// dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
