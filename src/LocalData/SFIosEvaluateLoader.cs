/*
 * Reads the "SFIosEvaluate" bytes from the injected source and parses them as a FlatBuffers
 * SFIosEvaluateTB root stored in tbObject. LoadDataFromFile copies its non-null rows into a
 * Hashtable keyed by id, calling LoadTBFromFile first while tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFIosEvaluate table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFIosEvaluateLoader : BasicDataLoader
	{
		public SFIosEvaluateLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFIosEvaluateTB Load_SFIosEvaluateTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFIosEvaluateTB.GetRootAsSFIosEvaluateTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root ends the call here, so the source is not queried twice after a
			// successful parse.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFIosEvaluate");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFIosEvaluateTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFIosEvaluateTB)this.tbObject;
				if (obj.SFIosEvaluateTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFIosEvaluateTBSLength; i++)
					{
						var val = obj.SFIosEvaluateTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
