/*
 * Reads the "SBServerOpenTime" bytes through the injected delegate and parses them as a
 * FlatBuffers root stored in tbObject. LoadDataFromFile indexes each non-null row by id in a fresh
 * Hashtable held in dataTable. It loads the root first when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBServerOpenTime table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBServerOpenTimeLoader : BasicDataLoader
	{
		public SBServerOpenTimeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBServerOpenTimeTB Load_SBServerOpenTimeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBServerOpenTimeTB.GetRootAsSBServerOpenTimeTB(buffer);
			}
		}

		/// <summary>
		/// Skips the source entirely when tbObject is already set; clearing tbObject elsewhere is
		/// the only way to force a reload.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBServerOpenTime");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBServerOpenTimeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBServerOpenTimeTB)this.tbObject;
				if (obj.SBServerOpenTimeTBSLength >= 0)
				{
					// The loop runs for the vector's length; an empty vector still yields an
					// assigned, empty dataTable.
					for (int i = 0; i < obj.SBServerOpenTimeTBSLength; i++)
					{
						var val = obj.SBServerOpenTimeTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
