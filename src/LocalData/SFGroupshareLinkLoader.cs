/*
 * Requests the "SFGroupshareLink" bytes from the data source, parses them as a FlatBuffers
 * SFGroupshareLinkTB root, and builds a Hashtable of its rows keyed by id. LoadDataFromFile loads
 * the root on demand through LoadTBFromFile, so it may be called alone.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFGroupshareLink table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFGroupshareLinkLoader : BasicDataLoader
	{
		public SFGroupshareLinkLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFGroupshareLinkTB Load_SFGroupshareLinkTB(byte[] bytes)
		{
			// Null or empty input gives null instead of a ByteBuffer over nothing.
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFGroupshareLinkTB.GetRootAsSFGroupshareLinkTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFGroupshareLink");
			// A zero-length or null result leaves tbObject null, so the next call retries the
			// source.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFGroupshareLinkTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFGroupshareLinkTB)this.tbObject;
				if (obj.SFGroupshareLinkTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFGroupshareLinkTBSLength; i++)
					{
						var val = obj.SFGroupshareLinkTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
