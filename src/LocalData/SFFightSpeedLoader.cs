/*
 * Turns the "SFFightSpeed" bytes from the data source into a FlatBuffers SFFightSpeedTB root, then
 * into a Hashtable of rows keyed by id. LoadDataFromFile loads the root through LoadTBFromFile
 * when tbObject is null. Both methods share tbObject and dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFightSpeed table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFightSpeedLoader : BasicDataLoader
	{
		public SFFightSpeedLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFightSpeedTB Load_SFFightSpeedTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFightSpeedTB.GetRootAsSFFightSpeedTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFightSpeed");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFightSpeedTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// With no bytes from the source, this block is skipped and dataTable keeps its
			// previous value.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFightSpeedTB)this.tbObject;
				if (obj.SFFightSpeedTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFightSpeedTBSLength; i++)
					{
						var val = obj.SFFightSpeedTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
