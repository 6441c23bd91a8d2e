/*
 * Parses the SCFamilyMission bytes from the injected data source into a FlatBuffers root, caches
 * it in tbObject, and fills dataTable with each non-null row keyed by its id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFamilyMission table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFamilyMissionLoader : BasicDataLoader
	{
		public SCFamilyMissionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFamilyMissionTB Load_SCFamilyMissionTB(byte[] bytes)
		{
			// Null or empty input returns null, so tbObject stays unset.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFamilyMissionTB.GetRootAsSCFamilyMissionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFamilyMission");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFamilyMissionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFamilyMissionTB)this.tbObject;
				if (obj.SCFamilyMissionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFamilyMissionTBSLength; i++)
					{
						var val = obj.SCFamilyMissionTBS(i);
						// Example: ids 20 and 21 give two entries; a null row is skipped and a
						// repeated id throws before dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
