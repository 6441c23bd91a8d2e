/*
 * Loads the "SCHeroRebirth" table from the data source, parses it with FlatBuffers into tbObject,
 * and indexes its rows by id into dataTable. LoadDataFromFile triggers the parse when needed and
 * skips the build without data.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroRebirth table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroRebirthLoader : BasicDataLoader
	{
		public SCHeroRebirthLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroRebirthTB Load_SCHeroRebirthTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroRebirthTB.GetRootAsSCHeroRebirthTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The lookup key is the table name; a null or empty reply leaves tbObject unset.
			byte[] bytes = this.dataSrc("SCHeroRebirth");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroRebirthTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroRebirthTB)this.tbObject;
				if (obj.SCHeroRebirthTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroRebirthTBSLength; i++)
					{
						var val = obj.SCHeroRebirthTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// With rows of ids 10 and 20, dataTable becomes {10: row 0, 20: row 1}.
				this.dataTable = table;
			}
		}
	}
}
