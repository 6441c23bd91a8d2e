/*
 * Turns the source's "SBMissionType" bytes into a FlatBuffers root kept in tbObject.
 * LoadDataFromFile then indexes every non-null row by id in a new Hashtable stored in dataTable.
 * It loads the root first if needed, so callers need no set call order.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBMissionType table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBMissionTypeLoader : BasicDataLoader
	{
		public SBMissionTypeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Wraps the bytes in a FlatBuffers ByteBuffer; the returned root reads its rows out of
		/// that same array.
		/// </summary>
		private SBMissionTypeTB Load_SBMissionTypeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBMissionTypeTB.GetRootAsSBMissionTypeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBMissionType");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBMissionTypeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBMissionTypeTB)this.tbObject;
				if (obj.SBMissionTypeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBMissionTypeTBSLength; i++)
					{
						var val = obj.SBMissionTypeTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Replaces any earlier table wholesale; a root with zero rows yields an empty
				// Hashtable, not null.
				this.dataTable = table;
			}
		}
	}
}
