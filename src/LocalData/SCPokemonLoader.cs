/*
 * Fetches "SCPokemon" bytes from the injected source, parses them as a FlatBuffers root, and
 * indexes each non-null row by id in a Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPokemon table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPokemonLoader : BasicDataLoader
	{
		public SCPokemonLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or empty bytes give null; other input is wrapped in a ByteBuffer and read as the
		/// root table.
		/// </summary>
		private SCPokemonTB Load_SCPokemonTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPokemonTB.GetRootAsSCPokemonTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPokemon");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPokemonTB(bytes);
		}

		/// <summary>
		/// Parses first if needed; a missing source leaves both tbObject and dataTable unassigned.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPokemonTB)this.tbObject;
				if (obj.SCPokemonTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPokemonTBSLength; i++)
					{
						var val = obj.SCPokemonTBS(i);
						// Null rows are skipped.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
