/*
 * Fetches the "SCSocietyTower" bytes from the injected data source, parses them once as a
 * FlatBuffers root, and caches that root in tbObject. LoadDataFromFile then indexes the rows by id
 * in a Hashtable. For example, rows with ids 4 and 9 become two entries under keys 4 and 9.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSocietyTower table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSocietyTowerLoader : BasicDataLoader
	{
		public SCSocietyTowerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCSocietyTowerTB Load_SCSocietyTowerTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSocietyTowerTB.GetRootAsSCSocietyTowerTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once a root is cached, this method does nothing, so the data source is read at most
			// once per successful load.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCSocietyTower");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSocietyTowerTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSocietyTowerTB)this.tbObject;
				if (obj.SCSocietyTowerTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSocietyTowerTBSLength; i++)
					{
						var val = obj.SCSocietyTowerTBS(i);
						// A duplicate id makes Hashtable.Add throw. The previous dataTable then
						// stays in place, because it is replaced only after the loop ends.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
