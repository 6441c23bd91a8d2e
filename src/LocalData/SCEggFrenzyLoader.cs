/*
 * Reads SCEggFrenzy from the injected byte source as a FlatBuffers root and turns its rows into a
 * Hashtable from id to row, loading the root lazily on the first data request.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCEggFrenzy table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCEggFrenzyLoader : BasicDataLoader
	{
		public SCEggFrenzyLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCEggFrenzyTB Load_SCEggFrenzyTB(byte[] bytes)
		{
			// Null or zero-length input returns null before any ByteBuffer is built.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCEggFrenzyTB.GetRootAsSCEggFrenzyTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCEggFrenzy");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCEggFrenzyTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCEggFrenzyTB)this.tbObject;
				if (obj.SCEggFrenzyTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCEggFrenzyTBSLength; i++)
					{
						var val = obj.SCEggFrenzyTBS(i);
						// Skips null rows; a duplicate id throws from Hashtable.Add and ends the
						// load with dataTable unchanged.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
