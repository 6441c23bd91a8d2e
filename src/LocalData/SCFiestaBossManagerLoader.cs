/*
 * Loads the "SCFiestaBossManager" table: LoadTBFromFile pulls the bytes from dataSrc once and
 * caches the parsed FlatBuffers root in tbObject, and LoadDataFromFile turns its rows into a
 * Hashtable keyed by id, stored in dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaBossManager table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaBossManagerLoader : BasicDataLoader
	{
		public SCFiestaBossManagerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaBossManagerTB Load_SCFiestaBossManagerTB(byte[] bytes)
		{
			// Both null and an empty array yield null, same as the caller's own check.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaBossManagerTB.GetRootAsSCFiestaBossManagerTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaBossManager");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaBossManagerTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaBossManagerTB)this.tbObject;
				if (obj.SCFiestaBossManagerTBSLength >= 0)
				{
					// Visits rows 0 through length minus one; with three rows, indices 0, 1 and 2
					// are read.
					for (int i = 0; i < obj.SCFiestaBossManagerTBSLength; i++)
					{
						var val = obj.SCFiestaBossManagerTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
