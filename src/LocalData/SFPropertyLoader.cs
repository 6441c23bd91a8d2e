/*
 * Turns the SFProperty bytes from the data source into a Hashtable of rows keyed by id. The flat
 * buffer is parsed once and its root is kept in tbObject.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFProperty table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFPropertyLoader : BasicDataLoader
	{
		public SFPropertyLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFPropertyTB Load_SFPropertyTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFPropertyTB.GetRootAsSFPropertyTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// SFProperty is the name the data source is asked for.
			byte[] bytes = this.dataSrc("SFProperty");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFPropertyTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// Nothing changes when no root table could be loaded.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFPropertyTB)this.tbObject;
				if (obj.SFPropertyTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFPropertyTBSLength; i++)
					{
						var val = obj.SFPropertyTBS(i);
						// A null row is left out, so it cannot be looked up by id.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
