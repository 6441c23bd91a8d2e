/*
 * Builds an id-keyed Hashtable of SFActivitySort rows from a FlatBuffers table. The bytes come
 * from the delegate given to the constructor, and are fetched at most once while the root object
 * stays set.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFActivitySort table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFActivitySortLoader : BasicDataLoader
	{
		public SFActivitySortLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or zero-length input gives null, so this guard holds even when the method is called
		/// without LoadTBFromFile's own length check.
		/// </summary>
		private SFActivitySortTB Load_SFActivitySortTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFActivitySortTB.GetRootAsSFActivitySortTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFActivitySort");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFActivitySortTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFActivitySortTB)this.tbObject;
				if (obj.SFActivitySortTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFActivitySortTBSLength; i++)
					{
						var val = obj.SFActivitySortTBS(i);
						// A duplicate id makes Hashtable.Add throw, and dataTable then keeps its
						// previous contents because the assignment below is never reached.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
