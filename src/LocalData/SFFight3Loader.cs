/*
 * Reads the "SFFight3" bytes from the data source delegate and parses them as a FlatBuffers
 * SFFight3TB root kept in tbObject. LoadDataFromFile then copies the root's rows into a Hashtable
 * keyed by id, loading the root first if it is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight3 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight3Loader : BasicDataLoader
	{
		public SFFight3Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight3TB Load_SFFight3TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight3TB.GetRootAsSFFight3TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight3");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight3TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight3TB)this.tbObject;
				if (obj.SFFight3TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight3TBSLength; i++)
					{
						var val = obj.SFFight3TBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Reached only with a parsed root. A root with zero rows still replaces dataTable,
				// with an empty Hashtable.
				this.dataTable = table;
			}
		}
	}
}
