/*
 * Reads "SCRewardorderMission" from the constructor's data source, parses the bytes as an
 * SCRewardorderMissionTB FlatBuffers root and maps row ids to rows in a Hashtable. LoadTBFromFile
 * caches the root in tbObject and returns early once it is set. LoadDataFromFile runs it if needed
 * and then replaces dataTable with a freshly filled table.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRewardorderMission table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRewardorderMissionLoader : BasicDataLoader
	{
		public SCRewardorderMissionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRewardorderMissionTB Load_SCRewardorderMissionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRewardorderMissionTB.GetRootAsSCRewardorderMissionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRewardorderMission");
			// A null or empty array leaves tbObject null, so a later load tries the source again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRewardorderMissionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRewardorderMissionTB)this.tbObject;
				if (obj.SCRewardorderMissionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRewardorderMissionTBSLength; i++)
					{
						var val = obj.SCRewardorderMissionTBS(i);
						// Null rows are skipped; a duplicate id throws from Hashtable.Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
