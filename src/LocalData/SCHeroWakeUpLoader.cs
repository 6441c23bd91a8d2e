/*
 * Reads the "SCHeroWakeUp" table from the data source, parses it once with FlatBuffers into
 * tbObject, and builds dataTable by mapping each non-null row's id to that row. LoadDataFromFile
 * calls LoadTBFromFile when no root is cached.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroWakeUp table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroWakeUpLoader : BasicDataLoader
	{
		public SCHeroWakeUpLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroWakeUpTB Load_SCHeroWakeUpTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroWakeUpTB.GetRootAsSCHeroWakeUpTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Skips the data source once a root exists.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroWakeUp");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroWakeUpTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroWakeUpTB)this.tbObject;
				if (obj.SCHeroWakeUpTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroWakeUpTBSLength; i++)
					{
						var val = obj.SCHeroWakeUpTBS(i);
						// With rows of ids 1 and 3, dataTable ends as {1: row 0, 3: row 1}; a
						// repeated id throws.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
