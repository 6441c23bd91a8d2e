/*
 * Loads the "SCMineOpen" blob through the constructor's data source, wraps it as a FlatBuffers
 * root, and maps each row's id to the row in dataTable. The root lives in tbObject, which
 * LoadTBFromFile fills once and LoadDataFromFile reads.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMineOpen table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMineOpenLoader : BasicDataLoader
	{
		public SCMineOpenLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMineOpenTB Load_SCMineOpenTB(byte[] bytes)
		{
			// Null and empty arrays both give null.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMineOpenTB.GetRootAsSCMineOpenTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMineOpen");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMineOpenTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMineOpenTB)this.tbObject;
				if (obj.SCMineOpenTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMineOpenTBSLength; i++)
					{
						var val = obj.SCMineOpenTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// dataTable is assigned even when the root holds no rows, which gives an empty
				// table.
				this.dataTable = table;
			}
		}
	}
}
