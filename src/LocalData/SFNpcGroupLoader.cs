/*
 * Fetches the "SFNpcGroup" bytes from the data source and keeps them as a FlatBuffers root table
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
	/// Loads the SFNpcGroup table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFNpcGroupLoader : BasicDataLoader
	{
		public SFNpcGroupLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFNpcGroupTB Load_SFNpcGroupTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFNpcGroupTB.GetRootAsSFNpcGroupTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Null or empty bytes leave tbObject null, so the next call asks the data source
			// again.
			byte[] bytes = this.dataSrc("SFNpcGroup");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFNpcGroupTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFNpcGroupTB)this.tbObject;
				if (obj.SFNpcGroupTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFNpcGroupTBSLength; i++)
					{
						var val = obj.SFNpcGroupTBS(i);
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
