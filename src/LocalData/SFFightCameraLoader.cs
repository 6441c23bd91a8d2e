/*
 * Fetches the "SFFightCamera" bytes from the injected data source and parses them as a FlatBuffers
 * SFFightCameraTB root stored in tbObject. LoadDataFromFile copies that root's rows into a
 * Hashtable keyed by id, first calling LoadTBFromFile if tbObject is null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFFightCamera table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFFightCameraLoader : BasicDataLoader
	{
		public SFFightCameraLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFFightCameraTB Load_SFFightCameraTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFFightCameraTB.GetRootAsSFFightCameraTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			// Once a root is cached, the source is not called again.
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFFightCamera");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFFightCameraTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFFightCameraTB)this.tbObject;
				if (obj.SFFightCameraTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFFightCameraTBSLength; i++)
					{
						var val = obj.SFFightCameraTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Reached only with a parsed root. Zero rows still yield an empty Hashtable here.
				this.dataTable = table;
			}
		}
	}
}
