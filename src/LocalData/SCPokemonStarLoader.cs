/*
 * Loads the "SCPokemonStar" bytes, parses them into a FlatBuffers root once, and builds an
 * id-keyed Hashtable of the rows.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPokemonStar table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPokemonStarLoader : BasicDataLoader
	{
		public SCPokemonStarLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPokemonStarTB Load_SCPokemonStarTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPokemonStarTB.GetRootAsSCPokemonStarTB(buffer);
			}
		}

		/// <summary>
		/// The tbObject check makes parsing happen once; null or empty bytes leave it null so a
		/// later call fetches again.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPokemonStar");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPokemonStarTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPokemonStarTB)this.tbObject;
				if (obj.SCPokemonStarTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPokemonStarTBSLength; i++)
					{
						var val = obj.SCPokemonStarTBS(i);
						// A duplicate id makes Hashtable.Add throw, leaving dataTable without the
						// new table.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Zero rows still produce an empty, assigned table.
				this.dataTable = table;
			}
		}
	}
}
