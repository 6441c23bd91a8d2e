/*
 * Builds dataTable for SCActivityLottery. The source delegate returns bytes for that name, a
 * FlatBuffers root view over them is cached in tbObject, and each non-null row is added under its
 * id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityLottery table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityLotteryLoader : BasicDataLoader
	{
		public SCActivityLotteryLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityLotteryTB Load_SCActivityLotteryTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityLotteryTB.GetRootAsSCActivityLotteryTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityLottery");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityLotteryTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// If the fetch again yields nothing, tbObject stays null and the block below is
			// skipped, leaving dataTable as it was.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityLotteryTB)this.tbObject;
				if (obj.SCActivityLotteryTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityLotteryTBSLength; i++)
					{
						var val = obj.SCActivityLotteryTBS(i);
						// Hashtable.Add throws on a repeated id rather than overwriting.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
