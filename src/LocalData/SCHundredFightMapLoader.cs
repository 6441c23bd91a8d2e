/*
 * Reads the "SCHundredFightMap" bytes from the injected source, wraps them as a FlatBuffers root,
 * and indexes its rows by id in a Hashtable. LoadDataFromFile calls LoadTBFromFile when no root is
 * cached, then fills dataTable from that root.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHundredFightMap table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHundredFightMapLoader : BasicDataLoader
	{
		public SCHundredFightMapLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHundredFightMapTB Load_SCHundredFightMapTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHundredFightMapTB.GetRootAsSCHundredFightMapTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once a root is cached, the source is not queried again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHundredFightMap");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHundredFightMapTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHundredFightMapTB)this.tbObject;
				if (obj.SCHundredFightMapTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHundredFightMapTBSLength; i++)
					{
						var val = obj.SCHundredFightMapTBS(i);
						// Null rows are skipped; a repeated id makes Hashtable.Add throw, so ids
						// must be unique.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
