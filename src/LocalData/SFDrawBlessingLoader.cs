/*
 * Indexes SFDrawBlessing rows by id. LoadTBFromFile turns the bytes named by the table into a
 * FlatBuffers root kept in tbObject, and LoadDataFromFile walks that root's rows into a Hashtable,
 * loading the root itself when it is absent.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFDrawBlessing table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFDrawBlessingLoader : BasicDataLoader
	{
		public SFDrawBlessingLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for null or empty bytes and otherwise hands them to the generated root
		/// accessor.
		/// </summary>
		private SFDrawBlessingTB Load_SFDrawBlessingTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFDrawBlessingTB.GetRootAsSFDrawBlessingTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFDrawBlessing");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFDrawBlessingTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFDrawBlessingTB)this.tbObject;
				if (obj.SFDrawBlessingTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFDrawBlessingTBSLength; i++)
					{
						var val = obj.SFDrawBlessingTBS(i);
						// A duplicate id makes Add throw, and dataTable keeps its earlier
						// contents.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// A fresh Hashtable replaces the old one on each full pass.
				this.dataTable = table;
			}
		}
	}
}
