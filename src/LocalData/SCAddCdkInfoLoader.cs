/*
 * Reads the "SCAddCdkInfo" bytes through the data source, keeps a FlatBuffers root view in
 * tbObject, and maps every non-null row's id to the row in dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCAddCdkInfo table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCAddCdkInfoLoader : BasicDataLoader
	{
		public SCAddCdkInfoLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for null or empty bytes; otherwise the rows are read on demand from the
		/// wrapped array.
		/// </summary>
		private SCAddCdkInfoTB Load_SCAddCdkInfoTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCAddCdkInfoTB.GetRootAsSCAddCdkInfoTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// An already loaded table is kept, so the source is not queried twice.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCAddCdkInfo");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCAddCdkInfoTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCAddCdkInfoTB)this.tbObject;
				if (obj.SCAddCdkInfoTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCAddCdkInfoTBSLength; i++)
					{
						var val = obj.SCAddCdkInfoTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
