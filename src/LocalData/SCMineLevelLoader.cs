/*
 * Provides the SCMineLevel rows as a Hashtable keyed by id, using bytes the delegate returns for
 * "SCMineLevel". LoadDataFromFile calls LoadTBFromFile when tbObject is null, so the byte fetch
 * and FlatBuffers parse happen lazily on the first data load.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMineLevel table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMineLevelLoader : BasicDataLoader
	{
		public SCMineLevelLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMineLevelTB Load_SCMineLevelTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMineLevelTB.GetRootAsSCMineLevelTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// This method never replaces an existing root.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMineLevel");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMineLevelTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMineLevelTB)this.tbObject;
				if (obj.SCMineLevelTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMineLevelTBSLength; i++)
					{
						var val = obj.SCMineLevelTBS(i);
						// Example: two non-null rows that both have id 7 make the second Add
						// throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
