/*
 * Loads the "SCStrongholdInfo" bytes through the constructor's data source into a cached
 * FlatBuffers root. LoadDataFromFile reuses that root, or loads it first, and maps each non-null
 * row by its id. When the root cannot be loaded, dataTable keeps whatever value it had before.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCStrongholdInfo table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCStrongholdInfoLoader : BasicDataLoader
	{
		public SCStrongholdInfoLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCStrongholdInfoTB Load_SCStrongholdInfoTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCStrongholdInfoTB.GetRootAsSCStrongholdInfoTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or zero-length result is treated as absent: tbObject remains null and a later
			// call retries.
			byte[] bytes = this.dataSrc("SCStrongholdInfo");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCStrongholdInfoTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCStrongholdInfoTB)this.tbObject;
				if (obj.SCStrongholdInfoTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCStrongholdInfoTBSLength; i++)
					{
						var val = obj.SCStrongholdInfoTBS(i);
						// Hashtable.Add rejects a second row with the same id by throwing, so
						// dataTable is not replaced in that case.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
