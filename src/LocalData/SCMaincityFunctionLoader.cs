/*
 * Supplies the SCMaincityFunction rows as an id-indexed Hashtable, reading the raw bytes from the
 * injected delegate under the key "SCMaincityFunction". LoadTBFromFile parses and caches the
 * FlatBuffers root; LoadDataFromFile makes sure that root exists and copies row references into
 * dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMaincityFunction table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMaincityFunctionLoader : BasicDataLoader
	{
		public SCMaincityFunctionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMaincityFunctionTB Load_SCMaincityFunctionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMaincityFunctionTB.GetRootAsSCMaincityFunctionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root short-circuits the load, so the bytes are not fetched again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMaincityFunction");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMaincityFunctionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMaincityFunctionTB)this.tbObject;
				if (obj.SCMaincityFunctionTBSLength >= 0)
				{
					// The row count comes from the root's vector length; zero rows give an empty
					// but assigned table.
					for (int i = 0; i < obj.SCMaincityFunctionTBSLength; i++)
					{
						var val = obj.SCMaincityFunctionTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
