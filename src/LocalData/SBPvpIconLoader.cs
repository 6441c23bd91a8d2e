/*
 * Reads "SBPvpIcon" through the injected source and parses it as a FlatBuffers root stored in
 * tbObject. LoadDataFromFile fills dataTable with a Hashtable of rows keyed by id. It triggers the
 * root load itself if needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBPvpIcon table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBPvpIconLoader : BasicDataLoader
	{
		public SBPvpIconLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBPvpIconTB Load_SBPvpIconTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBPvpIconTB.GetRootAsSBPvpIconTB(buffer);
			}
		}

		/// <summary>
		/// A cached root short-circuits this method; the source is only called while tbObject is
		/// null.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBPvpIcon");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBPvpIconTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBPvpIconTB)this.tbObject;
				if (obj.SBPvpIconTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBPvpIconTBSLength; i++)
					{
						var val = obj.SBPvpIconTBS(i);
						// Rows come back null when absent and are left out, so the entry count can
						// be below the vector length.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
