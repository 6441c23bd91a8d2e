/*
 * Pulls "SCPvpRank" bytes from the data source, parses them as a FlatBuffers root table, and maps
 * each non-null row's id to the row.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPvpRank table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPvpRankLoader : BasicDataLoader
	{
		public SCPvpRankLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Wraps the bytes in a ByteBuffer and reads the root table; null or empty input yields
		/// null.
		/// </summary>
		private SCPvpRankTB Load_SCPvpRankTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPvpRankTB.GetRootAsSCPvpRankTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPvpRank");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPvpRankTB(bytes);
		}

		/// <summary>
		/// With four rows, one of them null, the resulting dataTable holds three entries.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPvpRankTB)this.tbObject;
				if (obj.SCPvpRankTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPvpRankTBSLength; i++)
					{
						var val = obj.SCPvpRankTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Empty row vectors still assign an empty table.
				this.dataTable = table;
			}
		}
	}
}
