using System;
using System.Diagnostics;
using System.IO;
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
            return device;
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
        }

        public void Dispose()
        {
            Disconnect();
            try { if (!process.HasExited) process.Kill(); } catch (InvalidOperationException) { }
            process.Dispose();
        }
    }
}
