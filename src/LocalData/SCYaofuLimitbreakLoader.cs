/*
 * Loads the "SCYaofuLimitbreak" bytes from the injected data source into a cached FlatBuffers
 * root. LoadDataFromFile then maps every non-null row by its id, loading the root first when
 * needed. An absent or empty source leaves tbObject and dataTable as they were.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCYaofuLimitbreak table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCYaofuLimitbreakLoader : BasicDataLoader
	{
		public SCYaofuLimitbreakLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or empty input gives null, so no root is read from an empty buffer.
		/// </summary>
		private SCYaofuLimitbreakTB Load_SCYaofuLimitbreakTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCYaofuLimitbreakTB.GetRootAsSCYaofuLimitbreakTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or empty result is not cached, and the next call asks the source again.
			byte[] bytes = this.dataSrc("SCYaofuLimitbreak");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCYaofuLimitbreakTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCYaofuLimitbreakTB)this.tbObject;
				if (obj.SCYaofuLimitbreakTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCYaofuLimitbreakTBSLength; i++)
					{
						var val = obj.SCYaofuLimitbreakTBS(i);
						// A repeated id throws from Hashtable.Add, and the old dataTable is kept.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
