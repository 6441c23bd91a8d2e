/*
 * Builds the SCMindBox lookup: bytes come from the injected source, become a FlatBuffers root held
 * in tbObject, and their rows are indexed by id into dataTable. LoadDataFromFile calls
 * LoadTBFromFile itself when the root is missing.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCMindBox table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCMindBoxLoader : BasicDataLoader
	{
		public SCMindBoxLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCMindBoxTB Load_SCMindBoxTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCMindBoxTB.GetRootAsSCMindBoxTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// A previously loaded root is kept; the delegate is called only while tbObject is
			// null.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCMindBox");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCMindBoxTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCMindBoxTB)this.tbObject;
				if (obj.SCMindBoxTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCMindBoxTBSLength; i++)
					{
						var val = obj.SCMindBoxTBS(i);
						// Null rows are dropped from the index.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
