/*
 * Parses the "SBPvpScorePct" entry of the injected source into a FlatBuffers root cached in
 * tbObject. It then indexes the root's rows by id in a Hashtable stored as dataTable.
 * LoadDataFromFile performs the root load on demand, so it works as a sole entry point.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBPvpScorePct table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBPvpScorePctLoader : BasicDataLoader
	{
		public SBPvpScorePctLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBPvpScorePctTB Load_SBPvpScorePctTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBPvpScorePctTB.GetRootAsSBPvpScorePctTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBPvpScorePct");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBPvpScorePctTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Lazy load: if the source has no bytes, tbObject stays null and dataTable is left
			// untouched.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBPvpScorePctTB)this.tbObject;
				if (obj.SBPvpScorePctTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBPvpScorePctTBSLength; i++)
					{
						var val = obj.SBPvpScorePctTBS(i);
						// Example: ids 10, 11, 10 make the third Add throw, because Hashtable
						// rejects duplicate keys.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
