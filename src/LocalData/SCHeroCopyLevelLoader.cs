/*
 * Parses the "SCHeroCopyLevel" bytes from the data source into a FlatBuffers root kept in
 * tbObject, then indexes its rows by id into dataTable. LoadDataFromFile loads the root itself
 * when it is missing, and leaves dataTable alone if no data arrives.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroCopyLevel table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroCopyLevelLoader : BasicDataLoader
	{
		public SCHeroCopyLevelLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroCopyLevelTB Load_SCHeroCopyLevelTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroCopyLevelTB.GetRootAsSCHeroCopyLevelTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroCopyLevel");
			// Null or empty bytes skip parsing, leaving tbObject null.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroCopyLevelTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// dataTable is only replaced by a completely filled table, never by a partial one.
				var table = new Hashtable();
				var obj = (SCHeroCopyLevelTB)this.tbObject;
				if (obj.SCHeroCopyLevelTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroCopyLevelTBSLength; i++)
					{
						var val = obj.SCHeroCopyLevelTBS(i);
						// A repeated id makes Hashtable.Add throw, which ends the build before
						// dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
