/*
 * Fetches "SCBackFlow" bytes from the source delegate, caches a FlatBuffers root view of them in
 * tbObject, and builds dataTable from every non-null row keyed by its id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCBackFlow table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCBackFlowLoader : BasicDataLoader
	{
		public SCBackFlowLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCBackFlowTB Load_SCBackFlowTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCBackFlowTB.GetRootAsSCBackFlowTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root table ends the call, so only the first successful fetch is parsed.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCBackFlow");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCBackFlowTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCBackFlowTB)this.tbObject;
				if (obj.SCBackFlowTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCBackFlowTBSLength; i++)
					{
						var val = obj.SCBackFlowTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Set only after the loop, so an exception during Add leaves any earlier
				// dataTable.
				this.dataTable = table;
			}
		}
	}
}
