/*
 * Loads SCAwakenCopyLevel data from the source delegate and indexes it by row id. tbObject caches
 * the FlatBuffers root table between calls, and LoadDataFromFile fetches it if needed and builds a
 * fresh Hashtable every time it runs.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCAwakenCopyLevel table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCAwakenCopyLevelLoader : BasicDataLoader
	{
		public SCAwakenCopyLevelLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Null or zero-length bytes give null; otherwise rows are read in place from the wrapped
		/// buffer.
		/// </summary>
		private SCAwakenCopyLevelTB Load_SCAwakenCopyLevelTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCAwakenCopyLevelTB.GetRootAsSCAwakenCopyLevelTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCAwakenCopyLevel");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCAwakenCopyLevelTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCAwakenCopyLevelTB)this.tbObject;
				if (obj.SCAwakenCopyLevelTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCAwakenCopyLevelTBSLength; i++)
					{
						var val = obj.SCAwakenCopyLevelTBS(i);
						// Hashtable.Add throws on a repeated id, which ends the build.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
