/*
 * Parses the SFPlotMain flat buffer got from the data source and indexes its rows by id in a
 * Hashtable. Parsing happens once, and the root table is kept in tbObject for later rebuilds of
 * dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFPlotMain table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFPlotMainLoader : BasicDataLoader
	{
		public SFPlotMainLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFPlotMainTB Load_SFPlotMainTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFPlotMainTB.GetRootAsSFPlotMainTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFPlotMain");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFPlotMainTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the data source gave no bytes, dataTable keeps whatever it held before.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFPlotMainTB)this.tbObject;
				if (obj.SFPlotMainTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFPlotMainTBSLength; i++)
					{
						var val = obj.SFPlotMainTBS(i);
						// For example, rows with ids 5, 7 and 5 make Add throw at the third row.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
