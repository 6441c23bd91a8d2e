/*
 * Reads SFEffect bytes through the constructor's delegate, stores the FlatBuffers root in
 * tbObject, and produces a Hashtable from row id to row. LoadDataFromFile loads the root on
 * demand, so calling it alone is enough.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFEffect table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFEffectLoader : BasicDataLoader
	{
		public SFEffectLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFEffectTB Load_SFEffectTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFEffectTB.GetRootAsSFEffectTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root skips the delegate entirely, so the bytes are read once per loader
			// while tbObject stays set.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFEffect");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFEffectTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFEffectTB)this.tbObject;
				if (obj.SFEffectTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFEffectTBSLength; i++)
					{
						var val = obj.SFEffectTBS(i);
						// Null rows are left out: 3 rows with one null give 2 keys.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
