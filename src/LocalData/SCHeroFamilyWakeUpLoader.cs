/*
 * Reads "SCHeroFamilyWakeUp" bytes through the data source, parses them as a FlatBuffers table
 * cached in tbObject, and builds dataTable by mapping every non-null row's id to that row. An
 * empty or missing source leaves both tbObject and dataTable as they were.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroFamilyWakeUp table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroFamilyWakeUpLoader : BasicDataLoader
	{
		public SCHeroFamilyWakeUpLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroFamilyWakeUpTB Load_SCHeroFamilyWakeUpTB(byte[] bytes)
		{
			// Guards the ByteBuffer construction against null or zero-length arrays.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroFamilyWakeUpTB.GetRootAsSCHeroFamilyWakeUpTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroFamilyWakeUp");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroFamilyWakeUpTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroFamilyWakeUpTB)this.tbObject;
				if (obj.SCHeroFamilyWakeUpTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroFamilyWakeUpTBSLength; i++)
					{
						var val = obj.SCHeroFamilyWakeUpTBS(i);
						// Keyed by val.id; a repeated id throws from Hashtable.Add before
						// dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
