/*
 * Loads "SCPvpPoolControl" bytes, parses them once as a FlatBuffers root kept in tbObject, and
 * exposes the rows through an id-keyed Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPvpPoolControl table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPvpPoolControlLoader : BasicDataLoader
	{
		public SCPvpPoolControlLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCPvpPoolControlTB Load_SCPvpPoolControlTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPvpPoolControlTB.GetRootAsSCPvpPoolControlTB(buffer);
			}
		}

		/// <summary>
		/// A set tbObject ends the call; empty or null bytes leave it null and the fetch repeats on
		/// the next call.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPvpPoolControl");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPvpPoolControlTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				// Built in a local and assigned at the end, so an exception while adding leaves
				// the earlier dataTable in place.
				var table = new Hashtable();
				var obj = (SCPvpPoolControlTB)this.tbObject;
				if (obj.SCPvpPoolControlTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPvpPoolControlTBSLength; i++)
					{
						var val = obj.SCPvpPoolControlTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
