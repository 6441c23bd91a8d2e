/*
 * Reads "SCPrivilege" bytes from the data source, parses them as a FlatBuffers root table, and
 * stores each row in a Hashtable under its id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPrivilege table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPrivilegeLoader : BasicDataLoader
	{
		public SCPrivilegeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPrivilegeTB Load_SCPrivilegeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPrivilegeTB.GetRootAsSCPrivilegeTB(buffer);
			}
		}

		/// <summary>
		/// Skips all work once tbObject holds a parsed table.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPrivilege");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPrivilegeTB(bytes);
		}

		/// <summary>
		/// Calls LoadTBFromFile when nothing is parsed; two non-null rows with ids 1 and 2 give a
		/// table of two entries.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPrivilegeTB)this.tbObject;
				if (obj.SCPrivilegeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPrivilegeTBSLength; i++)
					{
						var val = obj.SCPrivilegeTBS(i);
						// Null rows are not added.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
