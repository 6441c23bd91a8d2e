/*
 * Turns the source's "SCArena" bytes into a FlatBuffers root table kept in tbObject, then into
 * dataTable, a Hashtable of non-null rows keyed by id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCArena table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCArenaLoader : BasicDataLoader
	{
		public SCArenaLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCArenaTB Load_SCArenaTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCArenaTB.GetRootAsSCArenaTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCArena");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCArenaTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Loads on demand; if the source still returns nothing, dataTable is left as it was.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCArenaTB)this.tbObject;
				if (obj.SCArenaTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCArenaTBSLength; i++)
					{
						var val = obj.SCArenaTBS(i);
						// For rows with ids 2 and 6 plus one null row, two entries result.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
