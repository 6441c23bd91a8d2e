/*
 * Provides SCMineTeam rows keyed by id, fetched through the constructor's delegate under the key
 * "SCMineTeam". LoadTBFromFile parses the bytes once into a FlatBuffers root held in tbObject;
 * LoadDataFromFile makes sure it exists and indexes its rows into dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMineTeam table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMineTeamLoader : BasicDataLoader
	{
		public SCMineTeamLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMineTeamTB Load_SCMineTeamTB(byte[] bytes)
		{
			// Missing or empty input returns null instead of being parsed.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMineTeamTB.GetRootAsSCMineTeamTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMineTeam");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMineTeamTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMineTeamTB)this.tbObject;
				if (obj.SCMineTeamTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMineTeamTBSLength; i++)
					{
						var val = obj.SCMineTeamTBS(i);
						// Rows returned as null are left out; ids must not repeat.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
