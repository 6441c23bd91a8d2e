/*
 * Parses the "SCHeroSkin" bytes from the data source into a FlatBuffers root held in tbObject,
 * then fills dataTable with each row keyed by its id. LoadDataFromFile parses on demand and builds
 * a new Hashtable each time.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroSkin table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroSkinLoader : BasicDataLoader
	{
		public SCHeroSkinLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroSkinTB Load_SCHeroSkinTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroSkinTB.GetRootAsSCHeroSkinTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached root stops any further data-source reads.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroSkin");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroSkinTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroSkinTB)this.tbObject;
				if (obj.SCHeroSkinTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroSkinTBSLength; i++)
					{
						// Null rows are skipped, so entry count can be below the row count.
						var val = obj.SCHeroSkinTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
