/*
 * Builds an id-to-row Hashtable for the "SCHeroAssist" table. Bytes come from the data-source
 * delegate, are parsed once into tbObject by LoadTBFromFile, and LoadDataFromFile walks that
 * root's row vector to fill dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroAssist table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroAssistLoader : BasicDataLoader
	{
		public SCHeroAssistLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroAssistTB Load_SCHeroAssistTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroAssistTB.GetRootAsSCHeroAssistTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroAssist");
			// With no bytes tbObject stays null, so the next call asks the source again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroAssistTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroAssistTB)this.tbObject;
				if (obj.SCHeroAssistTBSLength >= 0)
				{
					// Runs over indices 0 to length minus 1; a zero-length vector gives an empty
					// table that still replaces dataTable.
					for (int i = 0; i < obj.SCHeroAssistTBSLength; i++)
					{
						var val = obj.SCHeroAssistTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
