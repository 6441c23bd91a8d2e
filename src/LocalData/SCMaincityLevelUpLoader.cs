/*
 * Reads the "SCMaincityLevelUp" blob from the constructor's data source, wraps it as a FlatBuffers
 * root and indexes its rows by id. The two overrides share tbObject: LoadTBFromFile sets it at
 * most once, and LoadDataFromFile reads it to rebuild dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMaincityLevelUp table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMaincityLevelUpLoader : BasicDataLoader
	{
		public SCMaincityLevelUpLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMaincityLevelUpTB Load_SCMaincityLevelUpTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMaincityLevelUpTB.GetRootAsSCMaincityLevelUpTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMaincityLevelUp");
			// Only non-empty bytes reach the parser; otherwise tbObject stays null.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMaincityLevelUpTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMaincityLevelUpTB)this.tbObject;
				if (obj.SCMaincityLevelUpTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMaincityLevelUpTBSLength; i++)
					{
						var val = obj.SCMaincityLevelUpTBS(i);
						// Each non-null row is stored under its id; two rows sharing an id make
						// Hashtable.Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
