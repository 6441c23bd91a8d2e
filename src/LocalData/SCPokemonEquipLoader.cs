/*
 * Turns the "SCPokemonEquip" bytes into a FlatBuffers root stored in tbObject, then copies its
 * rows into a Hashtable keyed by id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPokemonEquip table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPokemonEquipLoader : BasicDataLoader
	{
		public SCPokemonEquipLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPokemonEquipTB Load_SCPokemonEquipTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPokemonEquipTB.GetRootAsSCPokemonEquipTB(buffer);
			}
		}

		/// <summary>
		/// Returns at once if already parsed; otherwise fetches the bytes and parses them only when
		/// non-empty.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPokemonEquip");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPokemonEquipTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPokemonEquipTB)this.tbObject;
				if (obj.SCPokemonEquipTBSLength >= 0)
				{
					// With a length of 5 the loop reads indices 0 through 4; each non-null row is
					// added under its id.
					for (int i = 0; i < obj.SCPokemonEquipTBSLength; i++)
					{
						var val = obj.SCPokemonEquipTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned only after every row is added.
				this.dataTable = table;
			}
		}
	}
}
