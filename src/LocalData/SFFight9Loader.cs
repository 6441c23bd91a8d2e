/*
 * Reads the "SFFight9" bytes through the constructor's delegate, parses them as a FlatBuffers
 * SFFight9TB root, and builds a Hashtable of rows keyed by id. LoadDataFromFile runs
 * LoadTBFromFile on demand, so either call can come first.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight9 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight9Loader : BasicDataLoader
	{
		public SFFight9Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight9TB Load_SFFight9TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight9TB.GetRootAsSFFight9TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight9");
			// Without bytes tbObject stays null, and a later call asks the source again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight9TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight9TB)this.tbObject;
				if (obj.SFFight9TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight9TBSLength; i++)
					{
						var val = obj.SFFight9TBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
