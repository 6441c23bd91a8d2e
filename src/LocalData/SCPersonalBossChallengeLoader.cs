/*
 * Fetches the raw bytes named "SCPersonalBossChallenge" from the injected source, parses them as a
 * FlatBuffers root table, then indexes each non-null row by its id in a Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPersonalBossChallenge table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPersonalBossChallengeLoader : BasicDataLoader
	{
		public SCPersonalBossChallengeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for null or empty input; otherwise wraps the bytes in a ByteBuffer and
		/// reads the root table from it.
		/// </summary>
		private SCPersonalBossChallengeTB Load_SCPersonalBossChallengeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPersonalBossChallengeTB.GetRootAsSCPersonalBossChallengeTB(buffer);
			}
		}

		/// <summary>
		/// Does nothing once tbObject is set, so the source is queried again only while earlier
		/// calls got no bytes.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPersonalBossChallenge");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPersonalBossChallengeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPersonalBossChallengeTB)this.tbObject;
				if (obj.SCPersonalBossChallengeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPersonalBossChallengeTBSLength; i++)
					{
						var val = obj.SCPersonalBossChallengeTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
