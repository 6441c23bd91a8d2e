/*
 * Turns the "SFFight8" bytes from the injected source into a FlatBuffers SFFight8TB root, then
 * into a Hashtable of its rows keyed by id. LoadDataFromFile calls LoadTBFromFile while tbObject
 * is null, and both share the inherited fields.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight8 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight8Loader : BasicDataLoader
	{
		public SFFight8Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight8TB Load_SFFight8TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight8TB.GetRootAsSFFight8TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight8");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight8TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight8TB)this.tbObject;
				if (obj.SFFight8TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight8TBSLength; i++)
					{
						var val = obj.SFFight8TBS(i);
						// Null rows are skipped. A repeated id makes Hashtable.Add throw
						// ArgumentException before dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
