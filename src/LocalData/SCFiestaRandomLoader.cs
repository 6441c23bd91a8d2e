/*
 * Fetches the "SCFiestaRandom" bytes from dataSrc, caches their FlatBuffers root in tbObject, and
 * builds dataTable as a Hashtable from row id to row. Calling LoadDataFromFile is enough, since it
 * fills tbObject first when empty.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaRandom table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaRandomLoader : BasicDataLoader
	{
		public SCFiestaRandomLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaRandomTB Load_SCFiestaRandomTB(byte[] bytes)
		{
			// Covers both a missing array and a zero-length one.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaRandomTB.GetRootAsSCFiestaRandomTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaRandom");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaRandomTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// Built fresh each time, so a repeat call replaces dataTable instead of merging
				// into it.
				var table = new Hashtable();
				var obj = (SCFiestaRandomTB)this.tbObject;
				if (obj.SCFiestaRandomTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaRandomTBSLength; i++)
					{
						var val = obj.SCFiestaRandomTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
