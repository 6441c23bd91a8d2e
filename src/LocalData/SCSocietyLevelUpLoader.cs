/*
 * Obtains "SCSocietyLevelUp" from the data source delegate, wraps the bytes as an
 * SCSocietyLevelUpTB FlatBuffers root and indexes its rows by id in a Hashtable. tbObject holds
 * the parsed root and stops repeat fetches. LoadDataFromFile loads it if absent and then replaces
 * dataTable with a freshly filled table.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSocietyLevelUp table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSocietyLevelUpLoader : BasicDataLoader
	{
		public SCSocietyLevelUpLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCSocietyLevelUpTB Load_SCSocietyLevelUpTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSocietyLevelUpTB.GetRootAsSCSocietyLevelUpTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCSocietyLevelUp");
			// A null or empty array leaves tbObject null, so a later call tries the source again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSocietyLevelUpTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSocietyLevelUpTB)this.tbObject;
				if (obj.SCSocietyLevelUpTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSocietyLevelUpTBSLength; i++)
					{
						var val = obj.SCSocietyLevelUpTBS(i);
						// Null rows are skipped; a duplicate id makes Hashtable.Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
