/*
 * Loads "SBRechargeGiftTime" from the injected source into a FlatBuffers root kept in tbObject.
 * LoadDataFromFile then builds dataTable as a Hashtable mapping each row's id to its row. It first
 * loads the root itself if it is still null, so no separate setup call is needed.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SBRechargeGiftTime table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SBRechargeGiftTimeLoader : BasicDataLoader
	{
		public SBRechargeGiftTimeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SBRechargeGiftTimeTB Load_SBRechargeGiftTimeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SBRechargeGiftTimeTB.GetRootAsSBRechargeGiftTimeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// The literal is the key passed to the source; a null or empty reply leaves tbObject
			// null.
			byte[] bytes = this.dataSrc("SBRechargeGiftTime");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SBRechargeGiftTimeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SBRechargeGiftTimeTB)this.tbObject;
				if (obj.SBRechargeGiftTimeTBSLength >= 0)
				{
					for (int i = 0; i < obj.SBRechargeGiftTimeTBSLength; i++)
					{
						var val = obj.SBRechargeGiftTimeTBS(i);
						// Null rows are dropped; three stored rows with one null give a table of
						// two entries.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
