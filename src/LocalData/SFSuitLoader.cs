/*
 * Wraps the "SFSuit" bytes from the data source in a FlatBuffers root table, cached in tbObject,
 * and copies each non-null row into a Hashtable, keyed by id, that becomes dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using UnityEngine;
	using fb;
	using FlatBuffers;

	public class SFSuitLoader : BasicDataLoader
	{
		public SFSuitLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFSuitTB Load_SFSuitTB(byte[] bytes)
		{
			// Zero-length input is treated like null, so callers get null instead of a table over
			// an empty buffer.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFSuitTB.GetRootAsSFSuitTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFSuit");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFSuitTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFSuitTB)this.tbObject;
				if (obj.SFSuitTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFSuitTBSLength; i++)
					{
						var val = obj.SFSuitTBS(i);
						// Rows are keyed by id; a second row with the same id makes Hashtable.Add
						// throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
