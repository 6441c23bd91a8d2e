/*
 * Requests the "SFFight6" bytes from the delegate given at construction, parses them as a
 * FlatBuffers SFFight6TB root, and maps each non-null row by id into a Hashtable. LoadDataFromFile
 * loads the root on demand through LoadTBFromFile.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight6 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight6Loader : BasicDataLoader
	{
		public SFFight6Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight6TB Load_SFFight6TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight6TB.GetRootAsSFFight6TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight6");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight6TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight6TB)this.tbObject;
				if (obj.SFFight6TBSLength >= 0)
				{
					// Rows are visited in stored order. With two rows sharing id 7, the first is
					// added and the second makes Add throw.
					for (int i = 0; i < obj.SFFight6TBSLength; i++)
					{
						var val = obj.SFFight6TBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
