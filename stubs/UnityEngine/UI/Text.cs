// Stand-in for UnityEngine.UI.Text, Image and RawImage (com.unity.ugui): they hold their text,
// sprite, fill and texture settings. Preferred sizes come from the TextGenerator stand-in's
// measure and the sprite's rect.
namespace UnityEngine.UI
{
	public class Text : MaskableGraphic
	{
		[SerializeField]
		protected string m_Text = string.Empty;

		public int fontSize { get; set; } = 14;
		public float lineSpacing { get; set; } = 1f;
		public TextAnchor alignment { get; set; }
		public HorizontalWrapMode horizontalOverflow { get; set; }

		public virtual string text
		{
			get { return m_Text; }
			set { m_Text = value ?? string.Empty; }
		}

		public float pixelsPerUnit
		{
			get
			{
				Canvas c = canvas;
				return c != null ? c.scaleFactor : 1f;
			}
		}

		public TextGenerationSettings GetGenerationSettings(Vector2 extents)
		{
			// Fills in only size, spacing, rich text, scale and horizontal overflow; Unity also
			// copies font, colour, alignment, style, vertical overflow and pivot.
			TextGenerationSettings settings = new TextGenerationSettings();
			settings.generationExtents = extents;
			settings.fontSize = fontSize;
			settings.lineSpacing = lineSpacing;
			settings.richText = true;
			settings.scaleFactor = pixelsPerUnit;
			settings.horizontalOverflow = horizontalOverflow;
			return settings;
		}

		public virtual float preferredWidth
		{
			get { return new TextGenerator().GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit; }
		}

		public virtual float preferredHeight
		{
			get
			{
				float width = rectTransform != null ? rectTransform.rect.size.x : 0f;
				return new TextGenerator().GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(width, 0f))) / pixelsPerUnit;
			}
		}
	}

	public class Image : MaskableGraphic
	{
		private float m_FillAmount = 1f;

		public Sprite sprite { get; set; }

		public float fillAmount
		{
			get { return m_FillAmount; }
			set { m_FillAmount = Mathf.Clamp01(value); }
		}

		// Sprite pixels per canvas reference pixel, as Unity works it out.
		public float pixelsPerUnit
		{
			get
			{
				float spritePixelsPerUnit = sprite != null ? sprite.pixelsPerUnit : 100f;
				float referencePixelsPerUnit = canvas != null ? canvas.referencePixelsPerUnit : 100f;
				return spritePixelsPerUnit / referencePixelsPerUnit;
			}
		}

		public virtual float preferredWidth
		{
			get { return sprite != null ? sprite.rect.size.x / pixelsPerUnit : 0f; }
		}

		public virtual float preferredHeight
		{
			get { return sprite != null ? sprite.rect.size.y / pixelsPerUnit : 0f; }
		}

		public override void SetNativeSize()
		{
			if (sprite == null || rectTransform == null)
			{
				return;
			}
			rectTransform.anchorMax = rectTransform.anchorMin;
			rectTransform.sizeDelta = new Vector2(preferredWidth, preferredHeight);
		}
	}

	public class RawImage : MaskableGraphic
	{
		public Texture texture { get; set; }

		public override void SetNativeSize()
		{
			if (texture == null || rectTransform == null)
			{
				return;
			}
			rectTransform.anchorMax = rectTransform.anchorMin;
			// Uses the whole texture size; Unity scales it by the uvRect, which this stub lacks.
			rectTransform.sizeDelta = new Vector2(texture.width, texture.height);
		}
	}
}
