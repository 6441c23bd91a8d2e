/*
 * Indexes the SFResourceBar flat-buffer rows by id. The root table is read once from the data
 * source's bytes and kept in tbObject, and LoadDataFromFile builds a fresh Hashtable from it.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFResourceBar table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFResourceBarLoader : BasicDataLoader
	{
		public SFResourceBarLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFResourceBarTB Load_SFResourceBarTB(byte[] bytes)
		{
			// Missing or empty input gives null, and no buffer is made.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFResourceBarTB.GetRootAsSFResourceBarTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFResourceBar");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFResourceBarTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// The root table is loaded here when still unset, so callers need not call
			// LoadTBFromFile first.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFResourceBarTB)this.tbObject;
				if (obj.SFResourceBarTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFResourceBarTBSLength; i++)
					{
						var val = obj.SFResourceBarTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
