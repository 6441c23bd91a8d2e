/*
 * Parses the "SFFight7" bytes from the data source into a FlatBuffers SFFight7TB root held in
 * tbObject, and LoadDataFromFile turns its rows into a Hashtable keyed by id. It calls
 * LoadTBFromFile first when tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight7 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight7Loader : BasicDataLoader
	{
		public SFFight7Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight7TB Load_SFFight7TB(byte[] bytes)
		{
			// Null or empty input returns null, so no ByteBuffer is built over an empty array.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight7TB.GetRootAsSFFight7TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight7");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight7TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight7TB)this.tbObject;
				if (obj.SFFight7TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight7TBSLength; i++)
					{
						var val = obj.SFFight7TBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
