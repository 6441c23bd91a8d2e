/*
 * Fetches the "SFRpDetails" bytes through the supplied source, wraps them as a FlatBuffers root
 * table cached in tbObject, then copies each non-null row into a Hashtable keyed by its id.
 * LoadDataFromFile calls LoadTBFromFile itself when needed, so the two need no particular call
 * order.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using UnityEngine;
	using fb;
	using FlatBuffers;

	public class SFRpDetailsLoader : BasicDataLoader
	{
		public SFRpDetailsLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFRpDetailsTB Load_SFRpDetailsTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFRpDetailsTB.GetRootAsSFRpDetailsTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFRpDetails");
			// A missing or empty source leaves tbObject null, and LoadDataFromFile then leaves
			// dataTable unassigned rather than empty.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFRpDetailsTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFRpDetailsTB)this.tbObject;
				if (obj.SFRpDetailsTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFRpDetailsTBSLength; i++)
					{
						var val = obj.SFRpDetailsTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
