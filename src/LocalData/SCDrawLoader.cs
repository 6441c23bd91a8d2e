/*
 * Reads the SCDraw bytes from the data source, parses them as a FlatBuffers root and keeps it in
 * tbObject; LoadDataFromFile then indexes the rows by id into dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCDraw table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCDrawLoader : BasicDataLoader
	{
		public SCDrawLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCDrawTB Load_SCDrawTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCDrawTB.GetRootAsSCDrawTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// The cached root short-circuits this method, and only a non-empty array is parsed, so
			// a failed fetch leaves tbObject null.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCDraw");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCDrawTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCDrawTB)this.tbObject;
				if (obj.SCDrawTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCDrawTBSLength; i++)
					{
						var val = obj.SCDrawTBS(i);
						// Null rows are dropped; a repeated id makes Hashtable.Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
