/*
 * Turns the "SCHeroExpLevel" bytes from the data source into a FlatBuffers root held in tbObject,
 * then into dataTable, a Hashtable from each row's id to the row. LoadDataFromFile calls
 * LoadTBFromFile first when no root is cached yet.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroExpLevel table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroExpLevelLoader : BasicDataLoader
	{
		public SCHeroExpLevelLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroExpLevelTB Load_SCHeroExpLevelTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroExpLevelTB.GetRootAsSCHeroExpLevelTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root means no further source lookups for this loader.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroExpLevel");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroExpLevelTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Lets LoadDataFromFile be called without a prior LoadTBFromFile.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroExpLevelTB)this.tbObject;
				if (obj.SCHeroExpLevelTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroExpLevelTBSLength; i++)
					{
						var val = obj.SCHeroExpLevelTBS(i);
						// Hashtable.Add throws on a duplicate id, so dataTable is then left
						// unchanged.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
