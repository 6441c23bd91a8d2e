/*
 * Provides the SCDrop rows keyed by id: the source's bytes are parsed as a FlatBuffers root, then
 * each row is stored in a Hashtable under its id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCDrop table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCDropLoader : BasicDataLoader
	{
		public SCDropLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCDropTB Load_SCDropTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCDropTB.GetRootAsSCDropTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCDrop");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCDropTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// Built locally and assigned last, so an exception from a duplicate id does not
				// expose a half-filled table.
				var table = new Hashtable();
				var obj = (SCDropTB)this.tbObject;
				// With a length of 0 the loop does nothing and an empty table is still assigned.
				if (obj.SCDropTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCDropTBSLength; i++)
					{
						var val = obj.SCDropTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
