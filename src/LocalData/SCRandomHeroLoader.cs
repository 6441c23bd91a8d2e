/*
 * Fetches "SCRandomHero" bytes, parses them as a FlatBuffers root stored in tbObject, and fills
 * dataTable with the rows keyed by id.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRandomHero table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRandomHeroLoader : BasicDataLoader
	{
		public SCRandomHeroLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Wraps non-empty bytes in a ByteBuffer and reads the root table; null or empty bytes give
		/// null.
		/// </summary>
		private SCRandomHeroTB Load_SCRandomHeroTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRandomHeroTB.GetRootAsSCRandomHeroTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRandomHero");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRandomHeroTB(bytes);
		}

		/// <summary>
		/// Calls LoadTBFromFile first when needed; if there is still no table, dataTable stays as
		/// it was.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRandomHeroTB)this.tbObject;
				if (obj.SCRandomHeroTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRandomHeroTBSLength; i++)
					{
						var val = obj.SCRandomHeroTBS(i);
						// Null rows are skipped.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
