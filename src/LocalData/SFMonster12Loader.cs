/*
 * Fetches the "SFMonster12" bytes from the data source and keeps them as a FlatBuffers root table
 * in tbObject. It then indexes each non-null row by its id into a Hashtable stored in dataTable.
 * LoadDataFromFile runs LoadTBFromFile first when tbObject is unset.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFMonster12 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFMonster12Loader : BasicDataLoader
	{
		public SFMonster12Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFMonster12TB Load_SFMonster12TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFMonster12TB.GetRootAsSFMonster12TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Null or empty bytes leave tbObject null, so the next call asks the data source
			// again.
			byte[] bytes = this.dataSrc("SFMonster12");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFMonster12TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFMonster12TB)this.tbObject;
				if (obj.SFMonster12TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFMonster12TBSLength; i++)
					{
						var val = obj.SFMonster12TBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// A repeated id makes Hashtable.Add throw before this assignment, so dataTable
				// keeps its earlier value.
				this.dataTable = table;
			}
		}
	}
}
