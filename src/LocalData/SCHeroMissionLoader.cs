/*
 * Turns the "SCHeroMission" bytes from the data source into a FlatBuffers root kept in tbObject,
 * then into an id-keyed Hashtable assigned to dataTable. LoadTBFromFile parses once;
 * LoadDataFromFile builds a fresh table from that root each time it runs.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroMission table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroMissionLoader : BasicDataLoader
	{
		public SCHeroMissionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroMissionTB Load_SCHeroMissionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroMissionTB.GetRootAsSCHeroMissionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroMission");
			// Null or empty bytes leave tbObject null so a later call can try again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroMissionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// A new table each call; entries are never merged into the previous dataTable.
				var table = new Hashtable();
				var obj = (SCHeroMissionTB)this.tbObject;
				if (obj.SCHeroMissionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroMissionTBSLength; i++)
					{
						var val = obj.SCHeroMissionTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
