/*
 * Turns the "SCFiestaBossActivityReward" bytes from dataSrc into a FlatBuffers root table cached
 * in tbObject, then maps every non-null row by its id into a Hashtable stored in dataTable.
 * Calling LoadDataFromFile alone is enough, since it loads tbObject first when absent.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCFiestaBossActivityReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCFiestaBossActivityRewardLoader : BasicDataLoader
	{
		public SCFiestaBossActivityRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCFiestaBossActivityRewardTB Load_SCFiestaBossActivityRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCFiestaBossActivityRewardTB.GetRootAsSCFiestaBossActivityRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Parsing happens once; later calls return here without touching dataSrc.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCFiestaBossActivityReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCFiestaBossActivityRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// A fresh table per call, so rerunning rebuilds dataTable from tbObject rather
				// than adding to the old one.
				var table = new Hashtable();
				var obj = (SCFiestaBossActivityRewardTB)this.tbObject;
				if (obj.SCFiestaBossActivityRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCFiestaBossActivityRewardTBSLength; i++)
					{
						var val = obj.SCFiestaBossActivityRewardTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
