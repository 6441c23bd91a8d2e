/*
 * Reads the flat-buffer table named SFPersonalGoalsShow through the data source given to the
 * constructor and turns its rows into a Hashtable keyed by row id. LoadTBFromFile caches the root
 * table in tbObject. LoadDataFromFile reuses that root, and calls LoadTBFromFile itself when it is
 * still unset.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFPersonalGoalsShow table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFPersonalGoalsShowLoader : BasicDataLoader
	{
		public SFPersonalGoalsShowLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFPersonalGoalsShowTB Load_SFPersonalGoalsShowTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFPersonalGoalsShowTB.GetRootAsSFPersonalGoalsShowTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The table name is the key passed to the data source.
			byte[] bytes = this.dataSrc("SFPersonalGoalsShow");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFPersonalGoalsShowTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFPersonalGoalsShowTB)this.tbObject;
				if (obj.SFPersonalGoalsShowTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFPersonalGoalsShowTBSLength; i++)
					{
						var val = obj.SFPersonalGoalsShowTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
