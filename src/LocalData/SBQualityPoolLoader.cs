/*
 * Fetches "SBQualityPool" from the source delegate and turns it into a FlatBuffers root cached in
 * tbObject. LoadDataFromFile builds a Hashtable from id to row out of it and assigns it to
 * dataTable. It loads the root itself when none is cached.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBQualityPool table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBQualityPoolLoader : BasicDataLoader
	{
		public SBQualityPoolLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBQualityPoolTB Load_SBQualityPoolTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBQualityPoolTB.GetRootAsSBQualityPoolTB(buffer);
			}
		}

		/// <summary>
		/// Calling this again after a successful load returns at once and does not re-read the
		/// source.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBQualityPool");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBQualityPoolTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBQualityPoolTB)this.tbObject;
				if (obj.SBQualityPoolTBSLength >= 0)
				{
					// Walks the rows by index from 0 to length minus 1; a zero-length vector
					// yields an empty table.
					for (int i = 0; i < obj.SBQualityPoolTBSLength; i++)
					{
						var val = obj.SBQualityPoolTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
