/*
 * Reads the "SCPersonalBossHurtReward" bytes through the data source, parses the FlatBuffers root,
 * and builds an id-keyed Hashtable of its rows.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPersonalBossHurtReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPersonalBossHurtRewardLoader : BasicDataLoader
	{
		public SCPersonalBossHurtRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPersonalBossHurtRewardTB Load_SCPersonalBossHurtRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPersonalBossHurtRewardTB.GetRootAsSCPersonalBossHurtRewardTB(buffer);
			}
		}

		/// <summary>
		/// The early return keeps a parsed table from being replaced; null or empty bytes leave
		/// tbObject null for a later retry.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPersonalBossHurtReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPersonalBossHurtRewardTB(bytes);
		}

		/// <summary>
		/// Parses on demand when needed; three rows with row 1 null leave dataTable with two
		/// entries.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPersonalBossHurtRewardTB)this.tbObject;
				if (obj.SCPersonalBossHurtRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPersonalBossHurtRewardTBSLength; i++)
					{
						var val = obj.SCPersonalBossHurtRewardTBS(i);
						// Hashtable.Add throws on a repeated id, so ids must be unique within the
						// table.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
