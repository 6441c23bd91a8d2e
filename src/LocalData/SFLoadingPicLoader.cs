/*
 * Fetches the "SFLoadingPic" bytes from the data source and keeps them as a FlatBuffers root table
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
	/// Loads the SFLoadingPic table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFLoadingPicLoader : BasicDataLoader
	{
		public SFLoadingPicLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFLoadingPicTB Load_SFLoadingPicTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFLoadingPicTB.GetRootAsSFLoadingPicTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Null or empty bytes leave tbObject null, so the next call asks the data source
			// again.
			byte[] bytes = this.dataSrc("SFLoadingPic");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFLoadingPicTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFLoadingPicTB)this.tbObject;
				if (obj.SFLoadingPicTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFLoadingPicTBSLength; i++)
					{
						var val = obj.SFLoadingPicTBS(i);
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
