/*
 * Reads "SCPersonalGoals" bytes via the injected delegate, parses them as a FlatBuffers root
 * table, and stores rows by id in a Hashtable.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCPersonalGoals table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCPersonalGoalsLoader : BasicDataLoader
	{
		public SCPersonalGoalsLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Wraps non-empty bytes in a ByteBuffer and reads the root table; null or empty input
		/// gives null.
		/// </summary>
		private SCPersonalGoalsTB Load_SCPersonalGoalsTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCPersonalGoalsTB.GetRootAsSCPersonalGoalsTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCPersonalGoals");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCPersonalGoalsTB(bytes);
		}

		/// <summary>
		/// When the source supplies nothing, tbObject stays null and dataTable is not assigned at
		/// all.
		/// </summary>
		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCPersonalGoalsTB)this.tbObject;
				if (obj.SCPersonalGoalsTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCPersonalGoalsTBSLength; i++)
					{
						var val = obj.SCPersonalGoalsTBS(i);
						// Rows returned as null are left out of the table.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
