/*
 * Reads the SCErrorCodeServer table from the data source as a FlatBuffers root and maps each
 * non-null row by its id into dataTable, fetching and parsing the root only when it is not yet
 * cached.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCErrorCodeServer table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCErrorCodeServerLoader : BasicDataLoader
	{
		public SCErrorCodeServerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCErrorCodeServerTB Load_SCErrorCodeServerTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCErrorCodeServerTB.GetRootAsSCErrorCodeServerTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Returning here keeps the cached root; a failed fetch stores nothing, so another call
			// fetches again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCErrorCodeServer");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCErrorCodeServerTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCErrorCodeServerTB)this.tbObject;
				if (obj.SCErrorCodeServerTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCErrorCodeServerTBSLength; i++)
					{
						var val = obj.SCErrorCodeServerTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Runs only when a root exists; a duplicate id throws earlier and skips this
				// assignment.
				this.dataTable = table;
			}
		}
	}
}
