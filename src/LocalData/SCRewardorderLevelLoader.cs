/*
 * Obtains the "SCRewardorderLevel" bytes from the injected data source, parses them into an
 * SCRewardorderLevelTB FlatBuffers root and fills a Hashtable keyed by row id. tbObject caches the
 * root, and LoadTBFromFile is a no-op once it is set. LoadDataFromFile relies on that cache and
 * rebuilds dataTable on each call.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRewardorderLevel table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRewardorderLevelLoader : BasicDataLoader
	{
		public SCRewardorderLevelLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRewardorderLevelTB Load_SCRewardorderLevelTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRewardorderLevelTB.GetRootAsSCRewardorderLevelTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRewardorderLevel");
			// Only a non-empty byte array reaches the parser; otherwise tbObject remains null.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRewardorderLevelTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRewardorderLevelTB)this.tbObject;
				if (obj.SCRewardorderLevelTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRewardorderLevelTBSLength; i++)
					{
						var val = obj.SCRewardorderLevelTBS(i);
						// Null rows are ignored; a repeated id throws, so dataTable keeps its
						// previous value.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
