/*
 * Turns the "SFFight1" bytes from the injected data source into a FlatBuffers SFFight1TB root,
 * then into a Hashtable of its rows keyed by id. LoadDataFromFile calls LoadTBFromFile while
 * tbObject is null, and both share the inherited tbObject and dataTable fields.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFight1 table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFight1Loader : BasicDataLoader
	{
		public SFFight1Loader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFight1TB Load_SFFight1TB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFight1TB.GetRootAsSFFight1TB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFight1");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFight1TB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFight1TB)this.tbObject;
				if (obj.SFFight1TBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFight1TBSLength; i++)
					{
						var val = obj.SFFight1TBS(i);
						// Null rows are skipped. A repeated id makes Hashtable.Add throw
						// ArgumentException, which leaves dataTable as it was.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
