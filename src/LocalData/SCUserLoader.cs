/*
 * Turns the "SCUser" bytes from the data source into a cached FlatBuffers root, then into a
 * Hashtable keyed by each row's id. LoadDataFromFile loads the root itself if needed. Empty input
 * leaves the loader without data.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCUser table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCUserLoader : BasicDataLoader
	{
		public SCUserLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCUserTB Load_SCUserTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCUserTB.GetRootAsSCUserTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or zero-length array is treated as no data, and the next call retries.
			byte[] bytes = this.dataSrc("SCUser");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCUserTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCUserTB)this.tbObject;
				if (obj.SCUserTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCUserTBSLength; i++)
					{
						var val = obj.SCUserTBS(i);
						// A duplicate id throws, so the previous dataTable remains.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
