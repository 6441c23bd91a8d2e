/*
 * Reads the "SCRaretreasureConsume" bytes from the data source, parses them as a FlatBuffers root
 * table, and indexes its non-null rows by id in a Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRaretreasureConsume table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRaretreasureConsumeLoader : BasicDataLoader
	{
		public SCRaretreasureConsumeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRaretreasureConsumeTB Load_SCRaretreasureConsumeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRaretreasureConsumeTB.GetRootAsSCRaretreasureConsumeTB(buffer);
			}
		}

		/// <summary>
		/// Returns early once tbObject is set, so the source is not read again; null or empty bytes
		/// keep it null.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRaretreasureConsume");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRaretreasureConsumeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// Filled locally and assigned last, so a duplicate id that makes Hashtable.Add
				// throw leaves dataTable unchanged.
				var table = new Hashtable();
				var obj = (SCRaretreasureConsumeTB)this.tbObject;
				if (obj.SCRaretreasureConsumeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRaretreasureConsumeTBSLength; i++)
					{
						var val = obj.SCRaretreasureConsumeTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Zero rows give an empty table.
				this.dataTable = table;
			}
		}
	}
}
