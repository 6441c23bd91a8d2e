/*
 * Fetches the "SFMaincityPlotCharacter" bytes from the data source and keeps them as a FlatBuffers
 * root table in tbObject. It then indexes each non-null row by its id into a Hashtable stored in
 * dataTable. LoadDataFromFile runs LoadTBFromFile first when tbObject is unset, so either method
 * may be called first.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFMaincityPlotCharacter table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFMaincityPlotCharacterLoader : BasicDataLoader
	{
		public SFMaincityPlotCharacterLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFMaincityPlotCharacterTB Load_SFMaincityPlotCharacterTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFMaincityPlotCharacterTB.GetRootAsSFMaincityPlotCharacterTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Null or empty bytes leave tbObject null, so the next call asks the data source again
			// instead of keeping a failed result.
			byte[] bytes = this.dataSrc("SFMaincityPlotCharacter");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFMaincityPlotCharacterTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFMaincityPlotCharacterTB)this.tbObject;
				if (obj.SFMaincityPlotCharacterTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFMaincityPlotCharacterTBSLength; i++)
					{
						var val = obj.SFMaincityPlotCharacterTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// A repeated id makes Hashtable.Add throw before this assignment, so dataTable
				// keeps its earlier value.
				this.dataTable = table;
			}
		}
	}
}
