/*
 * Parses the SCCompetition bytes from the data source into a FlatBuffers root, caches it in
 * tbObject, and builds dataTable as a Hashtable from each row's id to the row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCCompetition table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCCompetitionLoader : BasicDataLoader
	{
		public SCCompetitionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCCompetitionTB Load_SCCompetitionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCCompetitionTB.GetRootAsSCCompetitionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCCompetition");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCCompetitionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// A new Hashtable is filled and assigned only at the end, so a throw mid-loop
				// leaves the previous dataTable in place; zero rows still assign an empty table.
				var table = new Hashtable();
				var obj = (SCCompetitionTB)this.tbObject;
				if (obj.SCCompetitionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCCompetitionTBSLength; i++)
					{
						var val = obj.SCCompetitionTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
