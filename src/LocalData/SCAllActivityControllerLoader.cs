/*
 * Indexes SCAllActivityController rows by id. The constructor's delegate is asked for bytes by
 * that name, and the resulting FlatBuffers root table is cached in tbObject. LoadDataFromFile
 * loads it when absent, then fills a new Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCAllActivityController table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCAllActivityControllerLoader : BasicDataLoader
	{
		public SCAllActivityControllerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCAllActivityControllerTB Load_SCAllActivityControllerTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCAllActivityControllerTB.GetRootAsSCAllActivityControllerTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Null or zero-length bytes mean no parse, and tbObject stays null.
			byte[] bytes = this.dataSrc("SCAllActivityController");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCAllActivityControllerTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCAllActivityControllerTB)this.tbObject;
				if (obj.SCAllActivityControllerTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCAllActivityControllerTBSLength; i++)
					{
						var val = obj.SCAllActivityControllerTBS(i);
						// Null rows are omitted; a duplicate id throws and leaves dataTable
						// unchanged.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
