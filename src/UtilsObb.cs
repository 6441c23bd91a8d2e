/*
 * Static helpers that call methods on the Android activity through JNI. They get storage space,
 * the expansion file path and name, login and update channels, the resource update address and the
 * version code, and they can restart the app. Off Android each returns a fixed default instead.
 * The first group gets the activity from UnityPlayer.currentActivity and releases the Java handles
 * with using. The later group goes through Utils.GetAndroidMainActivity. Most of the helpers log
 * their result.
 */
using UnityEngine;

public class UtilsObb
{
	public static long GetDevActiveStorageSpaceSize()
	{
		// Off Android this returns 0 without calling Java. On Android the result is whatever long
		// the activity method returns.
		if( CheckPlatform( "GetObbPath" ) != RuntimePlatform.Android )
		{
			return 0;
		}

		long activeSizeValBytes = 0;

		// Both Java wrappers sit in using blocks, so their JNI references are released right after
		// the call.
		using ( AndroidJavaClass jc = new AndroidJavaClass( "com.unity3d.player.UnityPlayer" ) )
		{
			using ( AndroidJavaObject vo = jc.GetStatic<AndroidJavaObject>( "currentActivity" ) )
			{
				activeSizeValBytes = vo.Call<long>( "getAvailableExternalMemorySize" );

				Debug.Log( string.Format( "[UtilsObb method GetDevActiveStorageSpaceSize] activeSizeValBytes:  {0} Mega", activeSizeValBytes, (activeSizeValBytes / (1024*1024)) ) );
			}
		}

		return activeSizeValBytes;
	}
	
	public static string GetObbPath()
	{
		// CheckPlatform logs an error off Android, so callers there see an error log as well as
		// the empty result.
		if( CheckPlatform( "GetObbPath" ) != RuntimePlatform.Android )
		{
			return string.Empty;
		}

		string obbPath = string.Empty;

		// Nothing is cached, so every call crosses into Java again.
		using ( AndroidJavaClass jc = new AndroidJavaClass( "com.unity3d.player.UnityPlayer" ) )
		{
			using ( AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>( "currentActivity" ) )
			{
				obbPath = jo.Call<string>( "UnityGetObbPath" );
                
                Debug.Log( string.Format( "[UtilsObb method GetObbPath] obbPath:  {0}", obbPath ) );
			}
		}

		return obbPath;
	}	
	
	public static string GetObbName()
	{
		if( CheckPlatform( "GetObbName" ) != RuntimePlatform.Android )
		{
			return string.Empty;
		}

		string obbName = string.Empty;

		using ( AndroidJavaClass jc = new AndroidJavaClass( "com.unity3d.player.UnityPlayer" ) )
		{
			using ( AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>( "currentActivity" ) )
			{
				obbName = jo.Call<string>( "UnityGetObbName" );
                
                Debug.Log( string.Format( "[UtilsObb method GetObbPath] obbName:  {0}", obbName ) );
			}
		}

		return obbName;
	}

	public static void RestartApp()
	{
		if( CheckPlatform( "GetObbName" ) != RuntimePlatform.Android )
		{
			return;
		}

		using ( AndroidJavaClass jc = new AndroidJavaClass( "com.unity3d.player.UnityPlayer" ) )
		{
			using ( AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>( "currentActivity" ) )
			{
				jo.Call( "UnityRestartApp" );
                
                Debug.Log( string.Format( "[UtilsObb method GetObbPath] UnityRestartApp" ) );
			}
		}
	}
    
    public static RuntimePlatform CheckPlatform( string _method_name )
	{
		// This returns the actual platform off Android, so callers compare the result against
		// Android instead of testing a bool.
		if( Application.platform != RuntimePlatform.Android )
		{
			Debug.LogError( string.Format( "[UtilsObb method {0}] No android platform!!", _method_name ) );
			return Application.platform;
		}
		
		return RuntimePlatform.Android;
	}

	public static string GetLginChannel()
	{
		string channel = string.Empty;
		
		if(Application.platform == RuntimePlatform.Android)
		{
			AndroidJavaObject mainActivity = Utils.GetAndroidMainActivity();

			channel = mainActivity.Call<string>("GetLoginChannelForUnity");
		}
		else
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// iOS builds always report appstore, and every platform other than Android and iOS
			// reports unity.
			channel = "appstore";
		}
		else
		{ 
			channel = "unity";
		}
		
		Debug.Log(string.Format("[UtilsObb]  GetLginChannel channel: {0}", channel));
		
		return channel;
	}

	public static int DownloadRes()
	{
		// Platforms other than Android get 1 without making any request.
		int iRet = 1;

		if (Application.platform == RuntimePlatform.Android)
		{
			AndroidJavaObject mainActivity = Utils.GetAndroidMainActivity();
			
			iRet = mainActivity.Call<int>("UnityDownloadRes");
		}
		
		
		Debug.Log(string.Format("[UtilsObb]  DownloadRes value: {0}", iRet));
		
		return iRet;
	}
	/// <summary>
	/// The configured address (URL.CHECK_RES_VERSION) is used only off Android; on Android the activity's value replaces it
	/// outright.
	/// </summary>
	public static string GetResUpdateURL()
	{
		string _URL = URL.CHECK_RES_VERSION;
		
		if(Application.platform == RuntimePlatform.Android)
		{
			AndroidJavaObject mainActivity = Utils.GetAndroidMainActivity();
			
			_URL = mainActivity.Call<string>("UnityGetResUpdateURL");
		}
		
		Debug.Log(string.Format("[UtilsObb]  GetResUpdateURL value: {0}", _URL));
		
		return _URL;
	}
	public static string GetChannel()
	{
		// This default is returned on every platform except Android.
		string _URL = "1001";
		
		if(Application.platform == RuntimePlatform.Android)
		{
			AndroidJavaObject mainActivity = Utils.GetAndroidMainActivity();
			
			_URL = mainActivity.Call<string>("GetHotFixChanelForUnity");
		}
		
		Debug.Log(string.Format("[UtilsObb]  GetChannel value: {0}", _URL));
		
		return _URL;
	}
	public static int GetVersionCode()
	{
		// The value defaults to 1 when not on Android.
		int iCode = 1;
		
		if(Application.platform == RuntimePlatform.Android)
		{
			AndroidJavaObject mainActivity = Utils.GetAndroidMainActivity();
			
			iCode = mainActivity.Call<int>("GetVersionCode");
		}
		
		Debug.Log(string.Format("[UtilsObb]  GetVersionCode code: {0}", iCode));
		
		return iCode;
	}
}
