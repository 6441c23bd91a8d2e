/*
 * Turns SFFight11 bytes from the supplied delegate into a FlatBuffers root kept in tbObject, then
 * maps every non-null row to its id in a new Hashtable. Calling LoadDataFromFile alone runs both
 * stages when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight11 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight11Loader : BasicDataLoader
	{
		public SFFight11Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or zero-length bytes return null; otherwise the generated accessor reads the root
		/// table.
		/// </summary>
		private SFFight11TB Load_SFFight11TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight11TB.GetRootAsSFFight11TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight11");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight11TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight11TB)this.tbObject;
				if (obj.SFFight11TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight11TBSLength; i++)
					{
						var val = obj.SFFight11TBS(i);
						// A duplicate id makes Hashtable.Add throw before dataTable is assigned,
						// so the old table stays in place.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
