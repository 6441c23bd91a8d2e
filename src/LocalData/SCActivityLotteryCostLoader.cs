/*
 * Turns the data source's "SCActivityLotteryCost" bytes into a FlatBuffers root table, cached in
 * tbObject, and then into a Hashtable of rows keyed by id. Calling LoadDataFromFile alone is
 * enough, because it loads the table first when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityLotteryCost table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityLotteryCostLoader : BasicDataLoader
	{
		public SCActivityLotteryCostLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// The empty-input check repeats the caller's, so this also returns null if called directly
		/// with no bytes.
		/// </summary>
		private SCActivityLotteryCostTB Load_SCActivityLotteryCostTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityLotteryCostTB.GetRootAsSCActivityLotteryCostTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityLotteryCost");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityLotteryCostTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityLotteryCostTB)this.tbObject;
				if (obj.SCActivityLotteryCostTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityLotteryCostTBSLength; i++)
					{
						var val = obj.SCActivityLotteryCostTBS(i);
						// For ids 1, 2 and 5 the loop adds three entries in index order.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
