// Stand-in for the Wwise Unity integration (AkSoundEngine, AkCallbackManager, AkBankManager, AkInitializer, AkGameObj,
// AkAudioListener, AkSoundEngineController). No sound is made: an event posted with AK_EndOfEvent ends at once, and its
// callback is delivered on the AkInitializer's next LateUpdate, as the real engine delivers callbacks after rendering audio.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public enum AKRESULT
{
	AK_Success = 1
}

public enum AkCallbackType
{
	AK_EndOfEvent = 0x0001
}

public class AkCallbackInfo
{
}

public static class AkCallbackManager
{
	public delegate void EventCallback(object in_cookie, AkCallbackType in_type, AkCallbackInfo in_info);

	private class Pending
	{
		public uint playingID;
		public EventCallback callback;
		public object cookie;
	}

	private static readonly List<Pending> pending = new List<Pending>();

	internal static void Queue(uint playingID, EventCallback callback, object cookie)
	{
		pending.Add(new Pending { playingID = playingID, callback = callback, cookie = cookie });
	}

	public static void RemoveEventCallback(uint in_playingID)
	{
		pending.RemoveAll(p => p.playingID == in_playingID);
	}

	// Delivers the callbacks due so far.
	public static void PostCallbacks()
	{
		var due = pending.ToArray();
		pending.Clear();
		foreach (var p in due)
		{
			p.callback(p.cookie, AkCallbackType.AK_EndOfEvent, new AkCallbackInfo());
		}
	}
}

public static class AkSoundEngine
{
	private static uint lastPlayingID;

	public static AKRESULT RegisterGameObj(GameObject gameObject)
	{
		return AKRESULT.AK_Success;
	}

	public static uint PostEvent(uint in_eventID, GameObject in_gameObjectID)
	{
		return PostEvent(in_eventID, in_gameObjectID, 0, null, null);
	}

	// Returns the new playing ID; with the AK_EndOfEvent flag the callback is told of the (immediate) end.
	public static uint PostEvent(uint in_eventID, GameObject in_gameObjectID, uint in_uFlags, AkCallbackManager.EventCallback in_pfnCallback, object in_pCookie = null)
	{
		uint id = ++lastPlayingID;
		if (in_pfnCallback != null && (in_uFlags & (uint)AkCallbackType.AK_EndOfEvent) != 0)
		{
			AkCallbackManager.Queue(id, in_pfnCallback, in_pCookie);
		}
		return id;
	}

	public static void StopPlayingID(uint in_playingID, int in_uTransitionDuration)
	{
	}

	public static void StopAll(GameObject in_gameObjectID)
	{
	}
}

public static class AkBankManager
{
	private static readonly Dictionary<string, int> banks = new Dictionary<string, int>();

	public static void LoadBank(string name, bool decodeBank, bool saveDecodedBank)
	{
		int count;
		banks.TryGetValue(name, out count);
		banks[name] = count + 1;
	}

	// Unloads when the last load of the bank is released.
	public static void UnloadBank(string name)
	{
		int count;
		if (banks.TryGetValue(name, out count))
		{
			if (count <= 1)
			{
				banks.Remove(name);
			}
			else
			{
				banks[name] = count - 1;
			}
		}
	}
}

public class AkSoundEngineController
{
	public static string GetDecodedBankFullPath()
	{
		return Path.Combine(Application.persistentDataPath, "DecodedBanks");
	}
}

public class AkInitializer : MonoBehaviour
{
	private void LateUpdate()
	{
		AkCallbackManager.PostCallbacks();
	}
}

public class AkGameObj : MonoBehaviour
{
	public bool isEnvironmentAware = true;
}

public class AkAudioListener : MonoBehaviour
{
}
