/*
 * Maps each SCMiddlemap row id to its row, using bytes fetched through the delegate with the key
 * "SCMiddlemap". LoadDataFromFile loads and caches the FlatBuffers root through LoadTBFromFile
 * when needed, then iterates the root's row vector.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMiddlemap table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMiddlemapLoader : BasicDataLoader
	{
		public SCMiddlemapLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMiddlemapTB Load_SCMiddlemapTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMiddlemapTB.GetRootAsSCMiddlemapTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMiddlemap");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMiddlemapTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// Without a root the method ends here and dataTable is left untouched.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMiddlemapTB)this.tbObject;
				if (obj.SCMiddlemapTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMiddlemapTBSLength; i++)
					{
						var val = obj.SCMiddlemapTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// The table is swapped in only after it is fully built.
				this.dataTable = table;
			}
		}
	}
}
