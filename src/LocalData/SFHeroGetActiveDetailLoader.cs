/*
 * Reads the "SFHeroGetActiveDetail" bytes from the delegate given to the constructor and parses
 * them as a FlatBuffers SFHeroGetActiveDetailTB root kept in tbObject. LoadDataFromFile then maps
 * the non-null rows by id into a Hashtable, loading the root first when tbObject is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFHeroGetActiveDetail table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFHeroGetActiveDetailLoader : BasicDataLoader
	{
		public SFHeroGetActiveDetailLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFHeroGetActiveDetailTB Load_SFHeroGetActiveDetailTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFHeroGetActiveDetailTB.GetRootAsSFHeroGetActiveDetailTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A parsed root is cached in tbObject, so the source is asked again only after earlier
			// calls returned nothing.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFHeroGetActiveDetail");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFHeroGetActiveDetailTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFHeroGetActiveDetailTB)this.tbObject;
				if (obj.SFHeroGetActiveDetailTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFHeroGetActiveDetailTBSLength; i++)
					{
						var val = obj.SFHeroGetActiveDetailTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Zero rows still replace dataTable with an empty Hashtable.
				this.dataTable = table;
			}
		}
	}
}
