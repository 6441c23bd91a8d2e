/*
 * Reads the "SCTeamRecommend" bytes through the injected data source, parses and caches a
 * FlatBuffers root, and indexes its rows by id in a new Hashtable. LoadDataFromFile depends on
 * LoadTBFromFile, which it calls when tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCTeamRecommend table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCTeamRecommendLoader : BasicDataLoader
	{
		public SCTeamRecommendLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCTeamRecommendTB Load_SCTeamRecommendTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCTeamRecommendTB.GetRootAsSCTeamRecommendTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// A null or empty result leaves tbObject null, so a later call reads from the data
			// source again.
			byte[] bytes = this.dataSrc("SCTeamRecommend");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCTeamRecommendTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCTeamRecommendTB)this.tbObject;
				if (obj.SCTeamRecommendTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCTeamRecommendTBSLength; i++)
					{
						var val = obj.SCTeamRecommendTBS(i);
						// Hashtable.Add throws on a duplicate id, and in that case dataTable keeps
						// its old value.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
