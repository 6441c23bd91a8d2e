/*
 * Reads the "SCMissionDay" bytes from the injected source, parses them into a FlatBuffers root and
 * indexes the rows by id. The methods share tbObject and dataTable: LoadTBFromFile sets the former
 * once, and LoadDataFromFile rebuilds the latter on each call that finds a root.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMissionDay table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMissionDayLoader : BasicDataLoader
	{
		public SCMissionDayLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMissionDayTB Load_SCMissionDayTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMissionDayTB.GetRootAsSCMissionDayTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMissionDay");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMissionDayTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// No root means no data, so dataTable keeps its previous value.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMissionDayTB)this.tbObject;
				if (obj.SCMissionDayTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMissionDayTBSLength; i++)
					{
						var val = obj.SCMissionDayTBS(i);
						// Null rows are skipped.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
