/*
 * Fetches the "SCSign" bytes through the data source, parses them as an SCSignTB FlatBuffers root
 * and indexes its rows by id in a Hashtable. LoadTBFromFile caches the root in tbObject and
 * returns once it is set. LoadDataFromFile calls it on demand and then replaces dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSign table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSignLoader : BasicDataLoader
	{
		public SCSignLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCSignTB Load_SCSignTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSignTB.GetRootAsSCSignTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCSign");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSignTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the source returned no data, dataTable keeps whatever it held before.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSignTB)this.tbObject;
				if (obj.SCSignTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSignTBSLength; i++)
					{
						var val = obj.SCSignTBS(i);
						// A duplicate id throws from Hashtable.Add and aborts the rebuild.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
