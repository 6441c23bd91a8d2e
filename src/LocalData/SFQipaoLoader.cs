/*
 * Builds a Hashtable of SFQipao rows keyed by id from flat-buffer bytes given by the data source.
 * The parsed root is cached in tbObject and reused by LoadDataFromFile.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFQipao table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFQipaoLoader : BasicDataLoader
	{
		public SFQipaoLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFQipaoTB Load_SFQipaoTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFQipaoTB.GetRootAsSFQipaoTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A second call returns here without touching the data source.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFQipao");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFQipaoTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFQipaoTB)this.tbObject;
				if (obj.SFQipaoTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFQipaoTBSLength; i++)
					{
						var val = obj.SFQipaoTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// With zero rows the table is empty but still assigned, so dataTable is not null
				// afterwards.
				this.dataTable = table;
			}
		}
	}
}
