/*
 * Reads the "SCHappyGrowUpControl" bytes from the injected data source, parses them as a
 * FlatBuffers root table, and indexes its rows by id in a Hashtable stored as dataTable.
 * LoadDataFromFile drives the path and calls LoadTBFromFile first while tbObject is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHappyGrowUpControl table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHappyGrowUpControlLoader : BasicDataLoader
	{
		public SCHappyGrowUpControlLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHappyGrowUpControlTB Load_SCHappyGrowUpControlTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHappyGrowUpControlTB.GetRootAsSCHappyGrowUpControlTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A parsed root is kept, so the data source is asked again only until one non-empty
			// load succeeds.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHappyGrowUpControl");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHappyGrowUpControlTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHappyGrowUpControlTB)this.tbObject;
				if (obj.SCHappyGrowUpControlTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHappyGrowUpControlTBSLength; i++)
					{
						var val = obj.SCHappyGrowUpControlTBS(i);
						// Null rows are skipped; Hashtable.Add throws on a repeated id, and since
						// dataTable is assigned after the loop it then keeps its earlier value.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
