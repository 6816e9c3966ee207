// Part of the engine stand-in: this machine as a network peer (its first IPv4 address, no port).
using System.Net;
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
                    foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
                    {
                        if (address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            return address.ToString();
                        }
                    }
                }
                catch (SocketException)
                {
                }
                return string.Empty;
            }
        }

        public int port
        {
            get { return 0; }
        }
    }
}
