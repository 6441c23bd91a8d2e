/*
 * Builds an id-keyed Hashtable of SCActivityFriendInvite rows. The source delegate supplies bytes
 * for the table name, a FlatBuffers root view over them is cached in tbObject, and
 * LoadDataFromFile walks that view row by row into dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityFriendInvite table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityFriendInviteLoader : BasicDataLoader
	{
		public SCActivityFriendInviteLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or empty input yields null; otherwise the root accessor reads rows from the wrapped
		/// array rather than parsing it up front.
		/// </summary>
		private SCActivityFriendInviteTB Load_SCActivityFriendInviteTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityFriendInviteTB.GetRootAsSCActivityFriendInviteTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityFriendInvite");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityFriendInviteTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityFriendInviteTB)this.tbObject;
				if (obj.SCActivityFriendInviteTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityFriendInviteTBSLength; i++)
					{
						var val = obj.SCActivityFriendInviteTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned only after every row is added, so a failure mid-loop keeps any earlier
				// dataTable.
				this.dataTable = table;
			}
		}
	}
}
