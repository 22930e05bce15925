using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace DAM_pro.Tests
{
    /// <summary>
    /// Starts the device stand-in (stubs/DeviceStub) as a child process, and connects the main
    /// window to it through its own connection controls.
    /// </summary>
    public sealed class DeviceHost : IDisposable
    {
        private readonly Process process;

        public static string Root
        {
            get
            {
                string dir = UiHost.BinDir;
                while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        private DeviceHost(Process process) { this.process = process; }

        public static DeviceHost Start(params string[] args)
        {
            string exe = Path.Combine(Root, "stubs/DeviceStub/bin/Debug/net48/DeviceStub.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            Process p = Process.Start(psi);
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            Thread.Sleep(1500);
            return new DeviceHost(p);
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Starts the stand-in as a TCP server and connects the main window to it as TCP client.</summary>
        public static DeviceHost StartTcp(int mode = 0, params string[] args)
        {
            int port = FreePort();
            string[] all = new string[args.Length + 2];
            all[0] = "--tcp-server"; all[1] = port.ToString();
            args.CopyTo(all, 2);
            DeviceHost device = Start(all);
            ConnectNet(0, mode, port);
            WaitRead();
            return device;
        }

        /// <summary>Waits until the program has read the device's information after connecting.</summary>
        public static bool WaitRead() =>
            UiHost.WaitUntil(() => UtilParam.MODEL_ != "" && UtilParam.GET_BY_IS_STOP == 1 && UtilParam.is_working == 0, 15000);

        /// <summary>
        /// Starts the stand-in with a UDP side port, connects over TCP and waits for this
        /// connection's device-info read to finish (读取信息完成) and the polling to start.
        /// </summary>
        public static DeviceHost StartRead(out int udp, params string[] args)
        {
            udp = FreePort();
            using (StatusLog status = new StatusLog())
            {
                DeviceHost d = StartTcp(0, args.Concat(new[] { "--udp", udp.ToString() }).ToArray());
                try
                {
                    status.WaitRead(15000);
                    Xunit.Assert.True(UiHost.WaitUntil(() => UtilParam.GET_BY_IS_STOP == 1), "polling not started: " + UiHost.Status);
                    return d;
                }
                catch
                {
                    d.Dispose();
                    throw;
                }
            }
        }

        /// <summary>Network connection through the window: type 0 TCP client, 1 TCP server, 2 UDP; mode 0 RTU, 1 Modbus TCP.</summary>
        public static void ConnectNet(int type, int mode, int port, string slave = "1")
        {
            Disconnect();
            PT_Form main = UiHost.Main;
            UiHost.Ui(() =>
            {
                UiHost.Control<RadioButton>("rb_commu_type_net_lang").Checked = true;
                ComboBox conType = UiHost.Control<ComboBox>("com_net_con_type");
                conType.SelectedIndex = type;
                UiHost.Call(main, "com_net_con_type_SelectionChangeCommitted", conType, EventArgs.Empty);
                UiHost.Control<ComboBox>("com_net_mode").SelectedIndex = mode;
                UiHost.Control<Control>("com_net_remote_addr").Text = "127.0.0.1";
                UiHost.Control<TextBox>("txt_net_remote_port").Text = port.ToString();
                UiHost.Control<TextBox>("txt_net_dev_addr").Text = slave;
            });
            UiHost.Click(UiHost.Control<Button>("btn_con"));
        }

        public static void ConnectSerial(string port, string slave = "1")
        {
            Disconnect();
            UiHost.Ui(() =>
            {
                UiHost.Control<RadioButton>("rb_commu_type_uart_lang").Checked = true;
                UiHost.Control<ComboBox>("cm_serialport").Text = port;
                UiHost.Control<ComboBox>("com_baudrate_show").Text = "9600";
                UiHost.Control<TextBox>("txt_slave").Text = slave;
            });
            UiHost.Click(UiHost.Control<Button>("btn_con"));
        }

        public static void Disconnect()
        {
            if (UtilParam.CONSTATUS != 0)
            {
                UiHost.Click(UiHost.Control<Button>("btn_con"));
                UiHost.WaitUntil(() => UtilParam.CONSTATUS == 0);
            }
            // The next connection's device is not read yet, and the window is back on its first tab.
            UtilParam.MODEL_ = "";
            UiHost.Ui(() => UiHost.Control<TabControl>("tabControl1").SelectedIndex = 0);
        }

        /// <summary>The socat pty pair of a serial stand-in (null for the network ones).</summary>
        private Process ptyPair;
        private string ptyDir;

        /// <summary>
        /// Starts the stand-in on one end of a socat pty pair; <paramref name="port"/> is the other
        /// end, for the program's port box.
        /// </summary>
        public static DeviceHost StartSerial(out string port, params string[] args)
        {
            string dir = Path.Combine(Path.GetTempPath(), "dam_pty_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            string a = Path.Combine(dir, "dev"), b = Path.Combine(dir, "app");
            Process socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={a} pty,raw,echo=0,link={b}") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(a) && File.Exists(b)); i++) Thread.Sleep(20);
            string[] all = new string[args.Length + 2];
            all[0] = "--serial"; all[1] = a;
            args.CopyTo(all, 2);
            DeviceHost device = Start(all);
            device.ptyPair = socat;
            device.ptyDir = dir;
            port = b;
            return device;
        }

        /// <summary>
        /// Reads holding registers of the stand-in directly (RTU over UDP), for a stand-in started
        /// with an extra <c>--udp PORT</c>; null when it does not answer.
        /// </summary>
        public static ushort[] ReadHolding(int udpPort, byte slave, int addr, int count)
        {
            byte[] r = Exchange(udpPort, new byte[] { slave, UtilParam.MB_READ_HOLDING_REG, (byte)(addr >> 8), (byte)addr, (byte)(count >> 8), (byte)count, 0, 0 });
            if (r == null || r.Length < 3 + 2 * count || r[1] != UtilParam.MB_READ_HOLDING_REG) return null;
            ushort[] v = new ushort[count];
            for (int i = 0; i < count; i++) v[i] = (ushort)((r[3 + 2 * i] << 8) | r[4 + 2 * i]);
            return v;
        }

        /// <summary>Writes holding registers of the stand-in directly (function 0x10 over UDP); false when it does not answer.</summary>
        public static bool WriteHolding(int udpPort, byte slave, int addr, params ushort[] values)
        {
            byte[] req = new byte[] { slave, UtilParam.MB_WRITE_MANY_REG, (byte)(addr >> 8), (byte)addr, 0, (byte)values.Length, (byte)(2 * values.Length) }
                .Concat(values.SelectMany(w => new[] { (byte)(w >> 8), (byte)w })).Concat(new byte[2]).ToArray();
            byte[] r = Exchange(udpPort, req);
            return r != null && r[1] == UtilParam.MB_WRITE_MANY_REG;
        }

        /// <summary>Sends one RTU request (its last two bytes take the CRC) and returns the reply, or null.</summary>
        private static byte[] Exchange(int udpPort, byte[] req)
        {
            byte[] crc = CRC.CRC16_Method_2(req);
            req[req.Length - 2] = crc[1]; req[req.Length - 1] = crc[0];
            using (UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                u.Client.ReceiveTimeout = 1000;
                u.Send(req, req.Length, new IPEndPoint(IPAddress.Loopback, udpPort));
                IPEndPoint from = null;
                try { return u.Receive(ref from); }
                catch (SocketException) { return null; }
            }
        }

        public void Dispose()
        {
            Disconnect();
            try { if (!process.HasExited) process.Kill(); } catch (InvalidOperationException) { }
            process.Dispose();
            try { if (ptyPair != null && !ptyPair.HasExited) ptyPair.Kill(); } catch (InvalidOperationException) { }
            if (ptyDir != null) try { Directory.Delete(ptyDir, true); } catch (IOException) { }
        }
    }
}
