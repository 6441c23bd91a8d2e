/*
 * Builds an id-keyed Hashtable of SFFiestaHoliday rows. The named bytes come from the injected
 * delegate and are held as a FlatBuffers root in tbObject; LoadDataFromFile fills that root on
 * demand and then walks each row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFiestaHoliday table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFiestaHolidayLoader : BasicDataLoader
	{
		public SFFiestaHolidayLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFiestaHolidayTB Load_SFFiestaHolidayTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFiestaHolidayTB.GetRootAsSFFiestaHolidayTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or empty reply keeps tbObject null, so the next call asks the delegate again.
			byte[] bytes = this.dataSrc("SFFiestaHoliday");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFiestaHolidayTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFiestaHolidayTB)this.tbObject;
				if (obj.SFFiestaHolidayTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFiestaHolidayTBSLength; i++)
					{
						var val = obj.SFFiestaHolidayTBS(i);
						// With 3 rows of which 1 is null, 2 entries go in; a repeated id makes Add
						// throw and leaves dataTable as it was.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
