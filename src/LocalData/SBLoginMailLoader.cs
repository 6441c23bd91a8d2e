/*
 * Parses the "SBLoginMail" bytes from the injected source into a FlatBuffers root, which is cached
 * in tbObject. Its rows are then copied into a Hashtable in dataTable, keyed by id.
 * LoadDataFromFile runs the parse itself when nothing is cached yet.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBLoginMail table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBLoginMailLoader : BasicDataLoader
	{
		public SBLoginMailLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBLoginMailTB Load_SBLoginMailTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBLoginMailTB.GetRootAsSBLoginMailTB(buffer);
			}
		}

		/// <summary>
		/// Once a root is cached, the source is not asked again, so repeated calls do no extra
		/// work.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBLoginMail");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBLoginMailTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBLoginMailTB)this.tbObject;
				if (obj.SBLoginMailTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBLoginMailTBSLength; i++)
					{
						var val = obj.SBLoginMailTBS(i);
						// Null rows are skipped: rows with ids 4, null, 9 give two entries. A
						// repeated id makes Hashtable.Add throw, and dataTable is then never
						// assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
