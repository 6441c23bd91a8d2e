/*
 * Reads the "SBRandomName" bytes through the injected source and parses them into a FlatBuffers
 * root stored in tbObject. Its non-null rows are placed in a Hashtable keyed by id, which
 * LoadDataFromFile puts in dataTable. It loads the root first when missing.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBRandomName table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBRandomNameLoader : BasicDataLoader
	{
		public SBRandomNameLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// A null or empty array gives a null root, which the callers treat as "no table".
		/// </summary>
		private SBRandomNameTB Load_SBRandomNameTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBRandomNameTB.GetRootAsSBRandomNameTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBRandomName");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBRandomNameTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBRandomNameTB)this.tbObject;
				if (obj.SBRandomNameTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBRandomNameTBSLength; i++)
					{
						var val = obj.SBRandomNameTBS(i);
						// Each row object becomes the value under its own id. A repeated id throws
						// from Hashtable.Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
