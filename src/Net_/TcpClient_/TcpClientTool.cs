/*
 * Reads the connection in tcpClient on a background thread and appends every received byte to
 * UtilParam.queue_Receive. A receive error, or a zero-length read when the peer closes, counts as
 * a lost link. If UtilParam.TIMEOUT_TCP_CLIENT_ENABLE is set and mainForm is assigned, the same
 * thread calls mainForm.tcp_client_con once a second until it succeeds and then reads from
 * UtilParam.TCPCLIENT. Otherwise it waits 100 ms and reads again.
 */
using System;
using System.Threading;
using System.Net.Sockets;

namespace DAM_pro.Net_.TcpClient_
{
    /// <summary>
    /// TCP 客户端接收线程：把收到的字节放入 UtilParam.queue_Receive；
    /// 连接断开且勾选了断线重连时，由重连线程调用 PT_Form.tcp_client_con 重新连接。
    /// </summary>
    public static class TcpClientTool
    {
        public static TcpClient tcpClient;
        public static PT_Form mainForm;

        private static Thread receiveThread;
        private static volatile bool receiveRun;
        private static volatile bool reconnectRun;

        public static void thread_receive_Data()
        {
            close_thread();
            receiveRun = true;
            receiveThread = new Thread(receive_m) { IsBackground = true };
            receiveThread.Start();
        }

        private static void receive_m()
        {
            byte[] buffer = new byte[4096];
            while (receiveRun)
            {
                try
                {
                    int len = tcpClient.Client.Receive(buffer);
                    // Receive returns 0 once the remote side has closed, so throwing here sends
                    // that case down the same path as a socket error.
                    if (len <= 0) throw new SocketException();
                    // Queue<byte> is not thread-safe, so anything that reads queue_Receive must
                    // lock this same instance.
                    lock (UtilParam.queue_Receive)
                    {
                        for (int i = 0; i < len; i++) UtilParam.queue_Receive.Enqueue(buffer[i]);
                    }
                }
                catch (Exception)
                {
                    // If close_thread ended the loop during a failed receive, the loop exits
                    // instead of reconnecting.
                    if (!receiveRun) break;
                    if (!UtilParam.TIMEOUT_TCP_CLIENT_ENABLE || mainForm == null)
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    UtilParam.TIMEOUT_TCP_CLIENT = true;
                    reconnect_m();
                    UtilParam.TIMEOUT_TCP_CLIENT = false;
                }
            }
        }

        private static void reconnect_m()
        {
            reconnectRun = true;
            while (reconnectRun && receiveRun)
            {
                if (mainForm.tcp_client_con())
                {
                    // tcp_client_con has to leave its new connection in UtilParam.TCPCLIENT,
                    // because the next Receive uses that client.
                    tcpClient = UtilParam.TCPCLIENT;
                    break;
                }
                Thread.Sleep(1000);
            }
            reconnectRun = false;
        }

        /// <summary>
        /// Ends only the retry loop. While the receive loop runs and reconnecting stays enabled,
        /// the next failed Receive starts retrying again.
        /// </summary>
        public static void stop_thread_rest_con()
        {
            reconnectRun = false;
        }

        public static void close_thread()
        {
            receiveRun = false;
        }
    }
}
