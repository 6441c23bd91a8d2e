// Stand-in for the text and UI-mesh types of UnityEngine (TextRenderingModule, UIModule):
// Font, TextMesh, TextGenerator and its settings, UIVertex, RectOffset, TextAnchor and
// HorizontalWrapMode. No glyphs are rendered: TextGenerator measures text by a fixed advance per
// character (a full em for wide characters, half an em for others) and wraps lines at the width
// it is given.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight
	}

	public enum HorizontalWrapMode
	{
		Wrap,
		Overflow
	}

	public sealed class TextMesh : Component
	{
		public string text { get; set; }
	}

	public struct TextGenerationSettings
	{
		public int fontSize;
		public float lineSpacing;
		public bool richText;
		public float scaleFactor;
		public HorizontalWrapMode horizontalOverflow;
		public Vector2 generationExtents;
	}

	public struct UIVertex
	{
		public Vector3 position;
		public Color32 color;
	}

	public sealed class TextGenerator
	{
		// Rich-text tags take no room.
		private static string StripTags(string str, bool richText)
		{
			if (!richText || string.IsNullOrEmpty(str))
			{
				return str ?? string.Empty;
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			int i = 0;
			while (i < str.Length)
			{
				if (str[i] == '<')
				{
					int close = str.IndexOf('>', i);
					if (close > i)
					{
						i = close + 1;
						continue;
					}
				}
				sb.Append(str[i]);
				i++;
			}
			return sb.ToString();
		}

		// The width of each line; a line wraps at the extents' width unless overflow is allowed.
		private static List<float> Lines(string str, TextGenerationSettings settings)
		{
			int fontSize = settings.fontSize > 0 ? settings.fontSize : 14;
			float scale = settings.scaleFactor > 0f ? settings.scaleFactor : 1f;
			float maxWidth = settings.horizontalOverflow == HorizontalWrapMode.Wrap && settings.generationExtents.x > 0f ? settings.generationExtents.x * scale : float.MaxValue;
			List<float> lines = new List<float>();
			float width = 0f;
			foreach (char c in StripTags(str, settings.richText))
			{
				if (c == '\n')
				{
					lines.Add(width);
					width = 0f;
					continue;
				}
				float advance = (c > 0x2E7F ? fontSize : fontSize * 0.5f) * scale;
				if (width > 0f && width + advance > maxWidth)
				{
					lines.Add(width);
					width = 0f;
				}
				width += advance;
			}
			lines.Add(width);
			return lines;
		}

		public float GetPreferredWidth(string str, TextGenerationSettings settings)
		{
			settings.horizontalOverflow = HorizontalWrapMode.Overflow;
			float max = 0f;
			foreach (float width in Lines(str, settings))
			{
				max = Mathf.Max(max, width);
			}
			return max;
		}

		public float GetPreferredHeight(string str, TextGenerationSettings settings)
		{
			int fontSize = settings.fontSize > 0 ? settings.fontSize : 14;
			float scale = settings.scaleFactor > 0f ? settings.scaleFactor : 1f;
			float spacing = settings.lineSpacing != 0f ? settings.lineSpacing : 1f;
			return Lines(str, settings).Count * fontSize * scale * spacing;
		}
	}

	public class RectOffset
	{
		public int left { get; set; }
		public int right { get; set; }
		public int top { get; set; }
		public int bottom { get; set; }
	}
}
