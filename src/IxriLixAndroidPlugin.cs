/*
 * Wraps a Java plugin object so Unity code can query display notch data, toggle native logging,
 * start activities, show toasts, and create Java objects or call static Java methods by name. The
 * static constructor gets the plugin from the Java class's static "instance" call, and every
 * public method forwards to it by Java method name. Each method checks the platform first. Off
 * Android, where _plugin stays null, it returns a default instead: false, a zeroed two-element
 * array, null, or nothing.
 */
using UnityEngine;

public class IxriLixAndroidPlugin
{
	/// <summary>
	/// Set once by the static constructor and left null on non-Android platforms; the platform
	/// check in each method guards every use.
	/// </summary>
	static private AndroidJavaObject _plugin = null;

	static IxriLixAndroidPlugin ()
	{

		if (Application.platform != RuntimePlatform.Android) {
			return;
		}

		// The using block disposes only the class handle; the object returned by the static call
		// is kept in _plugin.
		using (AndroidJavaClass jc = new AndroidJavaClass ("com.cylerix.plugin.IxriLixAndroidPlugin")) {
			_plugin = jc.CallStatic<AndroidJavaObject> ("instance");
		}

	}


	static public bool HasHuaWeiNotchInScreen ()
	{

		if (Application.platform != RuntimePlatform.Android) {
			return false;
		}
		return _plugin.Call<bool> ("hasHuaWeiNotchInScreen");
	}

	// oppo
	static public bool HasOppoNotchInScreen ()
	{

		if (Application.platform != RuntimePlatform.Android) {
			return false;
		}
		return _plugin.Call<bool> ("hasOppoNotchInScreen");
	}

	static public bool IsVivoFeatureSupport ()
	{
		if (Application.platform != RuntimePlatform.Android) {
			return false;
		}

		return _plugin.Call<bool> ("isVivoFeatureSupport");
	}

	static public int[] GetOppoNotchSize ()
	{
		if (Application.platform != RuntimePlatform.Android) {
			// Off Android both entries are 0, so callers get a zero-sized notch instead of null.
			return new int[2];
		}

		return _plugin.Call<int[]> ("getOppoNotchSize");
	}

	static public int[] GetHuaWeiNotchSize ()
	{
		if (Application.platform != RuntimePlatform.Android) {
			return new int[2];
		}

		return _plugin.Call<int[]> ("getHuaWeiNotchSize");
	}

	static public void SetNeedDebugLog (bool isDebug)
	{

		if (Application.platform != RuntimePlatform.Android) {
			return;
		}

		Debuger.Log ("SetNeedDebugLog  entroy", string.Empty);
		// The flag crosses to Java as a string: true sends "1" and false sends "0".
		_plugin.Call ("setNeedDebugLog", isDebug ? "1" : "0");
	}


	//************************************************begin mac  path

	static public void GetMacAddress (string modeName, string funName)
	{
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		Debuger.Log ("GetMacAddress  entroy", string.Empty);
		// Nothing is returned here; the two strings are passed unchanged as arguments to the Java
		// call.
		_plugin.Call ("getMac", modeName, funName);
	}

	//************************************************end mac

	//************************************************begin sdcard path
	static public void GetSDCardPath (string modeName, string funName)
	{

		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		_plugin.Call ("getSDCard", modeName, funName);
	}


	//************************************************end sdcard path

	static public AndroidJavaObject GetCurrentActivity ()
	{
		if (Application.platform != RuntimePlatform.Android) {
			return null;
		}

		AndroidJavaObject obj = _plugin.Call<AndroidJavaObject> ("getActivity");
		return obj;
	}

	static public void MakeAndroidToast (string toastMessage, int time)
	{
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		Debuger.Log ("_plugin.Call( makeAndroidToast)", string.Empty);
		// The duration is sent as its decimal string, so 2 becomes "2".
		_plugin.Call ("makeToast", toastMessage, System.Convert.ToString (time));
		Debuger.Log ("_plugin.Call( makeAndroidToast) run complete", string.Empty);
	}

	static public AndroidJavaObject CreateJavaObject (string className)
	{
		if (Application.platform != RuntimePlatform.Android) {
			Debuger.Log ("PPPPPPPP", string.Empty);
			return null;
		}
		Debuger.Log ("RalvotraAndroidPlugin.createJavaObject run", string.Empty);
		// A null result is still returned to the caller; the branch below only logs which case
		// happened.
		AndroidJavaObject obj = _plugin.Call<AndroidJavaObject> ("createObject", className);
		if (obj == null) {
			Debuger.Log ("RalvotraAndroidPlugin.CreateJavaObject is null", string.Empty);
		} else {
			Debuger.Log ("RalvotraAndroidPlugin.CreateJavaObject is  not null and name : " + obj.ToString (), string.Empty);
		}
		return obj;
	}

	static public AndroidJavaObject InvokeClazzStaticMethod (string className, string methodName)
	{

		if (Application.platform != RuntimePlatform.Android) {
			Debuger.Log ("InvokeClazzStaticMethod null", string.Empty);
			return null;
		}

		Debuger.Log ("RalvotraAndroidPlugin.InvokeClazzStaticMethod run", string.Empty);
		// Both names go across as plain strings, and the returned object, or null, goes back to
		// the caller unchanged.
		AndroidJavaObject obj = _plugin.Call<AndroidJavaObject> (
			"invokeClazzStaticMethod", className, methodName);
		if (obj == null) {
			Debuger.Log ("RalvotraAndroidPlugin.InvokeClazzStaticMethod is null", string.Empty);
		} else {
			Debuger.Log ("RalvotraAndroidPlugin.InvokeClazzStaticMethod is  not null and name : " + obj.ToString (), string.Empty);
		}
		return obj;
	}

	static public void StartActivity (string className)
	{

		if (Application.platform != RuntimePlatform.Android) {
			return;
		}

		Debuger.Log ("RalvotraAndroidPlugin.StartActivity run", string.Empty);
		_plugin.Call ("startActivity", className);
		Debuger.Log ("RalvotraAndroidPlugin.StartActivity  end ", string.Empty);
	}

	static public void StartActivity (string className, string flagStr, string param, params string[] datas)
	{
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		// datas goes across as one string-array argument after the three strings, so a call with
		// no extra values sends an empty array.
		_plugin.Call ("startActivity", className, flagStr, param, datas);
	}
}
