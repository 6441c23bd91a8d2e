/*
 * Fetches the "SFHeroProfessionDes" bytes through the injected delegate, parses them as a
 * FlatBuffers SFHeroProfessionDesTB root, and builds a Hashtable of its rows keyed by id.
 * LoadDataFromFile loads the root through LoadTBFromFile while tbObject is null, and both share
 * the inherited fields.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFHeroProfessionDes table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFHeroProfessionDesLoader : BasicDataLoader
	{
		public SFHeroProfessionDesLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFHeroProfessionDesTB Load_SFHeroProfessionDesTB(byte[] bytes)
		{
			// Empty or null input returns null, so no ByteBuffer is built over an empty array.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFHeroProfessionDesTB.GetRootAsSFHeroProfessionDesTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFHeroProfessionDes");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFHeroProfessionDesTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFHeroProfessionDesTB)this.tbObject;
				if (obj.SFHeroProfessionDesTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFHeroProfessionDesTBSLength; i++)
					{
						var val = obj.SFHeroProfessionDesTBS(i);
						// Null rows are skipped. A repeated id makes Add throw ArgumentException.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
