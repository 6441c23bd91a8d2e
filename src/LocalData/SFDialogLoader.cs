/*
 * Reads the SFDialog table through the supplied delegate, keeps its FlatBuffers root in tbObject,
 * and indexes each row by id in a Hashtable. LoadDataFromFile loads the root itself when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFDialog table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFDialogLoader : BasicDataLoader
	{
		public SFDialogLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or zero-length input returns null, so this helper is safe to call on its own.
		/// </summary>
		private SFDialogTB Load_SFDialogTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFDialogTB.GetRootAsSFDialogTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once the root is cached, later calls return at once without touching the delegate.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFDialog");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFDialogTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFDialogTB)this.tbObject;
				if (obj.SFDialogTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFDialogTBSLength; i++)
					{
						var val = obj.SFDialogTBS(i);
						// A table with 3 rows, one null, ends with 2 keys.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
