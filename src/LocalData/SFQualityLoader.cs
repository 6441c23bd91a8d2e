/*
 * Fetches the SFQuality table's bytes from the data source and reads them as a flat-buffer root
 * held in tbObject. Each non-null row is then copied into a Hashtable under its id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFQuality table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFQualityLoader : BasicDataLoader
	{
		public SFQualityLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFQualityTB Load_SFQualityTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFQualityTB.GetRootAsSFQualityTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFQuality");
			// Only non-empty bytes are parsed; otherwise tbObject stays null and a later call
			// retries.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFQualityTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFQualityTB)this.tbObject;
				if (obj.SFQualityTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFQualityTBSLength; i++)
					{
						var val = obj.SFQualityTBS(i);
						// Two rows sharing an id make Add throw and stop the fill before dataTable
						// is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
