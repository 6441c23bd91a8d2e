/*
 * Turns the "SCRaretreasureController" bytes into a FlatBuffers root kept in tbObject, then copies
 * each non-null row into a Hashtable under its id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRaretreasureController table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRaretreasureControllerLoader : BasicDataLoader
	{
		public SCRaretreasureControllerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or empty bytes give null; otherwise the bytes are wrapped in a ByteBuffer and read
		/// as the root table.
		/// </summary>
		private SCRaretreasureControllerTB Load_SCRaretreasureControllerTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRaretreasureControllerTB.GetRootAsSCRaretreasureControllerTB(buffer);
			}
		}

		/// <summary>
		/// Fetches and parses only while tbObject is null, so a loaded table is reused.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRaretreasureController");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRaretreasureControllerTB(bytes);
		}

		/// <summary>
		/// Parses on demand; three rows with ids 1, 2 and 3 produce three keys.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRaretreasureControllerTB)this.tbObject;
				if (obj.SCRaretreasureControllerTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRaretreasureControllerTBSLength; i++)
					{
						var val = obj.SCRaretreasureControllerTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
