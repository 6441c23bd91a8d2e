/*
 * Builds the SFPlotMainCharacter lookup. Bytes fetched by table name from the data source are read
 * as a flat-buffer root table, and each non-null row goes into a Hashtable under its id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFPlotMainCharacter table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFPlotMainCharacterLoader : BasicDataLoader
	{
		public SFPlotMainCharacterLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFPlotMainCharacterTB Load_SFPlotMainCharacterTB(byte[] bytes)
		{
			// Guards direct calls too, though LoadTBFromFile already passes only non-empty arrays.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFPlotMainCharacterTB.GetRootAsSFPlotMainCharacterTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFPlotMainCharacter");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFPlotMainCharacterTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Loads the root table lazily, so this method also works when it is called first.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFPlotMainCharacterTB)this.tbObject;
				if (obj.SFPlotMainCharacterTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFPlotMainCharacterTBSLength; i++)
					{
						var val = obj.SFPlotMainCharacterTBS(i);
						// Null rows are skipped instead of being stored under a key.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
