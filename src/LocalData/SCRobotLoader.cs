/*
 * Fetches "SCRobot" through the injected data source, parses it as an SCRobotTB FlatBuffers root
 * and builds a Hashtable from each row's id to the row. The root is cached in tbObject after the
 * first successful parse. LoadDataFromFile loads that root when it is absent and then rebuilds
 * dataTable from it.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRobot table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRobotLoader : BasicDataLoader
	{
		public SCRobotLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRobotTB Load_SCRobotTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRobotTB.GetRootAsSCRobotTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRobot");
			// Only non-empty data is parsed; otherwise tbObject stays null.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRobotTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRobotTB)this.tbObject;
				if (obj.SCRobotTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRobotTBSLength; i++)
					{
						var val = obj.SCRobotTBS(i);
						// Null rows are left out; two rows sharing an id make the Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
