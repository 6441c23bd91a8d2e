/*
 * Turns the "SCFightCopyXinhaiBoss" bytes from dataSrc into a FlatBuffers root table stored in
 * tbObject, then copies every non-null row into a Hashtable keyed by its id and assigns it to
 * dataTable. LoadDataFromFile calls LoadTBFromFile first whenever tbObject is empty.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFightCopyXinhaiBoss table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFightCopyXinhaiBossLoader : BasicDataLoader
	{
		public SCFightCopyXinhaiBossLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFightCopyXinhaiBossTB Load_SCFightCopyXinhaiBossTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFightCopyXinhaiBossTB.GetRootAsSCFightCopyXinhaiBossTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFightCopyXinhaiBoss");
			// Zero-length or missing data skips parsing, keeping tbObject null.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFightCopyXinhaiBossTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFightCopyXinhaiBossTB)this.tbObject;
				if (obj.SCFightCopyXinhaiBossTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFightCopyXinhaiBossTBSLength; i++)
					{
						var val = obj.SCFightCopyXinhaiBossTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Set only after all rows are added, so a failed Add leaves the old dataTable.
				this.dataTable = table;
			}
		}
	}
}
