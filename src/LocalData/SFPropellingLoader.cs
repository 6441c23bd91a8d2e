/*
 * Reads SFPropelling from the data source as a flat-buffer table and indexes its rows by id in a
 * Hashtable. LoadDataFromFile depends on LoadTBFromFile for the root table and calls it whenever
 * tbObject is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFPropelling table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFPropellingLoader : BasicDataLoader
	{
		public SFPropellingLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFPropellingTB Load_SFPropellingTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFPropellingTB.GetRootAsSFPropellingTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Keeps the held root table and skips the data source.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFPropelling");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFPropellingTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFPropellingTB)this.tbObject;
				if (obj.SFPropellingTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFPropellingTBSLength; i++)
					{
						var val = obj.SFPropellingTBS(i);
						// Each id may appear only once, since Hashtable.Add throws on a key
						// already present.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
