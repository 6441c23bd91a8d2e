/*
 * Turns SFRewardShow bytes from the data source into a flat-buffer root kept in tbObject. That
 * root then becomes a Hashtable mapping each row's id to the row, stored in dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFRewardShow table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFRewardShowLoader : BasicDataLoader
	{
		public SFRewardShowLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFRewardShowTB Load_SFRewardShowTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFRewardShowTB.GetRootAsSFRewardShowTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// The cached root stops repeated fetches and parses.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFRewardShow");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFRewardShowTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// Rows go into a local table first, so a failure partway leaves dataTable as it
				// was.
				var table = new Hashtable();
				var obj = (SFRewardShowTB)this.tbObject;
				if (obj.SFRewardShowTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFRewardShowTBSLength; i++)
					{
						// Row i is read from the flat buffer by index, and null rows are skipped.
						var val = obj.SFRewardShowTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
