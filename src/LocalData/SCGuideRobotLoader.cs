/*
 * Loads "SCGuideRobot" in two steps: LoadTBFromFile fetches the bytes from dataSrc once and caches
 * the parsed FlatBuffers root in tbObject, and LoadDataFromFile maps each non-null row by id into
 * a Hashtable assigned to dataTable, parsing first if needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCGuideRobot table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCGuideRobotLoader : BasicDataLoader
	{
		public SCGuideRobotLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCGuideRobotTB Load_SCGuideRobotTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCGuideRobotTB.GetRootAsSCGuideRobotTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// An existing table is reused; dataSrc is not called again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCGuideRobot");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCGuideRobotTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCGuideRobotTB)this.tbObject;
				if (obj.SCGuideRobotTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCGuideRobotTBSLength; i++)
					{
						var val = obj.SCGuideRobotTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Only reached when every Add succeeded; an empty table yields an empty map.
				this.dataTable = table;
			}
		}
	}
}
