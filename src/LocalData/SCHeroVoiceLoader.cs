/*
 * Turns the "SCHeroVoice" bytes from the data source into a FlatBuffers root in tbObject and then
 * into dataTable, a Hashtable from each row's id to the row. LoadDataFromFile loads the root on
 * demand.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroVoice table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroVoiceLoader : BasicDataLoader
	{
		public SCHeroVoiceLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns the root accessor over the wrapped bytes, or null for null or empty input.
		/// </summary>
		private SCHeroVoiceTB Load_SCHeroVoiceTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroVoiceTB.GetRootAsSCHeroVoiceTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroVoice");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroVoiceTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroVoiceTB)this.tbObject;
				if (obj.SCHeroVoiceTBSLength >= 0)
				{
					// Zero rows give an empty table that still replaces dataTable.
					for (int i = 0; i < obj.SCHeroVoiceTBSLength; i++)
					{
						var val = obj.SCHeroVoiceTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
