/*
 * Turns the "SFRpModelType" bytes from the data source into a FlatBuffers root table, kept in
 * tbObject, and indexes its rows by id in a Hashtable stored as dataTable. The table is parsed
 * once, and building the Hashtable reuses it.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using UnityEngine;
	using fb;
	using FlatBuffers;

	public class SFRpModelTypeLoader : BasicDataLoader
	{
		public SFRpModelTypeLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		/// <summary>
		/// Returns null for null or zero-length input; otherwise the table object reads fields
		/// lazily from the wrapped byte array.
		/// </summary>
		private SFRpModelTypeTB Load_SFRpModelTypeTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SFRpModelTypeTB.GetRootAsSFRpModelTypeTB(buffer);
			}
		}

		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SFRpModelType");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SFRpModelTypeTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SFRpModelTypeTB)this.tbObject;
				if (obj.SFRpModelTypeTBSLength >= 0)
				{
					// The row count comes from the vector length stored in the buffer, and each
					// row accessor reads the buffer at index i.
					for (int i = 0; i < obj.SFRpModelTypeTBSLength; i++)
					{
						var val = obj.SFRpModelTypeTBS(i);
						// A null row is skipped, while a repeated id makes Hashtable.Add throw.
						if (val != null)
							table.Add(val.id, val);
					}
				}

				this.dataTable = table;
			}
		}
	}
}
