/*
 * Indexes the SCNewHandBookMission rows by id, reading their bytes through the constructor's
 * delegate with the key "SCNewHandBookMission". The FlatBuffers root is parsed once by
 * LoadTBFromFile and kept in tbObject; LoadDataFromFile loads it on demand and rebuilds dataTable
 * from it.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCNewHandBookMission table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCNewHandBookMissionLoader : BasicDataLoader
	{
		public SCNewHandBookMissionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCNewHandBookMissionTB Load_SCNewHandBookMissionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCNewHandBookMissionTB.GetRootAsSCNewHandBookMissionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Later calls reuse the cached root rather than calling the source again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCNewHandBookMission");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCNewHandBookMissionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCNewHandBookMissionTB)this.tbObject;
				if (obj.SCNewHandBookMissionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCNewHandBookMissionTBSLength; i++)
					{
						var val = obj.SCNewHandBookMissionTBS(i);
						// Null rows are skipped, and each remaining id must be unique for
						// Hashtable.Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
