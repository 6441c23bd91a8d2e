/*
 * Parses the source's "SBTeamAttackBuffer" bytes into a FlatBuffers root stored in tbObject.
 * LoadDataFromFile turns each non-null row into a Hashtable entry under its id and stores the
 * result in dataTable. It first loads the root whenever none is cached, so either method may be
 * called first.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBTeamAttackBuffer table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBTeamAttackBufferLoader : BasicDataLoader
	{
		public SBTeamAttackBufferLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns a FlatBuffers view over the array, or null when the array is null or has no
		/// bytes.
		/// </summary>
		private SBTeamAttackBufferTB Load_SBTeamAttackBufferTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBTeamAttackBufferTB.GetRootAsSBTeamAttackBufferTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBTeamAttackBuffer");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBTeamAttackBufferTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBTeamAttackBufferTB)this.tbObject;
				if (obj.SBTeamAttackBufferTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBTeamAttackBufferTBSLength; i++)
					{
						var val = obj.SBTeamAttackBufferTBS(i);
						// Rows that read back as null add nothing. A duplicate id makes
						// Hashtable.Add throw ArgumentException.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
