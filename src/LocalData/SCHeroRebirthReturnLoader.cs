/*
 * Reads the "SCHeroRebirthReturn" bytes through the data-source delegate, parses them as a
 * FlatBuffers table cached in tbObject, and maps each non-null row's id to the row in dataTable.
 * LoadDataFromFile runs LoadTBFromFile first when the root is missing.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroRebirthReturn table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroRebirthReturnLoader : BasicDataLoader
	{
		public SCHeroRebirthReturnLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCHeroRebirthReturnTB Load_SCHeroRebirthReturnTB(byte[] bytes)
		{
			// Null or zero-length arrays return null before any ByteBuffer is made.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroRebirthReturnTB.GetRootAsSCHeroRebirthReturnTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroRebirthReturn");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroRebirthReturnTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// False when the source had no bytes, leaving dataTable as it was.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroRebirthReturnTB)this.tbObject;
				if (obj.SCHeroRebirthReturnTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroRebirthReturnTBSLength; i++)
					{
						var val = obj.SCHeroRebirthReturnTBS(i);
						// Hashtable.Add throws on a repeated id, leaving dataTable unassigned by
						// this call.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
