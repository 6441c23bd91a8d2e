/*
 * Builds an id-keyed Hashtable for "SCHeroGetActive" from the data source. LoadTBFromFile fetches
 * and parses the bytes into tbObject once, and LoadDataFromFile iterates that root's rows into a
 * new table assigned to dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroGetActive table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroGetActiveLoader : BasicDataLoader
	{
		public SCHeroGetActiveLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroGetActiveTB Load_SCHeroGetActiveTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroGetActiveTB.GetRootAsSCHeroGetActiveTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroGetActive");
			// Only non-empty bytes are parsed; otherwise tbObject stays null and a later call
			// retries.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroGetActiveTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroGetActiveTB)this.tbObject;
				if (obj.SCHeroGetActiveTBSLength >= 0)
				{
					// Row count zero gives an empty Hashtable that still becomes dataTable.
					for (int i = 0; i < obj.SCHeroGetActiveTBSLength; i++)
					{
						var val = obj.SCHeroGetActiveTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
