using UnityEngine;

/// <summary>
/// String keys that name network connection events.
/// </summary>
public static class NetWorkEventType
{
    //CONNECT
    public const string EVENT_CONNECT_CLOSE = "EVENT_CONNECT_CLOSE";

    public static string EVENT_CONNECT_SUCCESS = "EVENT_NETWORK_SUCCESS";
}
