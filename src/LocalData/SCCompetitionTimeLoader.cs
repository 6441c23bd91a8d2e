/*
 * Loads the SCCompetitionTime rows: LoadTBFromFile asks the data source for its bytes and parses a
 * FlatBuffers root, and LoadDataFromFile maps every non-null row by its id into a fresh Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCCompetitionTime table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCCompetitionTimeLoader : BasicDataLoader
	{
		public SCCompetitionTimeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCCompetitionTimeTB Load_SCCompetitionTimeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCCompetitionTimeTB.GetRootAsSCCompetitionTimeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCCompetitionTime");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCCompetitionTimeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Lazy load: if the root was never read, fetch it now; if it is still missing
			// afterwards, dataTable is not touched.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCCompetitionTimeTB)this.tbObject;
				if (obj.SCCompetitionTimeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCCompetitionTimeTBSLength; i++)
					{
						var val = obj.SCCompetitionTimeTBS(i);
						// Example: ids 10, 11, 12 give three entries; a repeated 11 throws.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
