/*
 * Loads "SCFiestaLevel" by asking dataSrc for its bytes, parsing them into a FlatBuffers root
 * table stored in tbObject, and mapping every non-null row by id into the Hashtable assigned to
 * dataTable. LoadDataFromFile performs the parse step first if needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaLevel table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaLevelLoader : BasicDataLoader
	{
		public SCFiestaLevelLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaLevelTB Load_SCFiestaLevelTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaLevelTB.GetRootAsSCFiestaLevelTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once parsed, the table is reused and dataSrc is not consulted again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaLevel");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaLevelTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaLevelTB)this.tbObject;
				if (obj.SCFiestaLevelTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaLevelTBSLength; i++)
					{
						var val = obj.SCFiestaLevelTBS(i);
						// Add throws for an id already in the map, so ids must be unique across
						// rows.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
