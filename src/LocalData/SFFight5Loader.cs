/*
 * Turns the "SFFight5" bytes from the data source into a FlatBuffers SFFight5TB root, then into a
 * Hashtable of rows keyed by id. LoadDataFromFile loads the root through LoadTBFromFile when
 * tbObject is null, and both share the inherited fields.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight5 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight5Loader : BasicDataLoader
	{
		public SFFight5Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight5TB Load_SFFight5TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight5TB.GetRootAsSFFight5TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight5");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight5TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the source gave no bytes, tbObject stays null and dataTable keeps whatever it
			// held before.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight5TB)this.tbObject;
				if (obj.SFFight5TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight5TBSLength; i++)
					{
						var val = obj.SFFight5TBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
