/*
 * Fetches the "SFLandlady" bytes from the data source given at construction and parses them as a
 * FlatBuffers SFLandladyTB root kept in tbObject. LoadDataFromFile maps the root's non-null rows
 * by id into a Hashtable, loading the root first if needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFLandlady table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFLandladyLoader : BasicDataLoader
	{
		public SFLandladyLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFLandladyTB Load_SFLandladyTB(byte[] bytes)
		{
			// Null or empty input yields null rather than a ByteBuffer over nothing.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFLandladyTB.GetRootAsSFLandladyTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFLandlady");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFLandladyTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFLandladyTB)this.tbObject;
				if (obj.SFLandladyTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFLandladyTBSLength; i++)
					{
						var val = obj.SFLandladyTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Zero rows still produce an empty Hashtable here.
				this.dataTable = table;
			}
		}
	}
}
