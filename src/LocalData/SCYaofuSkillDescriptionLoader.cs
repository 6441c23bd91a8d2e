/*
 * Loads "SCYaofuSkillDescription" bytes from the data source, reads them as a FlatBuffers root,
 * and keeps that root in tbObject. LoadDataFromFile maps each non-null row by id into a new
 * Hashtable, loading the root first if it is missing. If no bytes arrive, nothing is built.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCYaofuSkillDescription table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCYaofuSkillDescriptionLoader : BasicDataLoader
	{
		public SCYaofuSkillDescriptionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCYaofuSkillDescriptionTB Load_SCYaofuSkillDescriptionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCYaofuSkillDescriptionTB.GetRootAsSCYaofuSkillDescriptionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or empty array counts as absent: tbObject stays null and a later call
			// retries.
			byte[] bytes = this.dataSrc("SCYaofuSkillDescription");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCYaofuSkillDescriptionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCYaofuSkillDescriptionTB)this.tbObject;
				if (obj.SCYaofuSkillDescriptionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCYaofuSkillDescriptionTBSLength; i++)
					{
						var val = obj.SCYaofuSkillDescriptionTBS(i);
						// Null rows are skipped. Two rows with one id make Hashtable.Add throw
						// before dataTable is replaced.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
