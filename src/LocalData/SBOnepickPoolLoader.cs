/*
 * Loads the "SBOnepickPool" bytes through the injected delegate into a FlatBuffers root kept in
 * tbObject. It then builds dataTable, a Hashtable mapping each row's id to the row.
 * LoadDataFromFile starts from either state because it loads the root lazily.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBOnepickPool table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBOnepickPoolLoader : BasicDataLoader
	{
		public SBOnepickPoolLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBOnepickPoolTB Load_SBOnepickPoolTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBOnepickPoolTB.GetRootAsSBOnepickPoolTB(buffer);
			}
		}

		/// <summary>
		/// Because of the early return, the source is read at most once per loader while the parse
		/// succeeds.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBOnepickPool");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBOnepickPoolTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBOnepickPoolTB)this.tbObject;
				if (obj.SBOnepickPoolTBSLength >= 0)
				{
					// Index order follows the FlatBuffers vector; five stored rows give i = 0..4,
					// and a null row is skipped.
					for (int i = 0; i < obj.SBOnepickPoolTBSLength; i++)
					{
						var val = obj.SBOnepickPoolTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
