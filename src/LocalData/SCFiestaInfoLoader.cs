/*
 * Turns the "SCFiestaInfo" data from dataSrc into a FlatBuffers table cached in tbObject, then
 * into a Hashtable keyed by row id in dataTable. LoadDataFromFile is the entry point and triggers
 * LoadTBFromFile itself when the cache is empty.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaInfo table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaInfoLoader : BasicDataLoader
	{
		public SCFiestaInfoLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaInfoTB Load_SCFiestaInfoTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaInfoTB.GetRootAsSCFiestaInfoTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaInfo");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaInfoTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// No bytes means no map: dataTable keeps whatever it held before.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaInfoTB)this.tbObject;
				if (obj.SCFiestaInfoTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaInfoTBSLength; i++)
					{
						var val = obj.SCFiestaInfoTBS(i);
						// A second row with the same id makes Add throw before dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
