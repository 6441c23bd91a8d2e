/*
 * Reads the "SFActivityDialogGroup" bytes from the constructor's data source, parses them once as
 * a FlatBuffers root, and caches it. LoadDataFromFile builds a Hashtable from row id to row,
 * calling LoadTBFromFile when tbObject is null. An empty source leaves the loader without data.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFActivityDialogGroup table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFActivityDialogGroupLoader : BasicDataLoader
	{
		public SFActivityDialogGroupLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for null or empty input. Only non-empty bytes are wrapped and read as a
		/// root.
		/// </summary>
		private SFActivityDialogGroupTB Load_SFActivityDialogGroupTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFActivityDialogGroupTB.GetRootAsSFActivityDialogGroupTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// If this yields nothing usable, no root is cached and the next call asks again.
			byte[] bytes = this.dataSrc("SFActivityDialogGroup");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFActivityDialogGroupTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFActivityDialogGroupTB)this.tbObject;
				if (obj.SFActivityDialogGroupTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFActivityDialogGroupTBSLength; i++)
					{
						var val = obj.SFActivityDialogGroupTBS(i);
						// A duplicate id throws from Hashtable.Add, so the earlier dataTable
						// remains.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
