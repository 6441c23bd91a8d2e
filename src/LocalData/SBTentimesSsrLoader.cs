/*
 * Parses the "SBTentimesSsr" bytes from the data source into a FlatBuffers root held in tbObject.
 * LoadDataFromFile copies the root's non-null rows into a Hashtable keyed by id and stores it in
 * dataTable. It first loads the root when needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBTentimesSsr table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBTentimesSsrLoader : BasicDataLoader
	{
		public SBTentimesSsrLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// A null or zero-length array yields null; otherwise the root reads from a ByteBuffer
		/// wrapping that array.
		/// </summary>
		private SBTentimesSsrTB Load_SBTentimesSsrTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBTentimesSsrTB.GetRootAsSBTentimesSsrTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBTentimesSsr");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBTentimesSsrTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBTentimesSsrTB)this.tbObject;
				if (obj.SBTentimesSsrTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBTentimesSsrTBSLength; i++)
					{
						var val = obj.SBTentimesSsrTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Each call builds a new table, so ids that were dropped from the data disappear
				// after a reload.
				this.dataTable = table;
			}
		}
	}
}
