/*
 * Fetches "SCActivityMission" through the source delegate, holds the FlatBuffers root table in
 * tbObject, and fills dataTable with rows keyed by id. LoadDataFromFile needs no prior call, since
 * it triggers the table load itself.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityMission table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityMissionLoader : BasicDataLoader
	{
		public SCActivityMissionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityMissionTB Load_SCActivityMissionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityMissionTB.GetRootAsSCActivityMissionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Cached root tables are reused, so the source is consulted only until one parse
			// succeeds.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityMission");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityMissionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityMissionTB)this.tbObject;
				if (obj.SCActivityMissionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityMissionTBSLength; i++)
					{
						var val = obj.SCActivityMissionTBS(i);
						// A repeated id makes Hashtable.Add throw, so dataTable is not set for
						// that call.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
