/*
 * Reads the SFFight10 table through the constructor's delegate, caches its FlatBuffers root in
 * tbObject, and indexes the rows by id in a Hashtable. LoadDataFromFile loads the root itself if
 * it is missing.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight10 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight10Loader : BasicDataLoader
	{
		public SFFight10Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight10TB Load_SFFight10TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight10TB.GetRootAsSFFight10TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A stored root ends the method at once, so the bytes are requested only until a root
			// exists.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight10");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight10TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight10TB)this.tbObject;
				if (obj.SFFight10TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight10TBSLength; i++)
					{
						var val = obj.SFFight10TBS(i);
						// Null rows are skipped, so 6 rows with 1 null give 5 keys; a repeated id
						// throws from Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
