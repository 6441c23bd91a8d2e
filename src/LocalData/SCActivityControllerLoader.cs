/*
 * Reads the "SCActivityController" bytes from the supplied source, exposes them as a FlatBuffers
 * root table in tbObject, and builds dataTable keyed by each row's id. LoadDataFromFile calls
 * LoadTBFromFile itself when tbObject is unset.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityController table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityControllerLoader : BasicDataLoader
	{
		public SCActivityControllerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityControllerTB Load_SCActivityControllerTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityControllerTB.GetRootAsSCActivityControllerTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Keeps an already parsed table, so later calls never query the data source again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityController");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityControllerTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityControllerTB)this.tbObject;
				if (obj.SCActivityControllerTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityControllerTBSLength; i++)
					{
						var val = obj.SCActivityControllerTBS(i);
						// Null rows are skipped; a repeated id makes Hashtable.Add throw, leaving
						// dataTable unassigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
