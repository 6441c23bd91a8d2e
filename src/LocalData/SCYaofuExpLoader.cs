/*
 * Fetches the "SCYaofuExp" bytes, parses them as a FlatBuffers root, and caches it.
 * LoadDataFromFile then collects every non-null row into a Hashtable keyed by id. LoadDataFromFile
 * calls LoadTBFromFile itself, so either entry point works.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCYaofuExp table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCYaofuExpLoader : BasicDataLoader
	{
		public SCYaofuExpLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCYaofuExpTB Load_SCYaofuExpTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCYaofuExpTB.GetRootAsSCYaofuExpTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once tbObject is set, the data source is not read again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCYaofuExp");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCYaofuExpTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCYaofuExpTB)this.tbObject;
				if (obj.SCYaofuExpTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCYaofuExpTBSLength; i++)
					{
						var val = obj.SCYaofuExpTBS(i);
						// A second row with the same id makes Hashtable.Add throw, ending the
						// method before dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
