/*
 * Loads the SCExpedition rows: the data source's bytes become a FlatBuffers root kept in tbObject,
 * and its rows are indexed by id into dataTable when data is loaded.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCExpedition table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCExpeditionLoader : BasicDataLoader
	{
		public SCExpeditionLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCExpeditionTB Load_SCExpeditionTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCExpeditionTB.GetRootAsSCExpeditionTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// No refetch once cached; a null or empty fetch leaves tbObject null for a later
			// retry.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCExpedition");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCExpeditionTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// Built fresh and assigned last; rows with ids 1, 4 and 9 give three entries.
				var table = new Hashtable();
				var obj = (SCExpeditionTB)this.tbObject;
				if (obj.SCExpeditionTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCExpeditionTBSLength; i++)
					{
						var val = obj.SCExpeditionTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
