/*
 * Parses the "SCFightManual" bytes from dataSrc into a FlatBuffers root table cached in tbObject,
 * then maps each non-null row by id into a Hashtable stored in dataTable. LoadDataFromFile loads
 * tbObject itself first if it is missing.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFightManual table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFightManualLoader : BasicDataLoader
	{
		public SCFightManualLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFightManualTB Load_SCFightManualTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFightManualTB.GetRootAsSCFightManualTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFightManual");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFightManualTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// Still null here means the source returned nothing, so dataTable is left as is.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFightManualTB)this.tbObject;
				if (obj.SCFightManualTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFightManualTBSLength; i++)
					{
						var val = obj.SCFightManualTBS(i);
						// Add throws for a duplicate id, so every id must be unique.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
