/*
 * Parses the "SCActivityAnswer" bytes from the injected source into a FlatBuffers root cached in
 * tbObject. LoadDataFromFile then indexes the root's non-null rows by id in a new Hashtable stored
 * as dataTable. It loads the root first when it is absent, so callers need not order the two
 * methods.
 */
namespace LocalData
{
	using System;
	using System.Collections;
	using fb;
	using FlatBuffers;

	/// <summary>
	/// Loads the SCActivityAnswer table; the table stays unset if the data source returns nothing.
	/// </summary>
	public class SCActivityAnswerLoader : BasicDataLoader
	{
		public SCActivityAnswerLoader(Func<string, byte[]> dataSrc)
			: base(dataSrc)
		{
		}

		private SCActivityAnswerTB Load_SCActivityAnswerTB(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 1)
				return null;
			else
			{
				ByteBuffer buffer = new ByteBuffer(bytes);
				return SCActivityAnswerTB.GetRootAsSCActivityAnswerTB(buffer);
			}
		}

		/// <summary>
		/// Returns early once tbObject is set, so the delegate is invoked at most once while the
		/// load succeeds.
		/// </summary>
		protected override void LoadTBFromFile()
		{
			if (this.tbObject != null)
				return;
			byte[] bytes = this.dataSrc("SCActivityAnswer");
			if (bytes != null && bytes.Length > 0)
				this.tbObject = this.Load_SCActivityAnswerTB(bytes);
		}

		protected override void LoadDataFromFile()
		{
			if (this.tbObject == null)
				this.LoadTBFromFile();
			if (this.tbObject != null)
			{
				var table = new Hashtable();
				var obj = (SCActivityAnswerTB)this.tbObject;
				if (obj.SCActivityAnswerTBSLength >= 0)
				{
					for (int i = 0; i < obj.SCActivityAnswerTBSLength; i++)
					{
						var val = obj.SCActivityAnswerTBS(i);
						if (val != null)
							table.Add(val.id, val);
					}
				}

				// With zero rows, dataTable becomes an empty Hashtable rather than staying unset.
				this.dataTable = table;
			}
		}
	}
}
