/*
 * Reads the "SCSocietyTowerLevel" bytes from the data source passed to the constructor and parses
 * them as a FlatBuffers root table. It then copies every non-null row into a Hashtable keyed by
 * the row's id. LoadDataFromFile calls LoadTBFromFile first when no root is cached, so a caller
 * can start at either method.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSocietyTowerLevel table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSocietyTowerLevelLoader : BasicDataLoader
	{
		public SCSocietyTowerLevelLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for a null or empty array. LoadTBFromFile already filters that case before
		/// calling here.
		/// </summary>
		private SCSocietyTowerLevelTB Load_SCSocietyTowerLevelTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSocietyTowerLevelTB.GetRootAsSCSocietyTowerLevelTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// If this returns null or an empty array, tbObject stays null, and the next call asks
			// the data source again.
			byte[] bytes = this.dataSrc("SCSocietyTowerLevel");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSocietyTowerLevelTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSocietyTowerLevelTB)this.tbObject;
				if (obj.SCSocietyTowerLevelTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSocietyTowerLevelTBSLength; i++)
					{
						var val = obj.SCSocietyTowerLevelTBS(i);
						// Null rows are skipped. Hashtable.Add throws ArgumentException on a
						// repeated id, which ends the method before dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
