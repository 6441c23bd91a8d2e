/*
 * Loads the "SCSkillPowerPoint" bytes from the injected data source, parses them as an
 * SCSkillPowerPointTB FlatBuffers root and stores each row in a Hashtable under its id.
 * LoadTBFromFile caches the root in tbObject and does nothing once it is set. LoadDataFromFile
 * calls it when needed and then assigns a new dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSkillPowerPoint table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSkillPowerPointLoader : BasicDataLoader
	{
		public SCSkillPowerPointLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCSkillPowerPointTB Load_SCSkillPowerPointTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSkillPowerPointTB.GetRootAsSCSkillPowerPointTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCSkillPowerPoint");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSkillPowerPointTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// With no source data this block is skipped and dataTable is left unchanged.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSkillPowerPointTB)this.tbObject;
				// A zero row count skips the loop, leaving an empty table assigned.
				if (obj.SCSkillPowerPointTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSkillPowerPointTBSLength; i++)
					{
						var val = obj.SCSkillPowerPointTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
