/*
 * Loads SCActivityLotteryGrid rows by name from the supplied delegate and maps each non-null row's
 * id to the row. tbObject holds the FlatBuffers root between calls and is shared by the loading
 * and indexing steps.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityLotteryGrid table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityLotteryGridLoader : BasicDataLoader
	{
		public SCActivityLotteryGridLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityLotteryGridTB Load_SCActivityLotteryGridTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityLotteryGridTB.GetRootAsSCActivityLotteryGridTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Returns at once when a root table is cached, avoiding a second fetch and parse.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityLotteryGrid");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityLotteryGridTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityLotteryGridTB)this.tbObject;
				if (obj.SCActivityLotteryGridTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityLotteryGridTBSLength; i++)
					{
						var val = obj.SCActivityLotteryGridTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Each call builds a new Hashtable from the cached root table, so the source is
				// not consulted again for it.
				this.dataTable = table;
			}
		}
	}
}
