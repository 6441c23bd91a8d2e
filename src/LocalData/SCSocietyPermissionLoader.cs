/*
 * Reads "SCSocietyPermission" from the injected data source, parses the bytes as an
 * SCSocietyPermissionTB FlatBuffers root and maps every non-null row to its id in a Hashtable.
 * LoadTBFromFile caches the root in tbObject and returns early once it is set. LoadDataFromFile
 * calls it when needed and then builds and stores a new dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSocietyPermission table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSocietyPermissionLoader : BasicDataLoader
	{
		public SCSocietyPermissionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCSocietyPermissionTB Load_SCSocietyPermissionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSocietyPermissionTB.GetRootAsSCSocietyPermissionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCSocietyPermission");
			// Only a non-empty array reaches the parser; otherwise tbObject stays null.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSocietyPermissionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSocietyPermissionTB)this.tbObject;
				if (obj.SCSocietyPermissionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSocietyPermissionTBSLength; i++)
					{
						var val = obj.SCSocietyPermissionTBS(i);
						// Two rows sharing an id make Hashtable.Add throw, so dataTable keeps its
						// old value.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
