/*
 * Reads "SBTeamAttackRobot" from the injected delegate and parses it into a FlatBuffers root
 * cached in tbObject. LoadDataFromFile then maps every non-null row's id to the row in a new
 * Hashtable held in dataTable. It loads the root itself when the cache is empty.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBTeamAttackRobot table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBTeamAttackRobotLoader : BasicDataLoader
	{
		public SBTeamAttackRobotLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBTeamAttackRobotTB Load_SBTeamAttackRobotTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBTeamAttackRobotTB.GetRootAsSBTeamAttackRobotTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBTeamAttackRobot");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBTeamAttackRobotTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// If the source yields nothing, tbObject stays null and the next block is skipped, so
			// dataTable keeps its earlier value.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBTeamAttackRobotTB)this.tbObject;
				if (obj.SBTeamAttackRobotTBSLength >= 0)
				{
					// Visits rows 0 through length minus 1 in stored order; a later duplicate id
					// throws rather than overwriting.
					for (int i = 0; i < obj.SBTeamAttackRobotTBSLength; i++)
					{
						var val = obj.SBTeamAttackRobotTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
