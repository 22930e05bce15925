/*
 * Gets a free loopback TCP port by binding a listener to port 0, reading the port the system
 * assigned, and releasing it.
 */
using System.Net;
using System.Net.Sockets;

namespace DAM_pro
{
    public class UtilNet
    {
        /// <summary>
        /// 取一个本机空闲端口。
        /// </summary>
        public int GetRandomPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The port is released here, so another socket can take it before the caller binds it.
            listener.Stop();
            return port;
        }
    }
}
