/*
 * Fetches the "SCPersonalGoals2" bytes, parses the FlatBuffers root into tbObject, and builds an
 * id-to-row Hashtable in dataTable from it.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPersonalGoals2 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPersonalGoals2Loader : BasicDataLoader
	{
		public SCPersonalGoals2Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPersonalGoals2TB Load_SCPersonalGoals2TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPersonalGoals2TB.GetRootAsSCPersonalGoals2TB(buffer);
			}
		}

		/// <summary>
		/// Parses at most once: a set tbObject short-circuits, and null or empty bytes keep it
		/// null.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPersonalGoals2");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPersonalGoals2TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// The table is built fully in a local before assignment, so dataTable is replaced
				// only after every row is added.
				var table = new Hashtable();
				var obj = (SCPersonalGoals2TB)this.tbObject;
				if (obj.SCPersonalGoals2TBSLength >= 0)
				{
					// Indexes 0 through length minus 1 of the row vector.
					for (int i = 0; i < obj.SCPersonalGoals2TBSLength; i++)
					{
						var val = obj.SCPersonalGoals2TBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
