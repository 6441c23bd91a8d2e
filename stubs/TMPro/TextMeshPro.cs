// Stand-in for TMPro (TextMesh Pro package): TMP_Text and its 3D kind TextMeshPro hold their
// text and colour; nothing is rendered.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
	public abstract class TMP_Text : MaskableGraphic
	{
		[SerializeField]
		protected string m_text = string.Empty;

		public virtual string text
		{
			get { return m_text; }
			set { m_text = value ?? string.Empty; }
		}
	}

	public class TextMeshPro : TMP_Text
	{
	}
}
