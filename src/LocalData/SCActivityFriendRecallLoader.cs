/*
 * Exposes the SCActivityFriendRecall rows as a Hashtable keyed by id. Bytes come from the
 * constructor's delegate and are viewed as a FlatBuffers root table kept in tbObject.
 * LoadDataFromFile then copies them row by row into dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityFriendRecall table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityFriendRecallLoader : BasicDataLoader
	{
		public SCActivityFriendRecallLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityFriendRecallTB Load_SCActivityFriendRecallTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityFriendRecallTB.GetRootAsSCActivityFriendRecallTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityFriendRecall");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityFriendRecallTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Loads on demand, so LoadDataFromFile works even if LoadTBFromFile was never called
			// first.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityFriendRecallTB)this.tbObject;
				if (obj.SCActivityFriendRecallTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityFriendRecallTBSLength; i++)
					{
						var val = obj.SCActivityFriendRecallTBS(i);
						// Skipping null rows keeps nulls out of the table; a duplicate id throws
						// from Hashtable.Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
