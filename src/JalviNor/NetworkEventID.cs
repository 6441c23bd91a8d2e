/*
 * Holds the event name under which connection-state changes are published and observed.
 */
using UnityEngine;
using System.Net.Sockets;
using JalviNor;



namespace JalviNor
{
    public class NetworkEventID
    {
        public const string EVENT_NETWORK_CONNECT = "EVENT_NETWORK_CONNECT"; //网络连接状态发生的改变触发的事件
    }
}
