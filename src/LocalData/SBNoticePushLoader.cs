/*
 * Fetches "SBNoticePush" from the data source and parses it into a FlatBuffers root cached in
 * tbObject. LoadDataFromFile builds dataTable from it as a Hashtable of rows keyed by their id. It
 * calls LoadTBFromFile on its own when the cache is empty.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBNoticePush table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBNoticePushLoader : BasicDataLoader
	{
		public SBNoticePushLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBNoticePushTB Load_SBNoticePushTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBNoticePushTB.GetRootAsSBNoticePushTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBNoticePush");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBNoticePushTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// An empty or null result from the source leaves tbObject null, and the block below is
			// skipped.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBNoticePushTB)this.tbObject;
				if (obj.SBNoticePushTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBNoticePushTBSLength; i++)
					{
						var val = obj.SBNoticePushTBS(i);
						// If a row has the same id as an earlier one, Hashtable.Add throws before
						// dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
