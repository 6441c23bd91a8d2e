/*
 * Reads the "SCFiestaBoss" bytes from dataSrc into a FlatBuffers table held in tbObject, then
 * builds dataTable as a Hashtable from row id to row. Only LoadDataFromFile needs to be called; it
 * loads tbObject itself when missing.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaBoss table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaBossLoader : BasicDataLoader
	{
		public SCFiestaBossLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaBossTB Load_SCFiestaBossTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaBossTB.GetRootAsSCFiestaBossTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaBoss");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaBossTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Fills tbObject on first use; a still-null result after this skips building the map.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaBossTB)this.tbObject;
				if (obj.SCFiestaBossTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaBossTBSLength; i++)
					{
						var val = obj.SCFiestaBossTBS(i);
						// Null rows are dropped; a repeated id makes Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
