/*
 * Provides SCMind rows keyed by id, reading the "SCMind" bytes from the constructor's delegate.
 * The parsed FlatBuffers root is cached in tbObject by LoadTBFromFile, and LoadDataFromFile builds
 * dataTable from it, loading it first if absent.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMind table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMindLoader : BasicDataLoader
	{
		public SCMindLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMindTB Load_SCMindTB(byte[] bytes)
		{
			// Returning null here lets callers treat missing data as no table.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMindTB.GetRootAsSCMindTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMind");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMindTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMindTB)this.tbObject;
				if (obj.SCMindTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMindTBSLength; i++)
					{
						var val = obj.SCMindTBS(i);
						// Example: rows with ids 10, 20 and 30 yield keys 10, 20 and 30.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
