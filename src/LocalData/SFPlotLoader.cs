/*
 * Turns the SFPlot flat-buffer bytes from the data source into a Hashtable of rows keyed by id.
 * The parsed root table is kept in tbObject, so the source is asked only until it returns bytes.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFPlot table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFPlotLoader : BasicDataLoader
	{
		public SFPlotLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFPlotTB Load_SFPlotTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFPlotTB.GetRootAsSFPlotTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once a root table is held, later calls neither ask the data source again nor parse
			// again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFPlot");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFPlotTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFPlotTB)this.tbObject;
				if (obj.SFPlotTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFPlotTBSLength; i++)
					{
						var val = obj.SFPlotTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// An empty row vector still replaces dataTable, with an empty Hashtable.
				this.dataTable = table;
			}
		}
	}
}
