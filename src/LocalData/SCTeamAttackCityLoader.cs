/*
 * Parses the "SCTeamAttackCity" bytes from the data source into a FlatBuffers root, keeps it in
 * tbObject, and indexes its rows by id. LoadDataFromFile triggers LoadTBFromFile when needed. An
 * empty source leaves both tbObject and dataTable unchanged.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCTeamAttackCity table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCTeamAttackCityLoader : BasicDataLoader
	{
		public SCTeamAttackCityLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or empty input gives null rather than a root read from an empty buffer.
		/// </summary>
		private SCTeamAttackCityTB Load_SCTeamAttackCityTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCTeamAttackCityTB.GetRootAsSCTeamAttackCityTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCTeamAttackCity");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCTeamAttackCityTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCTeamAttackCityTB)this.tbObject;
				if (obj.SCTeamAttackCityTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCTeamAttackCityTBSLength; i++)
					{
						var val = obj.SCTeamAttackCityTBS(i);
						// Null rows are dropped. A duplicate id throws, and the new table is then
						// never assigned to dataTable.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
