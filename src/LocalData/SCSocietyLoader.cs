/*
 * Fetches the "SCSociety" bytes through the supplied data source, reads them as an SCSocietyTB
 * FlatBuffers root and builds a Hashtable from each row's id to the row. The root is cached in
 * tbObject after the first successful parse. LoadDataFromFile loads it on demand and then assigns
 * dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSociety table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSocietyLoader : BasicDataLoader
	{
		public SCSocietyLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCSocietyTB Load_SCSocietyTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSocietyTB.GetRootAsSCSocietyTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCSociety");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSocietyTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// When the source had no data, dataTable is not assigned.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSocietyTB)this.tbObject;
				if (obj.SCSocietyTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSocietyTBSLength; i++)
					{
						var val = obj.SCSocietyTBS(i);
						// A repeated id throws from Hashtable.Add before dataTable is replaced.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
