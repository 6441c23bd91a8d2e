/*
 * Turns the SCCompetitionCheerRatio bytes from the data source into a FlatBuffers root and then
 * into a Hashtable of rows keyed by id. The root is cached in tbObject, and LoadDataFromFile loads
 * it on demand before building dataTable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCCompetitionCheerRatio table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCCompetitionCheerRatioLoader : BasicDataLoader
	{
		public SCCompetitionCheerRatioLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCCompetitionCheerRatioTB Load_SCCompetitionCheerRatioTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCCompetitionCheerRatioTB.GetRootAsSCCompetitionCheerRatioTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCCompetitionCheerRatio");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCCompetitionCheerRatioTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCCompetitionCheerRatioTB)this.tbObject;
				if (obj.SCCompetitionCheerRatioTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCCompetitionCheerRatioTBSLength; i++)
					{
						var val = obj.SCCompetitionCheerRatioTBS(i);
						// Null rows are skipped; Hashtable.Add throws on a repeated id, so rows
						// with ids 4, 9, 4 stop the loop and dataTable keeps its old value.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
