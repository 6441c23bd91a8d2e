/*
 * Parses the "SFSocietyHead" data into a FlatBuffers root table held in tbObject and exposes its
 * rows as a Hashtable keyed by id in dataTable. Data loading triggers table loading on demand.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using UnityEngine;
	using fb;
	using FlatBuffers;

	public class SFSocietyHeadLoader : BasicDataLoader
	{
		public SFSocietyHeadLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFSocietyHeadTB Load_SFSocietyHeadTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFSocietyHeadTB.GetRootAsSFSocietyHeadTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFSocietyHead");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFSocietyHeadTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Lazily parses the buffer first; if that still leaves tbObject null, dataTable is
			// left as it was.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// A fresh Hashtable is assigned only after every row is added, so a throw from a
				// duplicate id leaves any earlier dataTable in place.
				var table = new Hashtable();
				var obj = (SFSocietyHeadTB)this.tbObject;
				if (obj.SFSocietyHeadTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFSocietyHeadTBSLength; i++)
					{
						var val = obj.SFSocietyHeadTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
