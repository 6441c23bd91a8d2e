/*
 * Turns SFAudio bytes from the supplied delegate into a FlatBuffers root, caches that root in
 * tbObject, and then builds an id-to-row Hashtable from it. The two load methods share tbObject,
 * so the bytes are read at most once while it stays set.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFAudio table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFAudioLoader : BasicDataLoader
	{
		public SFAudioLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for null or empty input; otherwise it reads the root table through the
		/// generated GetRootAs accessor.
		/// </summary>
		private SFAudioTB Load_SFAudioTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFAudioTB.GetRootAsSFAudioTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFAudio");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFAudioTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFAudioTB)this.tbObject;
				if (obj.SFAudioTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFAudioTBSLength; i++)
					{
						var val = obj.SFAudioTBS(i);
						// Rows come back null are left out, so a table of 4 rows with 1 null
						// yields 3 keys.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
