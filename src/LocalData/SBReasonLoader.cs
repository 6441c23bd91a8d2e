/*
 * Parses the "SBReason" bytes from the data source into a FlatBuffers root cached in tbObject.
 * LoadDataFromFile copies every non-null row into a new Hashtable keyed by id and stores it in
 * dataTable. It loads the root lazily beforehand.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBReason table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBReasonLoader : BasicDataLoader
	{
		public SBReasonLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBReasonTB Load_SBReasonTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBReasonTB.GetRootAsSBReasonTB(buffer);
			}
		}

		/// <summary>
		/// Returns early when a root exists, so the source delegate runs at most once per
		/// successful load.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBReason");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBReasonTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBReasonTB)this.tbObject;
				if (obj.SBReasonTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBReasonTBSLength; i++)
					{
						var val = obj.SBReasonTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// A new Hashtable replaces the old one each call, so rows are never merged across
				// calls.
				this.dataTable = table;
			}
		}
	}
}
