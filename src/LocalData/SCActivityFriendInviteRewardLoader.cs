/*
 * Loads the "SCActivityFriendInviteReward" entry through the data source delegate and indexes its
 * rows by id. LoadTBFromFile and LoadDataFromFile share tbObject: the first fills it once, and the
 * second fills it on demand and then copies each non-null row into a new Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityFriendInviteReward table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityFriendInviteRewardLoader : BasicDataLoader
	{
		public SCActivityFriendInviteRewardLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityFriendInviteRewardTB Load_SCActivityFriendInviteRewardTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityFriendInviteRewardTB.GetRootAsSCActivityFriendInviteRewardTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The lookup key is the table name; a null or empty result leaves tbObject null, so a
			// later call asks the source again.
			byte[] bytes = this.dataSrc("SCActivityFriendInviteReward");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityFriendInviteRewardTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityFriendInviteRewardTB)this.tbObject;
				if (obj.SCActivityFriendInviteRewardTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityFriendInviteRewardTBSLength; i++)
					{
						var val = obj.SCActivityFriendInviteRewardTBS(i);
						// Example: rows with ids 10 and 11 give two entries, and a null row adds
						// nothing.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
