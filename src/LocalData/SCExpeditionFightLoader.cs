/*
 * Turns the SCExpeditionFight bytes from the injected data source into a FlatBuffers root and then
 * into a Hashtable of rows keyed by id; LoadDataFromFile loads the root lazily and builds the
 * table.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCExpeditionFight table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCExpeditionFightLoader : BasicDataLoader
	{
		public SCExpeditionFightLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCExpeditionFightTB Load_SCExpeditionFightTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCExpeditionFightTB.GetRootAsSCExpeditionFightTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCExpeditionFight");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCExpeditionFightTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// Nothing is built if the source had no bytes, and dataTable keeps its prior value.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCExpeditionFightTB)this.tbObject;
				if (obj.SCExpeditionFightTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCExpeditionFightTBSLength; i++)
					{
						var val = obj.SCExpeditionFightTBS(i);
						// Each non-null row is added under its id; a repeated id throws and ends
						// the load.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
