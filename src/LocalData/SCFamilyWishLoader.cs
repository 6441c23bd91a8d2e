/*
 * Parses the "SCFamilyWish" bytes from dataSrc into a FlatBuffers root table, cached in tbObject,
 * then indexes its rows by id into the Hashtable held in dataTable. LoadDataFromFile triggers
 * LoadTBFromFile itself when tbObject is still empty.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFamilyWish table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFamilyWishLoader : BasicDataLoader
	{
		public SCFamilyWishLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFamilyWishTB Load_SCFamilyWishTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFamilyWishTB.GetRootAsSCFamilyWishTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A cached table is never replaced, so dataSrc is asked again only after a failed
			// load.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFamilyWish");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFamilyWishTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFamilyWishTB)this.tbObject;
				if (obj.SCFamilyWishTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFamilyWishTBSLength; i++)
					{
						var val = obj.SCFamilyWishTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
