/*
 * Loads the "SCHeroStar" table through the data-source delegate, caches the parsed FlatBuffers
 * root in tbObject, and indexes every non-null row by id into dataTable. LoadDataFromFile handles
 * the parse first when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroStar table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroStarLoader : BasicDataLoader
	{
		public SCHeroStarLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroStarTB Load_SCHeroStarTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroStarTB.GetRootAsSCHeroStarTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroStar");
			// Parsing happens only for non-empty bytes; otherwise a later call retries the source.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroStarTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroStarTB)this.tbObject;
				if (obj.SCHeroStarTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroStarTBSLength; i++)
					{
						var val = obj.SCHeroStarTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned after the loop, so a duplicate id that throws keeps the earlier table.
				this.dataTable = table;
			}
		}
	}
}
