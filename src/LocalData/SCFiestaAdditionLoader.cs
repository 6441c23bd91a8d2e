/*
 * Loads the "SCFiestaAddition" table in two stages: LoadTBFromFile fetches and parses the bytes
 * once into tbObject, and LoadDataFromFile builds an id-keyed Hashtable of the rows into
 * dataTable. The second stage runs the first itself if needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaAddition table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaAdditionLoader : BasicDataLoader
	{
		public SCFiestaAdditionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaAdditionTB Load_SCFiestaAdditionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaAdditionTB.GetRootAsSCFiestaAdditionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaAddition");
			// Null or zero-length input leaves tbObject null, so a later call retries the fetch.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaAdditionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaAdditionTB)this.tbObject;
				if (obj.SCFiestaAdditionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaAdditionTBSLength; i++)
					{
						var val = obj.SCFiestaAdditionTBS(i);
						// Rows read as null are skipped; a duplicate id makes Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
