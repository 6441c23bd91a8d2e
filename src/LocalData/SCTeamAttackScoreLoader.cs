/*
 * Loads the "SCTeamAttackScore" bytes into a cached FlatBuffers root and then into a Hashtable
 * from row id to row. LoadDataFromFile calls LoadTBFromFile when the root is missing. For example,
 * rows with ids 1, 2 and 5 give three keys, and a null row adds none.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCTeamAttackScore table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCTeamAttackScoreLoader : BasicDataLoader
	{
		public SCTeamAttackScoreLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCTeamAttackScoreTB Load_SCTeamAttackScoreTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCTeamAttackScoreTB.GetRootAsSCTeamAttackScoreTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Returns at once if a root is already cached.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCTeamAttackScore");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCTeamAttackScoreTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCTeamAttackScoreTB)this.tbObject;
				if (obj.SCTeamAttackScoreTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCTeamAttackScoreTBSLength; i++)
					{
						var val = obj.SCTeamAttackScoreTBS(i);
						// A duplicate id throws from Hashtable.Add, so dataTable is not updated.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
