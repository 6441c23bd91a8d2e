/*
 * Turns SFFetterGet bytes from the constructor's delegate into a FlatBuffers root cached in
 * tbObject, then builds a Hashtable mapping each non-null row to its id. LoadDataFromFile loads
 * the root itself when none exists.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFetterGet table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFetterGetLoader : BasicDataLoader
	{
		public SFFetterGetLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFetterGetTB Load_SFFetterGetTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFetterGetTB.GetRootAsSFFetterGetTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The table name is the only key passed to the delegate; an empty or null reply leaves
			// everything unset.
			byte[] bytes = this.dataSrc("SFFetterGet");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFetterGetTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFetterGetTB)this.tbObject;
				if (obj.SFFetterGetTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFetterGetTBSLength; i++)
					{
						var val = obj.SFFetterGetTBS(i);
						// A second row with an existing id makes Hashtable.Add throw, and
						// dataTable is not replaced.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
