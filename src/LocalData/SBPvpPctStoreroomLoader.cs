/*
 * Takes the "SBPvpPctStoreroom" bytes from the data-source delegate and parses them into a
 * FlatBuffers root held in tbObject. LoadDataFromFile then maps each non-null row's id to that row
 * in a fresh Hashtable assigned to dataTable. It loads the root first when absent.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBPvpPctStoreroom table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBPvpPctStoreroomLoader : BasicDataLoader
	{
		public SBPvpPctStoreroomLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Builds the FlatBuffers view over the caller's array; the table's rows keep reading from
		/// it afterwards.
		/// </summary>
		private SBPvpPctStoreroomTB Load_SBPvpPctStoreroomTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBPvpPctStoreroomTB.GetRootAsSBPvpPctStoreroomTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBPvpPctStoreroom");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBPvpPctStoreroomTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBPvpPctStoreroomTB)this.tbObject;
				if (obj.SBPvpPctStoreroomTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBPvpPctStoreroomTBSLength; i++)
					{
						var val = obj.SBPvpPctStoreroomTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// This is set only after every row has been added, so an exception in the loop
				// leaves the earlier dataTable in place.
				this.dataTable = table;
			}
		}
	}
}
