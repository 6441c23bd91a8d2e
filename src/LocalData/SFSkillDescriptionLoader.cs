/*
 * Loads the "SFSkillDescription" table: the source's bytes become a FlatBuffers root object cached
 * in tbObject, and LoadDataFromFile turns its non-null rows into a Hashtable keyed by id. When the
 * source returns nothing, neither field is set.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using UnityEngine;
	using fb;
	using FlatBuffers;

	public class SFSkillDescriptionLoader : BasicDataLoader
	{
		public SFSkillDescriptionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFSkillDescriptionTB Load_SFSkillDescriptionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFSkillDescriptionTB.GetRootAsSFSkillDescriptionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Returns early once a table has been parsed, so later calls reuse the first buffer
			// instead of fetching the file again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFSkillDescription");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFSkillDescriptionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFSkillDescriptionTB)this.tbObject;
				// A FlatBuffers vector length is never negative, so this block always runs; a zero
				// length yields an empty table.
				if (obj.SFSkillDescriptionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFSkillDescriptionTBSLength; i++)
					{
						var val = obj.SFSkillDescriptionTBS(i);
						// The row's id becomes the Hashtable key, boxed as whatever type id has,
						// and a repeated id throws from Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
