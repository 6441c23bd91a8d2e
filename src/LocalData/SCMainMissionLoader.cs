/*
 * Turns the "SCMainMission" bytes into a FlatBuffers root and then into a Hashtable that maps id
 * to row. Calling LoadDataFromFile is enough on its own, since it invokes LoadTBFromFile whenever
 * tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMainMission table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMainMissionLoader : BasicDataLoader
	{
		public SCMainMissionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMainMissionTB Load_SCMainMissionTB(byte[] bytes)
		{
			// Null and empty arrays both return null, so no buffer is built over nothing.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMainMissionTB.GetRootAsSCMainMissionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMainMission");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMainMissionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMainMissionTB)this.tbObject;
				if (obj.SCMainMissionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMainMissionTBSLength; i++)
					{
						var val = obj.SCMainMissionTBS(i);
						// Skipping null rows keeps null values out of the table; duplicate ids
						// still make Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
