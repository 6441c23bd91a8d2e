/*
 * Reads "SBYaoqi" from the data-source delegate and parses it into a FlatBuffers root stored in
 * tbObject. LoadDataFromFile builds dataTable, a Hashtable from each row's id to the row. It
 * triggers the root load when none is cached.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBYaoqi table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBYaoqiLoader : BasicDataLoader
	{
		public SBYaoqiLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBYaoqiTB Load_SBYaoqiTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBYaoqiTB.GetRootAsSBYaoqiTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBYaoqi");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBYaoqiTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// The lazy load lets this be the only call needed; no bytes from the source means no
			// table.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBYaoqiTB)this.tbObject;
				if (obj.SBYaoqiTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBYaoqiTBSLength; i++)
					{
						var val = obj.SBYaoqiTBS(i);
						// The row itself is stored as the value under its id, and a repeated id
						// throws.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
