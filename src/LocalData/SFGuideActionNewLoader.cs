/*
 * Turns the "SFGuideActionNew" bytes from the injected source into a FlatBuffers
 * SFGuideActionNewTB root, then into a Hashtable of rows keyed by id. LoadDataFromFile calls
 * LoadTBFromFile while tbObject is null. Both methods work through the inherited tbObject and
 * dataTable fields.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFGuideActionNew table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFGuideActionNewLoader : BasicDataLoader
	{
		public SFGuideActionNewLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFGuideActionNewTB Load_SFGuideActionNewTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFGuideActionNewTB.GetRootAsSFGuideActionNewTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFGuideActionNew");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFGuideActionNewTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFGuideActionNewTB)this.tbObject;
				if (obj.SFGuideActionNewTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFGuideActionNewTBSLength; i++)
					{
						var val = obj.SFGuideActionNewTBS(i);
						// Null rows are skipped. A repeated id makes Hashtable.Add throw
						// ArgumentException, so dataTable is not replaced.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
