/*
 * Parses the "SCHeroGrowUp" table from the data-source bytes with FlatBuffers and indexes its rows
 * by id into dataTable. tbObject caches the parsed root; LoadDataFromFile loads it on demand and
 * skips the table build when there is none.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroGrowUp table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroGrowUpLoader : BasicDataLoader
	{
		public SCHeroGrowUpLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroGrowUpTB Load_SCHeroGrowUpTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroGrowUpTB.GetRootAsSCHeroGrowUpTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Returns early when a root is cached, so the source is not read twice.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroGrowUp");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroGrowUpTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroGrowUpTB)this.tbObject;
				if (obj.SCHeroGrowUpTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroGrowUpTBSLength; i++)
					{
						var val = obj.SCHeroGrowUpTBS(i);
						// Null rows are skipped; rows with ids 3 and 8 give entries 3 and 8.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
