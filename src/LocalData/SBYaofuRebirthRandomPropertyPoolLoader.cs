/*
 * Loads the "SBYaofuRebirthRandomPropertyPool" bytes through the injected source into a
 * FlatBuffers root cached in tbObject. LoadDataFromFile indexes every non-null row by id in a
 * fresh Hashtable assigned to dataTable. It loads the root on its own when tbObject is null, so no
 * separate setup call is required.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBYaofuRebirthRandomPropertyPool table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBYaofuRebirthRandomPropertyPoolLoader : BasicDataLoader
	{
		public SBYaofuRebirthRandomPropertyPoolLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBYaofuRebirthRandomPropertyPoolTB Load_SBYaofuRebirthRandomPropertyPoolTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBYaofuRebirthRandomPropertyPoolTB.GetRootAsSBYaofuRebirthRandomPropertyPoolTB(buffer);
			}
		}

		/// <summary>
		/// An existing root ends the call at once; the source is asked only while nothing is
		/// cached.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SBYaofuRebirthRandomPropertyPool");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBYaofuRebirthRandomPropertyPoolTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBYaofuRebirthRandomPropertyPoolTB)this.tbObject;
				if (obj.SBYaofuRebirthRandomPropertyPoolTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBYaofuRebirthRandomPropertyPoolTBSLength; i++)
					{
						var val = obj.SBYaofuRebirthRandomPropertyPoolTBS(i);
						// Rows that read back as null are skipped. Hashtable.Add throws on a
						// repeated id, which aborts the load before dataTable is set.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
