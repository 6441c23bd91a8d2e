/*
 * Fetches the SFAwakenCopy table's bytes by name, keeps them as a FlatBuffers root in tbObject,
 * and exposes the rows as a Hashtable keyed by id. LoadDataFromFile loads the root on demand, and
 * both methods can be called repeatedly without fetching the bytes twice once tbObject is set.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFAwakenCopy table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFAwakenCopyLoader : BasicDataLoader
	{
		public SFAwakenCopyLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFAwakenCopyTB Load_SFAwakenCopyTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFAwakenCopyTB.GetRootAsSFAwakenCopyTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFAwakenCopy");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFAwakenCopyTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Lazily fills tbObject; if the source still returns nothing, the block below is
			// skipped and dataTable is unchanged.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFAwakenCopyTB)this.tbObject;
				if (obj.SFAwakenCopyTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFAwakenCopyTBSLength; i++)
					{
						var val = obj.SFAwakenCopyTBS(i);
						// Null rows are dropped, so 2 rows with none null give 2 entries.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
