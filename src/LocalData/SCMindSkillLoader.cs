/*
 * Builds an id-to-row Hashtable for SCMindSkill from bytes obtained through the injected data
 * source. LoadTBFromFile retrieves and parses the "SCMindSkill" blob into a cached FlatBuffers
 * root, and LoadDataFromFile makes sure that root is present before walking its rows.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMindSkill table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMindSkillLoader : BasicDataLoader
	{
		public SCMindSkillLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMindSkillTB Load_SCMindSkillTB(byte[] bytes)
		{
			// Zero-length input is treated like missing input.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMindSkillTB.GetRootAsSCMindSkillTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMindSkill");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMindSkillTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMindSkillTB)this.tbObject;
				if (obj.SCMindSkillTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMindSkillTBSLength; i++)
					{
						var val = obj.SCMindSkillTBS(i);
						// Null rows are not indexed.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// A new Hashtable replaces dataTable on every call that finds a root.
				this.dataTable = table;
			}
		}
	}
}
