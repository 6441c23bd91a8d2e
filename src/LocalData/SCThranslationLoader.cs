/*
 * Fetches "SCThranslation" bytes from the data source, parses them once as a FlatBuffers root, and
 * keeps it in tbObject. LoadDataFromFile builds a Hashtable from row id to row, loading the root
 * on demand. If the source yields nothing, nothing changes.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCThranslation table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCThranslationLoader : BasicDataLoader
	{
		public SCThranslationLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCThranslationTB Load_SCThranslationTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCThranslationTB.GetRootAsSCThranslationTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// After the first successful parse, later calls reuse the cached root.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCThranslation");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCThranslationTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCThranslationTB)this.tbObject;
				if (obj.SCThranslationTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCThranslationTBSLength; i++)
					{
						var val = obj.SCThranslationTBS(i);
						// Null rows are not stored. Two rows with the same id make Hashtable.Add
						// throw before dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
