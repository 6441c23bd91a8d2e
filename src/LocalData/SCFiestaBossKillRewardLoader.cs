/*
 * Fetches the "SCFiestaBossKillReward" bytes by name, reads them as a FlatBuffers root table kept
 * in tbObject, and indexes the rows by id into a Hashtable published as dataTable.
 * LoadDataFromFile chains to LoadTBFromFile when nothing is cached yet.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaBossKillReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaBossKillRewardLoader : BasicDataLoader
	{
		public SCFiestaBossKillRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaBossKillRewardTB Load_SCFiestaBossKillRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaBossKillRewardTB.GetRootAsSCFiestaBossKillRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaBossKillReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaBossKillRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the fetch still produced nothing, dataTable is left untouched.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaBossKillRewardTB)this.tbObject;
				if (obj.SCFiestaBossKillRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaBossKillRewardTBSLength; i++)
					{
						var val = obj.SCFiestaBossKillRewardTBS(i);
						// Keys come straight from val.id; Add throws if two rows share one,
						// aborting before dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
