/*
 * Fetches the "SFFight2" bytes through the delegate passed to the constructor, parses them as a
 * FlatBuffers SFFight2TB root, and builds a Hashtable of rows keyed by id. LoadDataFromFile
 * triggers LoadTBFromFile on demand, so it can be called first.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight2 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight2Loader : BasicDataLoader
	{
		public SFFight2Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight2TB Load_SFFight2TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight2TB.GetRootAsSFFight2TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight2");
			// Null or zero-length data leaves tbObject null, so the next LoadTBFromFile or
			// LoadDataFromFile call asks the source again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight2TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight2TB)this.tbObject;
				if (obj.SFFight2TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight2TBSLength; i++)
					{
						var val = obj.SFFight2TBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
