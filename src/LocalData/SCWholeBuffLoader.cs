/*
 * Loads the "SCWholeBuff" bytes from the injected data source as a FlatBuffers root and caches it.
 * LoadDataFromFile then maps each non-null row by id into a fresh Hashtable. If no root can be
 * loaded, dataTable is left untouched.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCWholeBuff table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCWholeBuffLoader : BasicDataLoader
	{
		public SCWholeBuffLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for null or empty input. LoadTBFromFile already skips that case.
		/// </summary>
		private SCWholeBuffTB Load_SCWholeBuffTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCWholeBuffTB.GetRootAsSCWholeBuffTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCWholeBuff");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCWholeBuffTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCWholeBuffTB)this.tbObject;
				if (obj.SCWholeBuffTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCWholeBuffTBSLength; i++)
					{
						var val = obj.SCWholeBuffTBS(i);
						// Null rows are skipped, and a repeated id makes Hashtable.Add throw
						// before the table is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
