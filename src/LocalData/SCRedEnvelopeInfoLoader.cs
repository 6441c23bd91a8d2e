/*
 * Turns the "SCRedEnvelopeInfo" blob from the injected data source into a SCRedEnvelopeInfoTB
 * FlatBuffers root, then into a Hashtable of rows keyed by id. The parsed root is cached in
 * tbObject and loaded at most once. LoadDataFromFile triggers that load when needed and rebuilds
 * dataTable from the cached root on every call.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRedEnvelopeInfo table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRedEnvelopeInfoLoader : BasicDataLoader
	{
		public SCRedEnvelopeInfoLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRedEnvelopeInfoTB Load_SCRedEnvelopeInfoTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRedEnvelopeInfoTB.GetRootAsSCRedEnvelopeInfoTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRedEnvelopeInfo");
			// An empty or missing blob is not an error; tbObject simply stays null.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRedEnvelopeInfoTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRedEnvelopeInfoTB)this.tbObject;
				if (obj.SCRedEnvelopeInfoTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRedEnvelopeInfoTBSLength; i++)
					{
						var val = obj.SCRedEnvelopeInfoTBS(i);
						// Null rows are dropped, while a duplicate id throws from Hashtable.Add
						// and aborts the rebuild.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
