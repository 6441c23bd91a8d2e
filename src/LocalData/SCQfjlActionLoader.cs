/*
 * Loads the "SCQfjlAction" bytes from the injected source, parses the FlatBuffers root once, and
 * maps every non-null row's id to the row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCQfjlAction table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCQfjlActionLoader : BasicDataLoader
	{
		public SCQfjlActionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCQfjlActionTB Load_SCQfjlActionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCQfjlActionTB.GetRootAsSCQfjlActionTB(buffer);
			}
		}

		/// <summary>
		/// Early return keeps an existing parsed table; only non-empty bytes reach the parser.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCQfjlAction");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCQfjlActionTB(bytes);
		}

		/// <summary>
		/// For rows with ids 10 and 20 and one null row, the table ends with keys 10 and 20.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCQfjlActionTB)this.tbObject;
				if (obj.SCQfjlActionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCQfjlActionTBSLength; i++)
					{
						var val = obj.SCQfjlActionTBS(i);
						// Duplicate ids make Hashtable.Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
