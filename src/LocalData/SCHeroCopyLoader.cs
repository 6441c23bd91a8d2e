/*
 * Reads the "SCHeroCopy" table from the data source, parses it as FlatBuffers into tbObject and
 * indexes the rows by id into dataTable. LoadTBFromFile does nothing once a root is cached;
 * LoadDataFromFile rebuilds the Hashtable from that root on each call.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroCopy table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroCopyLoader : BasicDataLoader
	{
		public SCHeroCopyLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroCopyTB Load_SCHeroCopyTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroCopyTB.GetRootAsSCHeroCopyTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Skips the data source when a root has already been parsed.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroCopy");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroCopyTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroCopyTB)this.tbObject;
				if (obj.SCHeroCopyTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroCopyTBSLength; i++)
					{
						var val = obj.SCHeroCopyTBS(i);
						// Null rows are dropped, so the table can hold fewer entries than the
						// vector length.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
