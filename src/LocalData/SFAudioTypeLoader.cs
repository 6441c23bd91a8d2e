/*
 * Indexes the SFAudioType table by row id. LoadTBFromFile asks the delegate for the bytes and
 * keeps the FlatBuffers root in tbObject, and LoadDataFromFile walks that root's rows into a fresh
 * Hashtable, loading the root first if it is absent.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFAudioType table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFAudioTypeLoader : BasicDataLoader
	{
		public SFAudioTypeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFAudioTypeTB Load_SFAudioTypeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFAudioTypeTB.GetRootAsSFAudioTypeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// An existing root short-circuits the method, so a later data source change is not
			// picked up while tbObject is set.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFAudioType");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFAudioTypeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFAudioTypeTB)this.tbObject;
				if (obj.SFAudioTypeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFAudioTypeTBSLength; i++)
					{
						var val = obj.SFAudioTypeTBS(i);
						// Each row's id is the key; two rows sharing an id make Hashtable.Add
						// throw, and no table is stored.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
