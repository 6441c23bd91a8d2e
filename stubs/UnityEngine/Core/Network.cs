// Stand-in for the legacy UnityEngine.Network and NetworkPlayer (Unity engine): only the local player's
// address, read from this machine's network interfaces (an IPv4 address that is up, else 127.0.0.1).
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace UnityEngine
{
    public struct NetworkPlayer
    {
        public string ipAddress
        {
            get
            {
                try
                {
                    foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                        foreach (UnicastIPAddressInformation a in ni.GetIPProperties().UnicastAddresses)
                        {
                            if (a.Address.AddressFamily == AddressFamily.InterNetwork) return a.Address.ToString();
                        }
                    }
                }
                catch (NetworkInformationException)
                {
                }
                return "127.0.0.1";
            }
        }

        public override string ToString() { return "0"; }
    }

    public class Network
    {
        public static NetworkPlayer player { get { return new NetworkPlayer(); } }
    }
}
