/*
 * Turns the "SFJumpMenu" bytes from the injected delegate into a FlatBuffers SFJumpMenuTB root,
 * then into a Hashtable of its rows keyed by id. LoadDataFromFile calls LoadTBFromFile while
 * tbObject is null, so either call can come first.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFJumpMenu table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFJumpMenuLoader : BasicDataLoader
	{
		public SFJumpMenuLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFJumpMenuTB Load_SFJumpMenuTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFJumpMenuTB.GetRootAsSFJumpMenuTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFJumpMenu");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFJumpMenuTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// When the source returned no bytes, this block is skipped and dataTable keeps its
			// earlier contents.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFJumpMenuTB)this.tbObject;
				if (obj.SFJumpMenuTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFJumpMenuTBSLength; i++)
					{
						var val = obj.SFJumpMenuTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
