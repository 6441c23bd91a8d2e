/*
 * Reads "SCSkill" from the constructor's data source, opens the bytes as an SCSkillTB FlatBuffers
 * root and maps row ids to rows in a Hashtable. The root is cached in tbObject, so later loads
 * skip the fetch. LoadDataFromFile depends on that root and builds a fresh dataTable each time it
 * runs.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSkill table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSkillLoader : BasicDataLoader
	{
		public SCSkillLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCSkillTB Load_SCSkillTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSkillTB.GetRootAsSCSkillTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCSkill");
			// Only non-empty data is parsed; otherwise tbObject remains null.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSkillTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSkillTB)this.tbObject;
				if (obj.SCSkillTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSkillTBSLength; i++)
					{
						var val = obj.SCSkillTBS(i);
						// Null rows are ignored; a repeated id throws before dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
