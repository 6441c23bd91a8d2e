/*
 * Builds the SFDialogFight lookup table: bytes from the injected delegate become a FlatBuffers
 * root in tbObject, and LoadDataFromFile turns its rows into a Hashtable keyed by id. The root is
 * fetched only while tbObject is still null.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFDialogFight table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFDialogFightLoader : BasicDataLoader
	{
		public SFDialogFightLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Empty or null bytes give null rather than reaching the FlatBuffers root accessor.
		/// </summary>
		private SFDialogFightTB Load_SFDialogFightTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFDialogFightTB.GetRootAsSFDialogFightTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFDialogFight");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFDialogFightTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFDialogFightTB)this.tbObject;
				if (obj.SFDialogFightTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFDialogFightTBSLength; i++)
					{
						var val = obj.SFDialogFightTBS(i);
						// Skipping null rows means 5 rows with 2 nulls produce 3 entries.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// The fresh table replaces any earlier one only after every row was added without
				// error.
				this.dataTable = table;
			}
		}
	}
}
