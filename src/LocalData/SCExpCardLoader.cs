/*
 * Fetches the SCExpCard bytes, parses a FlatBuffers root cached in tbObject, and builds dataTable,
 * a Hashtable from each row's id to that row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCExpCard table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCExpCardLoader : BasicDataLoader
	{
		public SCExpCardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCExpCardTB Load_SCExpCardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCExpCardTB.GetRootAsSCExpCardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Skips the fetch once parsed; empty or null bytes cache nothing.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCExpCard");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCExpCardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCExpCardTB)this.tbObject;
				// Zero rows still produce an empty table.
				if (obj.SCExpCardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCExpCardTBSLength; i++)
					{
						var val = obj.SCExpCardTBS(i);
						// Null rows are left out; ids 5 and 5 make Hashtable.Add throw and
						// dataTable stays as it was.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
