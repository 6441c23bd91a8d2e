/*
 * Gives the SFPlotReview rows as a Hashtable keyed by id. LoadTBFromFile gets the bytes from the
 * data source and reads the flat-buffer root, and LoadDataFromFile walks its row vector into the
 * table.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFPlotReview table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFPlotReviewLoader : BasicDataLoader
	{
		public SFPlotReviewLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFPlotReviewTB Load_SFPlotReviewTB(byte[] bytes)
		{
			// Returns null for a missing or zero-length array instead of reading a root from it.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFPlotReviewTB.GetRootAsSFPlotReviewTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFPlotReview");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFPlotReviewTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// A new Hashtable is filled each time, then swapped into dataTable in one
				// assignment.
				var table = new Hashtable();
				var obj = (SFPlotReviewTB)this.tbObject;
				if (obj.SFPlotReviewTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFPlotReviewTBSLength; i++)
					{
						var val = obj.SFPlotReviewTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
