/*
 * Parses the "SBRedEnvelopeRandDetail" bytes from the source delegate into a FlatBuffers root
 * cached in tbObject. LoadDataFromFile turns the root's rows into a Hashtable keyed by id and
 * stores it in dataTable. It triggers the root load on its own when nothing is cached yet.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBRedEnvelopeRandDetail table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBRedEnvelopeRandDetailLoader : BasicDataLoader
	{
		public SBRedEnvelopeRandDetailLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// The FlatBuffers root wraps this array rather than decoding it up front, so rows are read
		/// from it later.
		/// </summary>
		private SBRedEnvelopeRandDetailTB Load_SBRedEnvelopeRandDetailTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBRedEnvelopeRandDetailTB.GetRootAsSBRedEnvelopeRandDetailTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBRedEnvelopeRandDetail");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBRedEnvelopeRandDetailTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBRedEnvelopeRandDetailTB)this.tbObject;
				if (obj.SBRedEnvelopeRandDetailTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBRedEnvelopeRandDetailTBSLength; i++)
					{
						var val = obj.SBRedEnvelopeRandDetailTBS(i);
						// Hashtable.Add throws if an id repeats, and then the method exits before
						// dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
