/*
 * Fetches the "SCRecharge" bytes through the constructor's data source, opens them as a
 * FlatBuffers SCRechargeTB root and indexes each row by id in a Hashtable. LoadTBFromFile fills
 * tbObject once and returns early after that. LoadDataFromFile first calls LoadTBFromFile if
 * tbObject is null, then builds dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRecharge table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRechargeLoader : BasicDataLoader
	{
		public SCRechargeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRechargeTB Load_SCRechargeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRechargeTB.GetRootAsSCRechargeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRecharge");
			// Null or empty bytes leave tbObject null, so LoadDataFromFile leaves dataTable as it
			// was.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRechargeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRechargeTB)this.tbObject;
				if (obj.SCRechargeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRechargeTBSLength; i++)
					{
						var val = obj.SCRechargeTBS(i);
						// A repeated id makes Hashtable.Add throw, and dataTable is then never
						// assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
