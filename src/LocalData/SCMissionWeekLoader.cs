/*
 * Maps each SCMissionWeek row id to its row, using bytes from the delegate given to the
 * constructor under the key "SCMissionWeek". LoadDataFromFile works on its own: it calls
 * LoadTBFromFile to fetch and parse the FlatBuffers root when tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMissionWeek table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMissionWeekLoader : BasicDataLoader
	{
		public SCMissionWeekLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMissionWeekTB Load_SCMissionWeekTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMissionWeekTB.GetRootAsSCMissionWeekTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMissionWeek");
			// Empty or null bytes leave tbObject null, so a later call tries the source again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMissionWeekTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMissionWeekTB)this.tbObject;
				if (obj.SCMissionWeekTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMissionWeekTBSLength; i++)
					{
						var val = obj.SCMissionWeekTBS(i);
						// Duplicate ids throw from Hashtable.Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
