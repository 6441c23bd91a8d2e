/*
 * Parses the SCEmpowerment bytes supplied by the data source into a FlatBuffers root, caches it,
 * and exposes its rows through dataTable, a Hashtable keyed by each row's id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCEmpowerment table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCEmpowermentLoader : BasicDataLoader
	{
		public SCEmpowermentLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCEmpowermentTB Load_SCEmpowermentTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCEmpowermentTB.GetRootAsSCEmpowermentTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Already parsed: no second fetch. When the source gives null or no bytes, nothing is
			// cached and a later call fetches again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCEmpowerment");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCEmpowermentTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCEmpowermentTB)this.tbObject;
				if (obj.SCEmpowermentTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCEmpowermentTBSLength; i++)
					{
						var val = obj.SCEmpowermentTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Assigned only when a root exists, replacing any earlier table.
				this.dataTable = table;
			}
		}
	}
}
