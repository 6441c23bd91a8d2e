/*
 * Turns the "SCHappyGrowUpMission" bytes from the data source into a FlatBuffers table, then into
 * an id-keyed Hashtable held in dataTable. LoadDataFromFile parses on demand through
 * LoadTBFromFile, which writes tbObject only for non-empty input.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHappyGrowUpMission table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHappyGrowUpMissionLoader : BasicDataLoader
	{
		public SCHappyGrowUpMissionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHappyGrowUpMissionTB Load_SCHappyGrowUpMissionTB(byte[] bytes)
		{
			// Null or zero-length input returns null without building a ByteBuffer.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHappyGrowUpMissionTB.GetRootAsSCHappyGrowUpMissionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHappyGrowUpMission");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHappyGrowUpMissionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHappyGrowUpMissionTB)this.tbObject;
				if (obj.SCHappyGrowUpMissionTBSLength >= 0)
				{
					// Each row with id k becomes entry k; rows 0 and 1 with ids 5 and 9 give {5:
					// row 0, 9: row 1}.
					for (int i = 0; i < obj.SCHappyGrowUpMissionTBSLength; i++)
					{
						var val = obj.SCHappyGrowUpMissionTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
