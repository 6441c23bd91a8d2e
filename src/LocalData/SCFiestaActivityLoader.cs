/*
 * Reads the "SCFiestaActivity" bytes through dataSrc, wraps them in a ByteBuffer and keeps the
 * parsed root in tbObject. LoadDataFromFile then copies each non-null row into a new Hashtable
 * keyed by its id and publishes it as dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaActivity table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaActivityLoader : BasicDataLoader
	{
		public SCFiestaActivityLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaActivityTB Load_SCFiestaActivityTB(byte[] bytes)
		{
			// Guards direct calls too; LoadTBFromFile already filters null and empty arrays.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaActivityTB.GetRootAsSCFiestaActivityTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaActivity");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaActivityTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaActivityTB)this.tbObject;
				if (obj.SCFiestaActivityTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaActivityTBSLength; i++)
					{
						var val = obj.SCFiestaActivityTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned only after the loop, so a thrown Add leaves the previous dataTable in
				// place.
				this.dataTable = table;
			}
		}
	}
}
