/*
 * Reads the SCCompetitionBattleArea bytes from the injected data source, parses them as a
 * FlatBuffers root table and indexes its rows by id in a Hashtable. LoadDataFromFile drives the
 * path, calling LoadTBFromFile first when no root is cached.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCCompetitionBattleArea table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCCompetitionBattleAreaLoader : BasicDataLoader
	{
		public SCCompetitionBattleAreaLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCCompetitionBattleAreaTB Load_SCCompetitionBattleAreaTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCCompetitionBattleAreaTB.GetRootAsSCCompetitionBattleAreaTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root ends the call, so the data source is asked only until it yields bytes;
			// null or empty bytes leave tbObject null for a later retry.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCCompetitionBattleArea");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCCompetitionBattleAreaTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCCompetitionBattleAreaTB)this.tbObject;
				if (obj.SCCompetitionBattleAreaTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCCompetitionBattleAreaTBSLength; i++)
					{
						var val = obj.SCCompetitionBattleAreaTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
