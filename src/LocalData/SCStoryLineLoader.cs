/*
 * Turns the "SCStoryLine" bytes from the data source into a FlatBuffers root table, caches it, and
 * builds a Hashtable from row id to row. Building the table loads the root on demand. If the
 * source yields nothing, neither tbObject nor dataTable changes.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCStoryLine table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCStoryLineLoader : BasicDataLoader
	{
		public SCStoryLineLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCStoryLineTB Load_SCStoryLineTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCStoryLineTB.GetRootAsSCStoryLineTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// The early return keeps the first parsed root and ignores any later data.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCStoryLine");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCStoryLineTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCStoryLineTB)this.tbObject;
				if (obj.SCStoryLineTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCStoryLineTBSLength; i++)
					{
						var val = obj.SCStoryLineTBS(i);
						// Rows that read back as null are left out. A repeated id throws from
						// Hashtable.Add before dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
