/*
 * Loads the SFDialoggroupKanbanniang table from bytes returned by a delegate, keeps the
 * FlatBuffers root in tbObject, and builds a Hashtable of its non-null rows keyed by id. Both
 * overrides share tbObject, so the bytes are requested only until a root has been stored.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFDialoggroupKanbanniang table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFDialoggroupKanbanniangLoader : BasicDataLoader
	{
		public SFDialoggroupKanbanniangLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFDialoggroupKanbanniangTB Load_SFDialoggroupKanbanniangTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFDialoggroupKanbanniangTB.GetRootAsSFDialoggroupKanbanniangTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// An empty or null reply leaves tbObject null, and the delegate is asked again on the
			// next call.
			byte[] bytes = this.dataSrc("SFDialoggroupKanbanniang");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFDialoggroupKanbanniangTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFDialoggroupKanbanniangTB)this.tbObject;
				if (obj.SFDialoggroupKanbanniangTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFDialoggroupKanbanniangTBSLength; i++)
					{
						var val = obj.SFDialoggroupKanbanniangTBS(i);
						// With 4 rows of which 1 is null, 3 entries go in; repeated ids throw from
						// Hashtable.Add.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
