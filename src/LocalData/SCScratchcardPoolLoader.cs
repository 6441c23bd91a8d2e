/*
 * Loads "SCScratchcardPool" from the data source delegate, reads the bytes as an
 * SCScratchcardPoolTB FlatBuffers root and maps each row id to its row in a Hashtable. tbObject
 * caches the root so the source is queried once after success. LoadDataFromFile relies on that
 * cache and assigns a fresh dataTable on each call.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCScratchcardPool table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCScratchcardPoolLoader : BasicDataLoader
	{
		public SCScratchcardPoolLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCScratchcardPoolTB Load_SCScratchcardPoolTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCScratchcardPoolTB.GetRootAsSCScratchcardPoolTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCScratchcardPool");
			// An empty or null array leaves tbObject null, so later calls fetch again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCScratchcardPoolTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCScratchcardPoolTB)this.tbObject;
				if (obj.SCScratchcardPoolTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCScratchcardPoolTBSLength; i++)
					{
						var val = obj.SCScratchcardPoolTBS(i);
						// Null rows are skipped; a repeated id throws before dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
