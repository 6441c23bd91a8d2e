/*
 * Fetches the SCCompetitionReward bytes through the injected dataSrc, reads them as a FlatBuffers
 * root and indexes the rows by id. LoadDataFromFile calls LoadTBFromFile when tbObject is unset
 * and does nothing further if it stays unset.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCCompetitionReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCCompetitionRewardLoader : BasicDataLoader
	{
		public SCCompetitionRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCCompetitionRewardTB Load_SCCompetitionRewardTB(byte[] bytes)
		{
			// A null or zero-length array returns null without building a ByteBuffer, so tbObject
			// stays null in that case.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCCompetitionRewardTB.GetRootAsSCCompetitionRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCCompetitionReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCCompetitionRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCCompetitionRewardTB)this.tbObject;
				if (obj.SCCompetitionRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCCompetitionRewardTBSLength; i++)
					{
						var val = obj.SCCompetitionRewardTBS(i);
						// A null row is skipped rather than added under a key.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
