/*
 * Loads the "SCHeroLevelUp" bytes from the data source, parses them into a FlatBuffers root stored
 * in tbObject, and fills dataTable with each non-null row keyed by its id. LoadDataFromFile runs
 * the parse first if it has not happened.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroLevelUp table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroLevelUpLoader : BasicDataLoader
	{
		public SCHeroLevelUpLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroLevelUpTB Load_SCHeroLevelUpTB(byte[] bytes)
		{
			// Null or empty input returns null instead of a root.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroLevelUpTB.GetRootAsSCHeroLevelUpTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroLevelUp");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroLevelUpTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroLevelUpTB)this.tbObject;
				if (obj.SCHeroLevelUpTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroLevelUpTBSLength; i++)
					{
						var val = obj.SCHeroLevelUpTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned only after every row has been added, so a throw from a duplicate id
				// keeps the old dataTable.
				this.dataTable = table;
			}
		}
	}
}
