/*
 * Loads SFFaceControl rows into a Hashtable keyed by id. LoadTBFromFile asks the delegate for the
 * named bytes and keeps the FlatBuffers root in tbObject; LoadDataFromFile reuses that root or
 * loads it, then walks every row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFaceControl table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFaceControlLoader : BasicDataLoader
	{
		public SFFaceControlLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or zero-length bytes return null, so the accessor below only ever sees non-empty
		/// input.
		/// </summary>
		private SFFaceControlTB Load_SFFaceControlTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFaceControlTB.GetRootAsSFFaceControlTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFaceControl");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFaceControlTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFaceControlTB)this.tbObject;
				if (obj.SFFaceControlTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFaceControlTBSLength; i++)
					{
						var val = obj.SFFaceControlTBS(i);
						// Null rows are skipped; 5 rows with none null give 5 entries, unless two
						// share an id, in which case Add throws.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
