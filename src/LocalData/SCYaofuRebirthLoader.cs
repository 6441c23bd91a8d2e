/*
 * Parses the "SCYaofuRebirth" bytes from the injected data source into a cached FlatBuffers root,
 * then builds an id-keyed Hashtable of its rows. LoadDataFromFile loads the root itself if needed.
 * For example, ids 2 and 8 give two entries, and null rows give none.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCYaofuRebirth table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCYaofuRebirthLoader : BasicDataLoader
	{
		public SCYaofuRebirthLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCYaofuRebirthTB Load_SCYaofuRebirthTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCYaofuRebirthTB.GetRootAsSCYaofuRebirthTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A root that is already cached is reused instead of being parsed again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCYaofuRebirth");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCYaofuRebirthTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCYaofuRebirthTB)this.tbObject;
				if (obj.SCYaofuRebirthTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCYaofuRebirthTBSLength; i++)
					{
						var val = obj.SCYaofuRebirthTBS(i);
						// A duplicate id makes Hashtable.Add throw, which leaves dataTable
						// unchanged.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
