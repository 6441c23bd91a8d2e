/*
 * Fetches the "SCActivityGrid" bytes by name, caches a FlatBuffers root view of them in tbObject,
 * and fills dataTable with every non-null row keyed by its id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityGrid table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityGridLoader : BasicDataLoader
	{
		public SCActivityGridLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null on null or zero-length input; any other array is wrapped in a ByteBuffer
		/// and read from its root offset.
		/// </summary>
		private SCActivityGridTB Load_SCActivityGridTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityGridTB.GetRootAsSCActivityGridTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityGrid");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityGridTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityGridTB)this.tbObject;
				if (obj.SCActivityGridTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityGridTBSLength; i++)
					{
						var val = obj.SCActivityGridTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// With zero rows this still stores an empty Hashtable, unlike a missing source,
				// which leaves dataTable untouched.
				this.dataTable = table;
			}
		}
	}
}
