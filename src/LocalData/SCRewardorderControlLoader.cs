/*
 * Fetches "SCRewardorderControl" through the data source delegate, reads it as an
 * SCRewardorderControlTB FlatBuffers root and indexes its rows by id. The root is kept in tbObject
 * so the bytes are fetched and parsed only once. LoadDataFromFile loads that root if it is absent,
 * then builds and assigns a fresh Hashtable to dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRewardorderControl table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRewardorderControlLoader : BasicDataLoader
	{
		public SCRewardorderControlLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRewardorderControlTB Load_SCRewardorderControlTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRewardorderControlTB.GetRootAsSCRewardorderControlTB(buffer);
			}
		}

		/// <summary>
		/// The early return keeps a cached root from being replaced by a second fetch.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRewardorderControl");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRewardorderControlTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRewardorderControlTB)this.tbObject;
				if (obj.SCRewardorderControlTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRewardorderControlTBSLength; i++)
					{
						var val = obj.SCRewardorderControlTBS(i);
						// Each non-null row is keyed by its id; two rows with one id make
						// Hashtable.Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
