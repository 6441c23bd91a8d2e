/*
 * Loads SCEquipDecompose: the data source's bytes are read as a FlatBuffers root held in tbObject,
 * and LoadDataFromFile copies each non-null row into a Hashtable keyed by id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCEquipDecompose table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCEquipDecomposeLoader : BasicDataLoader
	{
		public SCEquipDecomposeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCEquipDecomposeTB Load_SCEquipDecomposeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCEquipDecomposeTB.GetRootAsSCEquipDecomposeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCEquipDecompose");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCEquipDecomposeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// A fresh table each call; rows at positions 0 and 1 with ids 8 and 3 become
				// entries 8 and 3, with row order not kept.
				var table = new Hashtable();
				var obj = (SCEquipDecomposeTB)this.tbObject;
				if (obj.SCEquipDecomposeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCEquipDecomposeTBSLength; i++)
					{
						var val = obj.SCEquipDecomposeTBS(i);
						// A repeated id throws here, leaving dataTable as it was.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
