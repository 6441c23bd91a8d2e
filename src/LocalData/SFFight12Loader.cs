/*
 * Loads the SFFight12 table by name from the injected delegate, holds its FlatBuffers root in
 * tbObject, and builds an id-keyed Hashtable of its rows. LoadDataFromFile fetches the root first
 * if it is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight12 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight12Loader : BasicDataLoader
	{
		public SFFight12Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight12TB Load_SFFight12TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight12TB.GetRootAsSFFight12TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// An empty or null result leaves tbObject null and dataTable unset, and the delegate
			// is asked again next time.
			byte[] bytes = this.dataSrc("SFFight12");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight12TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight12TB)this.tbObject;
				if (obj.SFFight12TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight12TBSLength; i++)
					{
						var val = obj.SFFight12TBS(i);
						// Null rows are left out; 2 rows, both present with distinct ids, give 2
						// entries.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
