/*
 * Parses the "SCTeamAttackSeason" bytes from the constructor's data source as a FlatBuffers root,
 * caches it, and builds an id-keyed Hashtable of its rows. Building loads the root first when
 * needed. With no bytes available, dataTable keeps its earlier value.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCTeamAttackSeason table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCTeamAttackSeasonLoader : BasicDataLoader
	{
		public SCTeamAttackSeasonLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Yields null for null or empty input. Only a non-empty array is wrapped and read as a
		/// root.
		/// </summary>
		private SCTeamAttackSeasonTB Load_SCTeamAttackSeasonTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCTeamAttackSeasonTB.GetRootAsSCTeamAttackSeasonTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCTeamAttackSeason");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCTeamAttackSeasonTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCTeamAttackSeasonTB)this.tbObject;
				if (obj.SCTeamAttackSeasonTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCTeamAttackSeasonTBSLength; i++)
					{
						var val = obj.SCTeamAttackSeasonTBS(i);
						// Null rows are skipped. A repeated id throws and stops the method before
						// dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
