/*
 * Reads the SBLevelPool bytes from the data source, parses them once as a FlatBuffers table, and
 * builds a Hashtable of its rows keyed by id; LoadDataFromFile parses first when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBLevelPool table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBLevelPoolLoader : BasicDataLoader
	{
		public SBLevelPoolLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBLevelPoolTB Load_SBLevelPoolTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBLevelPoolTB.GetRootAsSBLevelPoolTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A parsed table is kept, so later calls neither read nor parse again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBLevelPool");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBLevelPoolTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBLevelPoolTB)this.tbObject;
				if (obj.SBLevelPoolTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBLevelPoolTBSLength; i++)
					{
						var val = obj.SBLevelPoolTBS(i);
						// Null rows are skipped; a repeated id makes Hashtable.Add throw
						// ArgumentException before dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
