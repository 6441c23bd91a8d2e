/*
 * Reads the "SCScratchcardController" bytes from the supplied data source, opens them as an
 * SCScratchcardControllerTB FlatBuffers root and indexes every non-null row by id. LoadTBFromFile
 * caches the root in tbObject and does nothing once it is set. LoadDataFromFile calls it when
 * tbObject is null, then builds a new Hashtable and stores it in dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCScratchcardController table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCScratchcardControllerLoader : BasicDataLoader
	{
		public SCScratchcardControllerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCScratchcardControllerTB Load_SCScratchcardControllerTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCScratchcardControllerTB.GetRootAsSCScratchcardControllerTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCScratchcardController");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCScratchcardControllerTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the source returned nothing, this branch is skipped and dataTable is unchanged.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCScratchcardControllerTB)this.tbObject;
				if (obj.SCScratchcardControllerTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCScratchcardControllerTBSLength; i++)
					{
						var val = obj.SCScratchcardControllerTBS(i);
						// A duplicate id throws from Hashtable.Add and stops the rebuild.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
