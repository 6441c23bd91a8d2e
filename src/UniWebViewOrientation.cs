using UnityEngine;
#if (UNITY_IPHONE || UNITY_IOS) && !UNITY_EDITOR
	
#endif

/// <summary>
/// Uniwebview orientation. Define the orientation to use in web view for UniWebView to load.
/// You can specifiy the initial suppoorted orientation for the web view by set the orientation parameter.
/// After the instance is loaded, you can present a new web view with an orientation.
/// </summary>
/// <seealso cref="OnWebViewShouldClose"/>.
public enum UniWebViewOrientation {
	Portrait = 0,		/// <summary>Portrait orientation.</summary>
	LandScape	/// <summary>Landscape orientation.</summary>
}

/// <summary>
/// Uniwebview transition edge. Define the direction to hide an UniWebView, by call Hide.
/// </summary>
/// <seealso cref="UniWebView.Hide"/>.
public enum UniWebViewTransitionEdge {
	None = 0,/// <summary>No transition. The web view hides immediately.</summary>
	Top,		/// <summary>Slid to top.</summary>
	Left,		/// <summary>Slid to left.</summary>
	Bottom,	/// <summary>Slid to bottom.</summary>
	Right	/// <summary>Slid to right.</summary>
}
