/*
 * Parses the "SFFight4" bytes from the injected source into a FlatBuffers SFFight4TB root and
 * indexes its rows by id. LoadTBFromFile fills tbObject and LoadDataFromFile fills dataTable from
 * it, calling LoadTBFromFile itself when tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight4 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight4Loader : BasicDataLoader
	{
		public SFFight4Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight4TB Load_SFFight4TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight4TB.GetRootAsSFFight4TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A parsed root is cached in tbObject, so the source is queried again only while
			// earlier attempts gave no bytes.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight4");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight4TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight4TB)this.tbObject;
				if (obj.SFFight4TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight4TBSLength; i++)
					{
						var val = obj.SFFight4TBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
