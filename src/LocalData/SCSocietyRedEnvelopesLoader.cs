/*
 * Loads the "SCSocietyRedEnvelopes" bytes from the constructor's data source, opens them as an
 * SCSocietyRedEnvelopesTB FlatBuffers root and indexes the rows by id in a Hashtable. tbObject
 * caches the parsed root so the source is queried only until a parse succeeds. LoadDataFromFile
 * relies on that root and assigns a fresh dataTable on every call.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCSocietyRedEnvelopes table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCSocietyRedEnvelopesLoader : BasicDataLoader
	{
		public SCSocietyRedEnvelopesLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCSocietyRedEnvelopesTB Load_SCSocietyRedEnvelopesTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCSocietyRedEnvelopesTB.GetRootAsSCSocietyRedEnvelopesTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCSocietyRedEnvelopes");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCSocietyRedEnvelopesTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the source returned nothing, no table is built and dataTable is left as it was.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCSocietyRedEnvelopesTB)this.tbObject;
				if (obj.SCSocietyRedEnvelopesTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCSocietyRedEnvelopesTBSLength; i++)
					{
						var val = obj.SCSocietyRedEnvelopesTBS(i);
						// Null rows are skipped; a duplicate id throws from Hashtable.Add and
						// aborts the rebuild.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
