/*
 * Pulls the "SCPersonalGoalsInfo" bytes from the data source, reads them as a FlatBuffers root,
 * and indexes the non-null rows by id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPersonalGoalsInfo table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPersonalGoalsInfoLoader : BasicDataLoader
	{
		public SCPersonalGoalsInfoLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPersonalGoalsInfoTB Load_SCPersonalGoalsInfoTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPersonalGoalsInfoTB.GetRootAsSCPersonalGoalsInfoTB(buffer);
			}
		}

		/// <summary>
		/// Repeated calls reuse the parsed table; the source is asked again only if earlier calls
		/// found no bytes.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPersonalGoalsInfo");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPersonalGoalsInfoTB(bytes);
		}

		/// <summary>
		/// Ensures parsing happens first; for example rows with ids 4, 7 and 9 yield a Hashtable
		/// with those three keys.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPersonalGoalsInfoTB)this.tbObject;
				// A zero length leaves the loop unrun and an empty table assigned.
				if (obj.SCPersonalGoalsInfoTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPersonalGoalsInfoTBSLength; i++)
					{
						var val = obj.SCPersonalGoalsInfoTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
