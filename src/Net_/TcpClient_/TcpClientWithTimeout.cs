/*
 * Connects a new TcpClient to host:port but gives up after timeoutMs. BeginConnect starts the
 * attempt and the calling thread blocks on its wait handle. On timeout, or on an attempt that
 * finished but did not connect, the client is closed and a TimeoutException is thrown; otherwise
 * the caller gets the open client.
 */
using System;
using System.Net.Sockets;

namespace DAM_pro.Net_.TcpClient_
{
    /// <summary>
    /// 带连接超时的 TCP 客户端连接；超时或失败时抛出异常。
    /// </summary>
    public class TcpClientWithTimeout
    {
        private readonly string host;
        private readonly int port;
        private readonly int timeoutMs;

        public TcpClientWithTimeout(string host, int port, int timeoutMs)
        {
            this.host = host;
            this.port = port;
            this.timeoutMs = timeoutMs;
        }

        public TcpClient Connect()
        {
            TcpClient client = new TcpClient();
            IAsyncResult result = client.BeginConnect(host, port, null, null);
            if (!result.AsyncWaitHandle.WaitOne(timeoutMs) || !client.Connected)
            {
                client.Close();
                throw new TimeoutException("TCP connect timeout: " + host + ":" + port);
            }
            // Reached only after a successful connect; EndConnect completes the asynchronous call.
            client.EndConnect(result);
            return client;
        }
    }
}
