/*
 * Reads the "SCMindSystem" bytes from the constructor's delegate, parses them as a FlatBuffers
 * root kept in tbObject, and exposes its rows in dataTable keyed by id. LoadDataFromFile relies on
 * LoadTBFromFile to populate tbObject on first use.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMindSystem table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMindSystemLoader : BasicDataLoader
	{
		public SCMindSystemLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMindSystemTB Load_SCMindSystemTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMindSystemTB.GetRootAsSCMindSystemTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMindSystem");
			// Because of the null and length check, an empty source leaves tbObject null.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMindSystemTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMindSystemTB)this.tbObject;
				if (obj.SCMindSystemTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMindSystemTBSLength; i++)
					{
						var val = obj.SCMindSystemTBS(i);
						// Each row id must be unique because Hashtable.Add rejects a key already
						// present.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
