/*
 * Fetches the "SFPersonalGoals2Show" bytes from the data source and keeps them as a FlatBuffers
 * root table in tbObject. It then indexes each non-null row by its id into a Hashtable stored in
 * dataTable. LoadDataFromFile runs LoadTBFromFile first when tbObject is unset, so either method
 * may be called first.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SFPersonalGoals2Show table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SFPersonalGoals2ShowLoader : BasicDataLoader
	{
		public SFPersonalGoals2ShowLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SFPersonalGoals2ShowTB Load_SFPersonalGoals2ShowTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFPersonalGoals2ShowTB.GetRootAsSFPersonalGoals2ShowTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			// Null or empty bytes leave tbObject null, so the next call asks the data source
			// again.
			byte[] bytes = this.dataSrc("SFPersonalGoals2Show");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFPersonalGoals2ShowTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFPersonalGoals2ShowTB)this.tbObject;
				if (obj.SFPersonalGoals2ShowTBSLength >= 0)
				{
					for (int i = 0; i < obj.SFPersonalGoals2ShowTBSLength; i++)
					{
						var val = obj.SFPersonalGoals2ShowTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// A repeated id makes Hashtable.Add throw before this assignment, so dataTable
				// keeps its earlier value.
				this.dataTable = table;
			}
		}
	}
}
