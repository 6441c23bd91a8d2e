/*
 * Indexes SFFiestaBroad rows by id. LoadTBFromFile fetches the named bytes once and keeps the
 * FlatBuffers root in tbObject, and LoadDataFromFile builds a new Hashtable from that root,
 * loading it first if it is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFiestaBroad table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFiestaBroadLoader : BasicDataLoader
	{
		public SFFiestaBroadLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFiestaBroadTB Load_SFFiestaBroadTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFiestaBroadTB.GetRootAsSFFiestaBroadTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFiestaBroad");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFiestaBroadTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Either call order works, because a missing root is loaded here before the rows are
			// read.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFiestaBroadTB)this.tbObject;
				if (obj.SFFiestaBroadTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFiestaBroadTBSLength; i++)
					{
						var val = obj.SFFiestaBroadTBS(i);
						// Null rows are dropped: 4 rows with 2 nulls give 2 keys.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// When no root could be loaded this line is skipped and dataTable keeps its
				// previous value.
				this.dataTable = table;
			}
		}
	}
}
