/*
 * Loads SFFiestaFightDes rows from delegate-supplied bytes into a FlatBuffers root cached in
 * tbObject, then copies every non-null row into a Hashtable keyed by id. The two overrides share
 * tbObject, so once the root is stored the delegate is not called again.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFiestaFightDes table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFiestaFightDesLoader : BasicDataLoader
	{
		public SFFiestaFightDesLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or empty input gives null, keeping the root accessor away from empty arrays.
		/// </summary>
		private SFFiestaFightDesTB Load_SFFiestaFightDesTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFiestaFightDesTB.GetRootAsSFFiestaFightDesTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFiestaFightDes");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFiestaFightDesTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFiestaFightDesTB)this.tbObject;
				if (obj.SFFiestaFightDesTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFiestaFightDesTBSLength; i++)
					{
						var val = obj.SFFiestaFightDesTBS(i);
						// Duplicate ids make Hashtable.Add throw before dataTable is assigned, so
						// the earlier table is kept.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
