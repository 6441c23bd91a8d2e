/*
 * Builds the SFEventCard lookup: named bytes from the injected delegate become a FlatBuffers root
 * cached in tbObject, and LoadDataFromFile fills a new Hashtable keyed by each row's id, fetching
 * the root first if needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFEventCard table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFEventCardLoader : BasicDataLoader
	{
		public SFEventCardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFEventCardTB Load_SFEventCardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFEventCardTB.GetRootAsSFEventCardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or empty result keeps tbObject null, so dataTable stays unset and the
			// delegate is queried again on the next call.
			byte[] bytes = this.dataSrc("SFEventCard");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFEventCardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFEventCardTB)this.tbObject;
				if (obj.SFEventCardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFEventCardTBSLength; i++)
					{
						var val = obj.SFEventCardTBS(i);
						// Repeated ids make Hashtable.Add throw before the table is stored, so the
						// previous dataTable remains.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
