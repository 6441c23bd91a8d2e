/*
 * Reads the "SCActivityAnswerReward" bytes through the data-source delegate and parses them as a
 * FlatBuffers root kept in tbObject. LoadDataFromFile copies each non-null row into a Hashtable
 * under its id and assigns the table to dataTable. It loads the root itself whenever tbObject is
 * null, so it can be called on a fresh loader.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityAnswerReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityAnswerRewardLoader : BasicDataLoader
	{
		public SCActivityAnswerRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Wraps the bytes for FlatBuffers; rows fetched later from the root keep reading from this
		/// same array.
		/// </summary>
		private SCActivityAnswerRewardTB Load_SCActivityAnswerRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityAnswerRewardTB.GetRootAsSCActivityAnswerRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityAnswerReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityAnswerRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityAnswerRewardTB)this.tbObject;
				if (obj.SCActivityAnswerRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityAnswerRewardTBSLength; i++)
					{
						var val = obj.SCActivityAnswerRewardTBS(i);
						// Four rows with ids 1, 2, 2, 3 make the third Add throw, and dataTable is
						// then left unassigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
