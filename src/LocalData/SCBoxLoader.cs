/*
 * Loads the "SCBox" table through the source delegate, caches its FlatBuffers root in tbObject,
 * and indexes the non-null rows by id into dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCBox table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCBoxLoader : BasicDataLoader
	{
		public SCBoxLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null on empty input, else a root view over the bytes.
		/// </summary>
		private SCBoxTB Load_SCBoxTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCBoxTB.GetRootAsSCBoxTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCBox");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCBoxTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Fetching here lets LoadDataFromFile run without a prior LoadTBFromFile call.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCBoxTB)this.tbObject;
				if (obj.SCBoxTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCBoxTBSLength; i++)
					{
						var val = obj.SCBoxTBS(i);
						// Duplicate ids throw from Hashtable.Add, while null rows are skipped.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
