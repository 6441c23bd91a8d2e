/*
 * Reads the "SCFiestaEvent" bytes through dataSrc, parses them once into the FlatBuffers root kept
 * in tbObject, and indexes the rows by id into a Hashtable stored as dataTable. LoadDataFromFile
 * loads tbObject first when it is missing.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaEvent table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaEventLoader : BasicDataLoader
	{
		public SCFiestaEventLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaEventTB Load_SCFiestaEventTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaEventTB.GetRootAsSCFiestaEventTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaEvent");
			// Empty or null bytes leave tbObject null, so the next call fetches again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaEventTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaEventTB)this.tbObject;
				if (obj.SCFiestaEventTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaEventTBSLength; i++)
					{
						var val = obj.SCFiestaEventTBS(i);
						// Duplicate ids make Add throw; null rows are ignored and never become
						// keys.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
