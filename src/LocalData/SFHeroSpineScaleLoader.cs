/*
 * Turns the "SFHeroSpineScale" bytes from the data source into a FlatBuffers SFHeroSpineScaleTB
 * root, then into a Hashtable of rows keyed by id. LoadDataFromFile calls LoadTBFromFile when
 * tbObject is null, so it can run without a separate load step.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFHeroSpineScale table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFHeroSpineScaleLoader : BasicDataLoader
	{
		public SFHeroSpineScaleLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFHeroSpineScaleTB Load_SFHeroSpineScaleTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFHeroSpineScaleTB.GetRootAsSFHeroSpineScaleTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFHeroSpineScale");
			// With null or empty bytes tbObject stays null, and the next call queries the source
			// again.
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFHeroSpineScaleTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFHeroSpineScaleTB)this.tbObject;
				if (obj.SFHeroSpineScaleTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFHeroSpineScaleTBSLength; i++)
					{
						var val = obj.SFHeroSpineScaleTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// Reached only with a parsed root. Zero rows give an empty table.
				this.dataTable = table;
			}
		}
	}
}
