/*
 * Loads the "SCMindExp" table from the byte delegate as a FlatBuffers root and indexes its rows by
 * id in a Hashtable. LoadTBFromFile is the fetch-and-parse step and caches its result;
 * LoadDataFromFile runs it when needed and then fills dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMindExp table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMindExpLoader : BasicDataLoader
	{
		public SCMindExpLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMindExpTB Load_SCMindExpTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMindExpTB.GetRootAsSCMindExpTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// An empty or null result means no table was available, and nothing is cached.
			byte[] bytes = this.dataSrc("SCMindExp");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMindExpTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMindExpTB)this.tbObject;
				if (obj.SCMindExpTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMindExpTBSLength; i++)
					{
						var val = obj.SCMindExpTBS(i);
						// Ids must be unique, because Hashtable.Add throws on a repeat.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
