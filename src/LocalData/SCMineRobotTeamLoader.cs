/*
 * Builds the SCMineRobotTeam lookup: the injected delegate supplies bytes for "SCMineRobotTeam",
 * which are parsed as a FlatBuffers root cached in tbObject, and each row is then stored in
 * dataTable under its id. LoadDataFromFile triggers LoadTBFromFile whenever that root is still
 * null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMineRobotTeam table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMineRobotTeamLoader : BasicDataLoader
	{
		public SCMineRobotTeamLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMineRobotTeamTB Load_SCMineRobotTeamTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMineRobotTeamTB.GetRootAsSCMineRobotTeamTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// When a root is already cached, the fetch and parse are not repeated.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMineRobotTeam");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMineRobotTeamTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMineRobotTeamTB)this.tbObject;
				if (obj.SCMineRobotTeamTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMineRobotTeamTBSLength; i++)
					{
						var val = obj.SCMineRobotTeamTBS(i);
						// A repeated id makes Hashtable.Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
