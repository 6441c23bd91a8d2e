/*
 * Parses the "SFHeroHandbook" bytes from the data source into a FlatBuffers SFHeroHandbookTB root
 * and indexes its rows by id. LoadTBFromFile sets tbObject. LoadDataFromFile sets dataTable from
 * it and calls LoadTBFromFile itself when tbObject is null, so the calls need no fixed order.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFHeroHandbook table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFHeroHandbookLoader : BasicDataLoader
	{
		public SFHeroHandbookLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFHeroHandbookTB Load_SFHeroHandbookTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFHeroHandbookTB.GetRootAsSFHeroHandbookTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFHeroHandbook");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFHeroHandbookTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the source gave no bytes, tbObject stays null and dataTable keeps whatever it
			// held before.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFHeroHandbookTB)this.tbObject;
				if (obj.SFHeroHandbookTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFHeroHandbookTBSLength; i++)
					{
						var val = obj.SFHeroHandbookTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
