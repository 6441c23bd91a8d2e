/*
 * Turns bytes fetched under the key "SCMindRandom" into a FlatBuffers root and indexes its rows by
 * id. LoadDataFromFile is the entry point: it invokes LoadTBFromFile when tbObject is null and
 * returns without touching dataTable if parsing was not possible.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMindRandom table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMindRandomLoader : BasicDataLoader
	{
		public SCMindRandomLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMindRandomTB Load_SCMindRandomTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMindRandomTB.GetRootAsSCMindRandomTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once it succeeds, parsing happens at most once per loader instance.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMindRandom");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMindRandomTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMindRandomTB)this.tbObject;
				if (obj.SCMindRandomTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMindRandomTBSLength; i++)
					{
						var val = obj.SCMindRandomTBS(i);
						// Null rows are skipped; a duplicate id throws from Hashtable.Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
