/*
 * Fetches the "SCHundredControl" bytes from the data-source delegate, parses them as a FlatBuffers
 * root cached in tbObject, and indexes its rows by id into dataTable. LoadDataFromFile does the
 * parse itself when needed and leaves dataTable alone when the source has nothing.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHundredControl table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHundredControlLoader : BasicDataLoader
	{
		public SCHundredControlLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHundredControlTB Load_SCHundredControlTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHundredControlTB.GetRootAsSCHundredControlTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHundredControl");
			// Null or empty bytes skip parsing, so tbObject stays null and a later call retries.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHundredControlTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHundredControlTB)this.tbObject;
				if (obj.SCHundredControlTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHundredControlTBSLength; i++)
					{
						var val = obj.SCHundredControlTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Only a fully built table is assigned; a duplicate id throws from Add before this
				// line.
				this.dataTable = table;
			}
		}
	}
}
