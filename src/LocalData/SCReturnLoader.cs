/*
 * Loads the "SCReturn" bytes from the data source, parses them as an SCReturnTB FlatBuffers root
 * and maps each row's id to the row in a Hashtable. tbObject holds the parsed root and
 * short-circuits later loads. LoadDataFromFile depends on that cached root and assigns dataTable
 * only when it exists.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCReturn table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCReturnLoader : BasicDataLoader
	{
		public SCReturnLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCReturnTB Load_SCReturnTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCReturnTB.GetRootAsSCReturnTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCReturn");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCReturnTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// With no source data this block is skipped and any earlier dataTable is kept.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCReturnTB)this.tbObject;
				// A length of 0 skips the loop, so an empty table is still assigned.
				if (obj.SCReturnTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCReturnTBSLength; i++)
					{
						var val = obj.SCReturnTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
