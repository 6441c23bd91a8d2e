/*
 * Turns the "SFLanguage" bytes from the data source into a FlatBuffers SFLanguageTB root, then
 * into a Hashtable of rows keyed by id. LoadDataFromFile loads the root through LoadTBFromFile
 * when tbObject is null, so it may be called on its own.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFLanguage table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFLanguageLoader : BasicDataLoader
	{
		public SFLanguageLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFLanguageTB Load_SFLanguageTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFLanguageTB.GetRootAsSFLanguageTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFLanguage");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFLanguageTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFLanguageTB)this.tbObject;
				if (obj.SFLanguageTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFLanguageTBSLength; i++)
					{
						var val = obj.SFLanguageTBS(i);
						// Null rows are skipped. A repeated id makes Hashtable.Add throw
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
