/*
 * Fetches the "SCHeroRebirthCondition" bytes from the data source, parses them as a FlatBuffers
 * root cached in tbObject, and turns the rows into dataTable, a Hashtable keyed by row id.
 * LoadDataFromFile calls LoadTBFromFile itself when no root is cached, so one call does both
 * steps.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroRebirthCondition table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroRebirthConditionLoader : BasicDataLoader
	{
		public SCHeroRebirthConditionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroRebirthConditionTB Load_SCHeroRebirthConditionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroRebirthConditionTB.GetRootAsSCHeroRebirthConditionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once a root is cached the source is no longer consulted.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroRebirthCondition");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroRebirthConditionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroRebirthConditionTB)this.tbObject;
				if (obj.SCHeroRebirthConditionTBSLength >= 0)
				{
					// Covers indices 0 to length minus 1; length 2 with ids 7 and 7 throws on the
					// second Add.
					for (int i = 0; i < obj.SCHeroRebirthConditionTBSLength; i++)
					{
						var val = obj.SCHeroRebirthConditionTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
