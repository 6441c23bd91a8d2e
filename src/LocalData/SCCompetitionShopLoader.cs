/*
 * Builds the SCCompetitionShop lookup: bytes from the data source become a FlatBuffers root cached
 * in tbObject, whose rows are copied into a Hashtable keyed by id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCCompetitionShop table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCCompetitionShopLoader : BasicDataLoader
	{
		public SCCompetitionShopLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCCompetitionShopTB Load_SCCompetitionShopTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCCompetitionShopTB.GetRootAsSCCompetitionShopTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Returning early on a cached root keeps one parse per loader; a source that returned
			// nothing is called again next time.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCCompetitionShop");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCCompetitionShopTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCCompetitionShopTB)this.tbObject;
				if (obj.SCCompetitionShopTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCCompetitionShopTBSLength; i++)
					{
						var val = obj.SCCompetitionShopTBS(i);
						// Hashtable.Add rejects a second row with the same id by throwing, which
						// leaves dataTable unassigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
