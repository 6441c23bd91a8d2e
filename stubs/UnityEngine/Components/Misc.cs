// Stand-in for assorted UnityEngine classes (Unity engine): QualitySettings, Gizmos, GL, Handheld
// and the immediate-mode GUI (GUI, GUILayout, GUIStyle, GUIStyleState). Settings are held;
// nothing is drawn, no movie shows, and GUI buttons are never pressed.
namespace UnityEngine
{
	public enum BlendWeights
	{
		OneBone = 1,
		TwoBones = 2,
		FourBones = 4
	}

	public enum FullScreenMovieControlMode
	{
		Full,
		Minimal,
		CancelOnInput,
		Hidden
	}

	public enum FullScreenMovieScalingMode
	{
		None,
		AspectFit,
		AspectFill,
		Fill
	}

	public sealed class QualitySettings
	{
		public static BlendWeights blendWeights { get; set; } = BlendWeights.FourBones;

		/// <summary>
		/// Both arguments are ignored and nothing changes here; Unity switches the active quality
		/// level.
		/// </summary>
		public static void SetQualityLevel(int index, bool applyExpensiveChanges)
		{
		}
	}

	public sealed class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		public static void DrawLine(Vector3 from, Vector3 to)
		{
		}

		public static void DrawWireSphere(Vector3 center, float radius)
		{
		}
	}

	public sealed class GL
	{
		public const int QUADS = 7;

		public static void PushMatrix()
		{
		}

		public static void PopMatrix()
		{
		}

		public static void LoadOrtho()
		{
		}

		public static void Begin(int mode)
		{
		}

		public static void End()
		{
		}

		public static void Vertex(Vector3 v)
		{
		}

		public static void Color(Color c)
		{
		}
	}

	public sealed class Handheld
	{
		public static void Vibrate()
		{
		}

		// No movie can be shown: Unity answers false when playback cannot start.
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
		{
			return false;
		}
	}

	public sealed class GUIStyleState
	{
		public Color textColor { get; set; } = Color.black;
	}

	public sealed class GUIStyle
	{
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public int fontSize { get; set; }
		public float fixedWidth { get; set; }
		public float fixedHeight { get; set; }
	}

	public sealed class GUILayoutOption
	{
	}

	public class GUI
	{
		public static Color color { get; set; } = Color.white;

		public static void Label(Rect position, string text, GUIStyle style)
		{
		}

		public static bool Button(Rect position, string text)
		{
			return false;
		}
	}

	public class GUILayout
	{
		public static void Label(string text, params GUILayoutOption[] options)
		{
		}

		public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			// The text comes back unchanged, since no one can type here; Unity returns the text as
			// the user edited it.
			return text;
		}
	}
}
