/*
 * Loads SFDialogKanbanniang rows into a Hashtable keyed by id. LoadTBFromFile reads the named
 * bytes once and keeps the FlatBuffers root in tbObject, and LoadDataFromFile walks that root,
 * calling LoadTBFromFile first if no root exists yet.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFDialogKanbanniang table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFDialogKanbanniangLoader : BasicDataLoader
	{
		public SFDialogKanbanniangLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFDialogKanbanniangTB Load_SFDialogKanbanniangTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFDialogKanbanniangTB.GetRootAsSFDialogKanbanniangTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The delegate is asked by table name; returning null or an empty array keeps tbObject
			// null and dataTable unset.
			byte[] bytes = this.dataSrc("SFDialogKanbanniang");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFDialogKanbanniangTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFDialogKanbanniangTB)this.tbObject;
				if (obj.SFDialogKanbanniangTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFDialogKanbanniangTBSLength; i++)
					{
						var val = obj.SFDialogKanbanniangTBS(i);
						// Null rows are skipped; a duplicate id makes Hashtable.Add throw, leaving
						// dataTable with its previous value because the assignment comes after the
						// loop.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
