/*
 * Reads the "SFLanguageCh" bytes through the injected delegate, parses them as a FlatBuffers
 * SFLanguageChTB root, and builds a Hashtable of its rows keyed by id. LoadDataFromFile calls
 * LoadTBFromFile while tbObject is null, and both share the inherited fields.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFLanguageCh table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFLanguageChLoader : BasicDataLoader
	{
		public SFLanguageChLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFLanguageChTB Load_SFLanguageChTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFLanguageChTB.GetRootAsSFLanguageChTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Reached only while tbObject is null. A null or empty result leaves it null so a
			// later call retries.
			byte[] bytes = this.dataSrc("SFLanguageCh");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFLanguageChTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFLanguageChTB)this.tbObject;
				if (obj.SFLanguageChTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFLanguageChTBSLength; i++)
					{
						var val = obj.SFLanguageChTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
