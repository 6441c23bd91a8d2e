/*
 * Parses the "SFFunctionHelp" bytes from the injected delegate into a FlatBuffers SFFunctionHelpTB
 * root and indexes its rows by id in a Hashtable. LoadTBFromFile fills tbObject, and
 * LoadDataFromFile fills dataTable, calling LoadTBFromFile itself while tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFunctionHelp table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFunctionHelpLoader : BasicDataLoader
	{
		public SFFunctionHelpLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFunctionHelpTB Load_SFFunctionHelpTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFunctionHelpTB.GetRootAsSFFunctionHelpTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFunctionHelp");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFunctionHelpTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFunctionHelpTB)this.tbObject;
				if (obj.SFFunctionHelpTBSLength >= 0)
				{
					// Rows are read by index in stored order. For each duplicate id, Add throws at
					// the second occurrence.
					for (int i = 0; i < obj.SFFunctionHelpTBSLength; i++)
					{
						var val = obj.SFFunctionHelpTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
