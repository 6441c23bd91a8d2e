/*
 * Pulls the "SCRobotHero" bytes from the data source, wraps them as an SCRobotHeroTB FlatBuffers
 * root and indexes its rows by id in a Hashtable. tbObject keeps the root so later loads skip the
 * fetch. LoadDataFromFile loads the root on demand and assigns dataTable only once it has one.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCRobotHero table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCRobotHeroLoader : BasicDataLoader
	{
		public SCRobotHeroLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCRobotHeroTB Load_SCRobotHeroTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCRobotHeroTB.GetRootAsSCRobotHeroTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCRobotHero");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCRobotHeroTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			// Without source data the table build is skipped and dataTable is left as it was.
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCRobotHeroTB)this.tbObject;
				if (obj.SCRobotHeroTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCRobotHeroTBSLength; i++)
					{
						var val = obj.SCRobotHeroTBS(i);
						// A repeated id makes Hashtable.Add throw before dataTable is assigned.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
