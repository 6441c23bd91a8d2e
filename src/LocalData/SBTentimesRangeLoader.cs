/*
 * Turns the source's "SBTentimesRange" bytes into a FlatBuffers root cached in tbObject.
 * LoadDataFromFile builds a Hashtable of rows keyed by id from it and assigns it to dataTable. It
 * calls the root loader itself when no root exists yet.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBTentimesRange table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBTentimesRangeLoader : BasicDataLoader
	{
		public SBTentimesRangeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBTentimesRangeTB Load_SBTentimesRangeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBTentimesRangeTB.GetRootAsSBTentimesRangeTB(buffer);
			}
		}

		/// <summary>
		/// The cache check means a second call does not read the source again or change tbObject.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBTentimesRange");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBTentimesRangeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBTentimesRangeTB)this.tbObject;
				if (obj.SBTentimesRangeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBTentimesRangeTBSLength; i++)
					{
						var val = obj.SBTentimesRangeTBS(i);
						// Example: ids 7, 8 and a null row give two entries, under keys 7 and 8.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
