/*
 * Loads the SFPokemonSkills flat-buffer table from the data source on first need and keeps its
 * root in tbObject. It then fills dataTable with a Hashtable mapping each row's id to the row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFPokemonSkills table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFPokemonSkillsLoader : BasicDataLoader
	{
		public SFPokemonSkillsLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFPokemonSkillsTB Load_SFPokemonSkillsTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFPokemonSkillsTB.GetRootAsSFPokemonSkillsTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or zero-length result leaves tbObject null, so the next call asks the source
			// again.
			byte[] bytes = this.dataSrc("SFPokemonSkills");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFPokemonSkillsTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFPokemonSkillsTB)this.tbObject;
				if (obj.SFPokemonSkillsTBSLength >= 0)
				{
					// Rows are read by index from 0 to SFPokemonSkillsTBSLength minus 1; a length
					// of 0 adds nothing.
					for (int i = 0; i < obj.SFPokemonSkillsTBSLength; i++)
					{
						var val = obj.SFPokemonSkillsTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
