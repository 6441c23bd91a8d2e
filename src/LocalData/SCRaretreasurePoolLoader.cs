/*
 * Loads "SCRaretreasurePool" bytes via the injected delegate, parses them once as a FlatBuffers
 * root, and builds an id-to-row Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRaretreasurePool table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRaretreasurePoolLoader : BasicDataLoader
	{
		public SCRaretreasurePoolLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRaretreasurePoolTB Load_SCRaretreasurePoolTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRaretreasurePoolTB.GetRootAsSCRaretreasurePoolTB(buffer);
			}
		}

		/// <summary>
		/// A set tbObject short-circuits; null or empty bytes leave it null so a later call tries
		/// again.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRaretreasurePool");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRaretreasurePoolTB(bytes);
		}

		/// <summary>
		/// When no table can be parsed, dataTable is not assigned.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRaretreasurePoolTB)this.tbObject;
				if (obj.SCRaretreasurePoolTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRaretreasurePoolTBSLength; i++)
					{
						var val = obj.SCRaretreasurePoolTBS(i);
						// Null rows are skipped; a repeated id throws from Hashtable.Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// An empty row vector still assigns an empty table.
				this.dataTable = table;
			}
		}
	}
}
