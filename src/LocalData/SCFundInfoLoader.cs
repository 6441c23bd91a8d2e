/*
 * Fetches the "SCFundInfo" bytes by name from dataSrc, reads them as a FlatBuffers root table
 * cached in tbObject, and indexes the rows by id into the Hashtable assigned to dataTable.
 * LoadDataFromFile runs LoadTBFromFile itself when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFundInfo table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFundInfoLoader : BasicDataLoader
	{
		public SCFundInfoLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFundInfoTB Load_SCFundInfoTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFundInfoTB.GetRootAsSCFundInfoTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once tbObject holds a table, repeated calls do nothing.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFundInfo");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFundInfoTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFundInfoTB)this.tbObject;
				if (obj.SCFundInfoTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFundInfoTBSLength; i++)
					{
						var val = obj.SCFundInfoTBS(i);
						// Null rows are left out; a repeated id makes Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
