/*
 * Parses the "SCFiestaReward" bytes from dataSrc once into the FlatBuffers root kept in tbObject,
 * then turns its rows into a Hashtable keyed by id and stored in dataTable. LoadDataFromFile
 * performs the parse itself if tbObject is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaRewardLoader : BasicDataLoader
	{
		public SCFiestaRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaRewardTB Load_SCFiestaRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaRewardTB.GetRootAsSCFiestaRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the source gave nothing, the method ends without changing dataTable.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCFiestaRewardTB)this.tbObject;
				if (obj.SCFiestaRewardTBSLength >= 0)
				{
					// With a length of zero the loop does not run and dataTable becomes an empty
					// map.
					for (int i = 0; i < obj.SCFiestaRewardTBSLength; i++)
					{
						var val = obj.SCFiestaRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
