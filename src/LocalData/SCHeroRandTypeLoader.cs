/*
 * Builds dataTable for "SCHeroRandType": bytes come from the data-source delegate, are parsed once
 * into a FlatBuffers root in tbObject, and each non-null row is stored under its id. No data from
 * the source means neither field changes.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCHeroRandType table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCHeroRandTypeLoader : BasicDataLoader
	{
		public SCHeroRandTypeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Wraps the bytes in a ByteBuffer and returns the root accessor, or null when there are no
		/// bytes.
		/// </summary>
		private SCHeroRandTypeTB Load_SCHeroRandTypeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCHeroRandTypeTB.GetRootAsSCHeroRandTypeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCHeroRandType");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCHeroRandTypeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCHeroRandTypeTB)this.tbObject;
				if (obj.SCHeroRandTypeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCHeroRandTypeTBSLength; i++)
					{
						var val = obj.SCHeroRandTypeTBS(i);
						// Null rows are skipped; a duplicate id throws from Add before dataTable
						// is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
