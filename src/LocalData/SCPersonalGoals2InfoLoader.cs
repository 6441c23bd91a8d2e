/*
 * Loads "SCPersonalGoals2Info" bytes, parses them once as a FlatBuffers root, and exposes the rows
 * as a Hashtable keyed by id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPersonalGoals2Info table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPersonalGoals2InfoLoader : BasicDataLoader
	{
		public SCPersonalGoals2InfoLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// The null and empty check repeats LoadTBFromFile's guard, so a direct call with no bytes
		/// returns null rather than parsing.
		/// </summary>
		private SCPersonalGoals2InfoTB Load_SCPersonalGoals2InfoTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPersonalGoals2InfoTB.GetRootAsSCPersonalGoals2InfoTB(buffer);
			}
		}

		/// <summary>
		/// Fetches only while tbObject is null.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPersonalGoals2Info");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPersonalGoals2InfoTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPersonalGoals2InfoTB)this.tbObject;
				if (obj.SCPersonalGoals2InfoTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPersonalGoals2InfoTBSLength; i++)
					{
						var val = obj.SCPersonalGoals2InfoTBS(i);
						// Null rows are skipped; a repeated id makes Hashtable.Add throw and
						// aborts the build before dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
