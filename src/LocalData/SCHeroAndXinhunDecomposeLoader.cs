/*
 * Fetches the "SCHeroAndXinhunDecompose" bytes through the data-source delegate, reads them as a
 * FlatBuffers root table cached in tbObject, and maps every non-null row by its id into dataTable.
 * LoadDataFromFile triggers the parse itself, so callers need no separate first step.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroAndXinhunDecompose table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroAndXinhunDecomposeLoader : BasicDataLoader
	{
		public SCHeroAndXinhunDecomposeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Wraps the whole byte array in a ByteBuffer and returns the root table accessor read from
		/// it.
		/// </summary>
		private SCHeroAndXinhunDecomposeTB Load_SCHeroAndXinhunDecomposeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroAndXinhunDecomposeTB.GetRootAsSCHeroAndXinhunDecomposeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroAndXinhunDecompose");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroAndXinhunDecomposeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// If the source gave null or no bytes, tbObject is still null here and nothing is
			// built.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroAndXinhunDecomposeTB)this.tbObject;
				if (obj.SCHeroAndXinhunDecomposeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroAndXinhunDecomposeTBSLength; i++)
					{
						var val = obj.SCHeroAndXinhunDecomposeTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
