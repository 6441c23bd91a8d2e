/*
 * Fetches "SCTeamAttackController" from the injected data source, parses the bytes as a
 * FlatBuffers root, and caches it. LoadDataFromFile then fills a fresh Hashtable from row id to
 * row and swaps it into dataTable. If no bytes arrive, no table is built.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCTeamAttackController table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCTeamAttackControllerLoader : BasicDataLoader
	{
		public SCTeamAttackControllerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCTeamAttackControllerTB Load_SCTeamAttackControllerTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCTeamAttackControllerTB.GetRootAsSCTeamAttackControllerTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Skipping the reload when tbObject is set means repeated calls reuse the same parsed
			// root.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCTeamAttackController");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCTeamAttackControllerTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCTeamAttackControllerTB)this.tbObject;
				if (obj.SCTeamAttackControllerTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCTeamAttackControllerTBSLength; i++)
					{
						var val = obj.SCTeamAttackControllerTBS(i);
						// Two rows sharing an id make Hashtable.Add throw, which aborts the method
						// and leaves the old dataTable.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
