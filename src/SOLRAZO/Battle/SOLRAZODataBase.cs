/*
 * Abstract base for the data rows here: an int id, a raw jsonString, an abstract Init for derived
 * fields, and GetEnum<T>, which looks up an enum value by name through SOLRAZOLocalDataManager.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace SOLRAZO.Battle
{
	public abstract class SOLRAZODataBase
	{
		public SOLRAZODataBase()
		{
		}

		public int id { get; set; }

		public abstract void Init();

		protected int GetEnum<T>(string enumName)
		{
			return SOLRAZOLocalDataManager.Instance.GetEnumValue(enumName, typeof(T));
		}

		public string jsonString;
	}
}
