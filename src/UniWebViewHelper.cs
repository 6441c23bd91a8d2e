using UnityEngine;

/// <summary>
/// Helper giving screen metrics and local asset URLs for UniWebView.
/// </summary>
public class UniWebViewHelper {
	/// <summary>
	/// Gets the screen height.
	/// </summary>
	/// <value>The screen height.</value>
	public static int screenHeight {
		get {
			return Screen.height;
		}
	}
	
	/// <summary>
	/// Gets the screen width in pixel.
	/// </summary>
	/// <value>The screen width.</value>
	public static int screenWidth {
		get {
			return Screen.width;
		}
	}

	/// <summary>
	/// Gets the screen scale factor.
	/// </summary>
	/// <value>The screen scale.</value>
	public static int screenScale
	{
		get
		{
			// Always 1, so screen sizes are used as plain pixels.
			return 1;
		}
	}

	/// <summary>
	/// Gets the full URL string for a local resource from Streaming Assets folder.
	/// </summary>
	/// <returns>The asset URL for path. </returns>
	/// <param name="path">The relavtive path from Streaming Assets folder.</param>
	public static string streamingAssetURLForPath(string path){
		// The path is appended unchanged, so it should be relative with no leading slash.
		return "file:///android_asset/" + path;
	}
}
