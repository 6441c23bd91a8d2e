/*
 * Maps SFDialogType rows to their ids. The FlatBuffers root from the named bytes is cached in
 * tbObject by LoadTBFromFile, and LoadDataFromFile builds a new Hashtable from it, first loading
 * the root if it is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFDialogType table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFDialogTypeLoader : BasicDataLoader
	{
		public SFDialogTypeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFDialogTypeTB Load_SFDialogTypeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFDialogTypeTB.GetRootAsSFDialogTypeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFDialogType");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFDialogTypeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			// Either call order works: the root is filled here if LoadTBFromFile has not run or
			// found no data.
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFDialogTypeTB)this.tbObject;
				if (obj.SFDialogTypeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFDialogTypeTBSLength; i++)
					{
						var val = obj.SFDialogTypeTBS(i);
						// Keys are row ids; a second row with the same id makes Hashtable.Add
						// throw, so dataTable is never assigned on that pass.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
