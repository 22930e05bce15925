// Stand-in for the data-acquisition module: answers Modbus from its own register state; not the device's firmware.
//
// Usage: mono DeviceStub.exe TRANSPORT... [OPTIONS]
//   Transports (one or more; all share one register state):
//     --serial PATH            serve Modbus RTU on a serial port / pty; run under
//                              LD_PRELOAD=stubs/ptyfix/ptyfix.so for a socat pty
//     --tcp-server PORT        listen on 127.0.0.1:PORT (for the program's TCP Client mode)
//     --tcp-client [HOST:]PORT connect to the program's TCP Server mode (default host 127.0.0.1),
//                              retrying until connected and again after a disconnect
//     --udp PORT               listen on 127.0.0.1:PORT, answer to the sender's address
//   Each request is RTU (CRC-16, low byte first) or Modbus TCP (MBAP header), detected per request.
//   Options:
//     --model STR      model string (default DAM-5883D-10V: 8 inputs, 8 outputs, 0-10 V, RS485).
//                      Others: DAM-5F04D-±10V (16-ch DM), DAM-5845D-20mA (8 in, 4x 0-20 mA out),
//                      PT100-081 (8-ch PT100), DAM-T118D (new-style RTD, 8 ch),
//                      DAM-T318D (thermocouple, 8 ch). "+-" is accepted for "±".
//     --slave N        slave address at power-on (default 1; factory reset sets 1)
//     --values LIST    comma-separated channel values in V, mA or °C (default 0.5, 1.0, 1.5, ...;
//                      RTD/thermocouple: 20.0, 21.5, ...)
//     --cpuid HEX24    CPU id exactly as the program shows it (24 hex digits); alias --serialno
//     --reboot-ms N    silence after a write of 1 to the reset register 289 (default 300);
//                      a saved address or serial framing applies from then on
//     --boot-ms N      after that reset, a boot loader takes an XMODEM-CRC upgrade on the serial
//                      line for N ms (115200 8N1, Xmodem.cs); default 0: no boot loader
//     --verbose        print every request and reply
//     --help           print this text
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStub
{
    static class Program
    {
        const string Usage =
@"DeviceStub - stand-in for the data-acquisition module: answers Modbus from its own
register state; not the device's firmware.

Usage: mono DeviceStub.exe TRANSPORT... [OPTIONS]
  Transports (one or more; all share one register state):
    --serial PATH            serve Modbus RTU on a serial port / pty; run under
                             LD_PRELOAD=stubs/ptyfix/ptyfix.so for a socat pty
    --tcp-server PORT        listen on 127.0.0.1:PORT (for the program's TCP Client mode)
    --tcp-client [HOST:]PORT connect to the program's TCP Server mode (default host 127.0.0.1),
                             retrying until connected and again after a disconnect
    --udp PORT               listen on 127.0.0.1:PORT, answer to the sender's address
  Each request is RTU (CRC-16, low byte first) or Modbus TCP (MBAP header), detected per request.
  Options:
    --model STR      model string (default DAM-5883D-10V: 8 inputs, 8 outputs, 0-10 V, RS485).
                     Others: DAM-5F04D-±10V (16-ch DM), DAM-5845D-20mA (8 in, 4x 0-20 mA out),
                     PT100-081 (8-ch PT100), DAM-T118D (new-style RTD, 8 ch),
                     DAM-T318D (thermocouple, 8 ch). ""+-"" is accepted for ""±"".
    --slave N        slave address at power-on (default 1; factory reset sets 1)
    --values LIST    comma-separated channel values in V, mA or °C (default 0.5, 1.0, 1.5, ...;
                     RTD/thermocouple: 20.0, 21.5, ...)
    --cpuid HEX24    CPU id exactly as the program shows it (24 hex digits); alias --serialno
    --reboot-ms N    silence after a write of 1 to the reset register 289 (default 300);
                     a saved address or serial framing applies from then on
    --boot-ms N      after that reset, a boot loader takes an XMODEM-CRC upgrade on the serial
                     line for N ms (115200 8N1, Xmodem.cs); default 0: no boot loader
    --verbose        print every request and reply
    --help           print this text";

        static int Main(string[] args)
        {
            string model = "DAM-5883D-10V", cpuid = null; byte slave = 1; double[] values = new double[0];
            bool verbose = false; int rebootMs = 300, bootMs = 0;
            var transports = new List<KeyValuePair<string, string>>();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string a = args[i], inline = null;
                    int eq = a.IndexOf('=');
                    if (a.StartsWith("--") && eq > 0) { inline = a.Substring(eq + 1); a = a.Substring(0, eq); }   // --opt=value
                    string Next() => inline ?? (i + 1 < args.Length ? args[++i] : throw new ArgumentException(a + " needs a value"));
                    switch (a)
                    {
                        case "--help": case "-h": Console.WriteLine(Usage); return 0;
                        case "--serial": case "--tcp-server": case "--tcp-client": case "--udp":
                            transports.Add(new KeyValuePair<string, string>(a, Next())); break;
                        case "--model": model = Next(); break;
                        case "--slave": slave = byte.Parse(Next()); if (slave == 0) throw new ArgumentException("--slave must be 1..255"); break;
                        case "--values":
                            values = Next().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => double.Parse(s.Trim(), CultureInfo.InvariantCulture)).ToArray(); break;
                        case "--cpuid": case "--serialno": cpuid = Next(); break;
                        case "--reboot-ms": rebootMs = int.Parse(Next()); break;
                        case "--boot-ms": bootMs = int.Parse(Next()); break;
                        case "--verbose": case "-v": verbose = true; break;
                        default: throw new ArgumentException("unknown option " + a);
                    }
                }
                if (transports.Count == 0) throw new ArgumentException("no transport given");
                var dev = new Device(model, slave, cpuid) { Verbose = verbose, RebootMs = rebootMs, BootMs = bootMs };
                dev.SetValues(values);
                Console.WriteLine("DeviceStub: " + dev.Describe());
                var threads = new List<Thread>();
                foreach (var t in transports)
                {
                    string arg = t.Value;
                    ThreadStart run;
                    switch (t.Key)
                    {
                        case "--serial": run = () => Serial(dev, arg); break;
                        case "--tcp-server": int serverPort = int.Parse(arg); run = () => TcpServer(dev, serverPort); break;
                        case "--udp": int udpPort = int.Parse(arg); run = () => Udp(dev, udpPort); break;
                        default:
                            int colon = arg.LastIndexOf(':');
                            string host = colon < 0 ? "127.0.0.1" : arg.Substring(0, colon);
                            int clientPort = int.Parse(colon < 0 ? arg : arg.Substring(colon + 1));
                            run = () => TcpClientLoop(dev, host, clientPort); break;
                    }
                    var th = new Thread(() =>
                    {
                        try { run(); }
                        catch (Exception e) { Console.Error.WriteLine($"DeviceStub {t.Key} {arg}: {e.Message}"); Environment.Exit(1); }
                    }) { IsBackground = true };
                    th.Start(); threads.Add(th);
                }
                foreach (var th in threads) th.Join();
                return 0;
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException)
            {
                Console.Error.WriteLine("DeviceStub: " + e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }
        }

        static string Hex(byte[] b, int n) => BitConverter.ToString(b, 0, n).Replace("-", " ");

        /// <summary>Answers every whole request at the start of buf and removes it from buf.</summary>
        static void Drain(Device dev, byte[] buf, ref int len, bool flush, Action<byte[]> send, string tag)
        {
            int n;
            while (len > 0 && (n = Device.NextFrame(buf, len, flush, out bool tcp)) > 0)
            {
                var frame = new byte[n];
                Array.Copy(buf, frame, n);
                Array.Copy(buf, n, buf, 0, len - n);
                len -= n;
                dev.Log($"{tag} RX {(tcp ? "TCP" : "RTU")}: {Hex(frame, n)}");
                byte[] reply = dev.Handle(frame, tcp, out Action after);
                if (reply != null)
                {
                    dev.Log($"{tag} TX: {Hex(reply, reply.Length)}");
                    send(reply);
                }
                else dev.Log($"{tag} (no reply)");
                after?.Invoke();
            }
            if (flush && len > 0) { dev.Log($"{tag} dropped: {Hex(buf, len)}"); len = 0; }
        }

        // ------------------------------------------------------------ serial

        static void Serial(Device dev, string path)
        {
            var sp = new SerialPort(path) { Handshake = Handshake.None, ReadTimeout = 100, WriteTimeout = 2000 };
            Configure(sp, dev);
            sp.Open();
            sp.DiscardInBuffer();
            Console.WriteLine($"DeviceStub: serial {path} {sp.BaudRate} {Framing(sp)}");
            bool reconfigure = false;
            dev.FramingChanged += () => reconfigure = true;
            var buf = new byte[4096]; int len = 0; DateTime last = DateTime.UtcNow;
            while (true)
            {
                int avail = sp.BytesToRead;    // DataReceived never fires under Mono: poll
                if (avail > 0)
                {
                    if (len == buf.Length) len = 0;
                    len += sp.Read(buf, len, Math.Min(avail, buf.Length - len));
                    last = DateTime.UtcNow;
                }
                else Thread.Sleep(1);
                bool silent = len > 0 && (DateTime.UtcNow - last).TotalMilliseconds >= 20;
                Drain(dev, buf, ref len, silent, r => sp.Write(r, 0, r.Length), "serial");
                if (reconfigure)
                {
                    reconfigure = false;
                    Thread.Sleep(20);          // let the reply leave at the old settings
                    try { Configure(sp, dev); dev.Log($"serial now {sp.BaudRate} {Framing(sp)}"); }
                    catch (Exception e) { Console.Error.WriteLine("DeviceStub: serial settings not applied: " + e.Message); }
                }
                if (dev.BootPending) { dev.BootPending = false; Xmodem.BootLoader(sp, dev); Configure(sp, dev); sp.DiscardInBuffer(); len = 0; }
            }
        }

        static string Framing(SerialPort sp) =>
            $"{sp.DataBits}{sp.Parity.ToString()[0]}{(sp.StopBits == StopBits.Two ? "2" : sp.StopBits == StopBits.OnePointFive ? "1.5" : "1")}";

        static void Configure(SerialPort sp, Device dev)
        {
            if (dev.Baud > 0) sp.BaudRate = dev.Baud;
            sp.DataBits = dev.DataBits;
            int p = dev.ParityCode;
            sp.Parity = p == 1 || p == 'O' ? Parity.Odd : p == 2 || p == 'E' ? Parity.Even : Parity.None;
            int s = dev.StopCode;
            sp.StopBits = s == 2 ? StopBits.OnePointFive : s == 3 ? StopBits.Two : StopBits.One;
        }

        // ------------------------------------------------------------ network (127.0.0.1)

        static void TcpServer(Device dev, int port)
        {
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            Console.WriteLine($"DeviceStub: tcp-server listening on 127.0.0.1:{port}");
            while (true)
            {
                TcpClient c = l.AcceptTcpClient();
                new Thread(() => Stream(dev, c, "tcp-server")) { IsBackground = true }.Start();
            }
        }

        static void TcpClientLoop(Device dev, string host, int port)
        {
            bool told = false;
            while (true)
            {
                var c = new TcpClient();
                try { c.Connect(host, port); }
                catch (SocketException e)
                {
                    if (!told) Console.WriteLine($"DeviceStub: tcp-client {host}:{port}: {e.Message}; retrying");
                    told = true; c.Close(); Thread.Sleep(500); continue;
                }
                told = false;
                Stream(dev, c, "tcp-client");
                Thread.Sleep(500);
            }
        }

        static void Stream(Device dev, TcpClient c, string tag)
        {
            string peer = c.Client.RemoteEndPoint.ToString();
            Console.WriteLine($"DeviceStub: {tag} connected {peer}");
            try
            {
                c.NoDelay = true;
                var s = c.GetStream();
                var buf = new byte[4096]; int len = 0;
                while (true)
                {
                    if (c.Client.Poll(20000, SelectMode.SelectRead))   // 20 ms
                    {
                        if (len == buf.Length) len = 0;
                        int r = s.Read(buf, len, buf.Length - len);
                        if (r <= 0) break;
                        len += r;
                        Drain(dev, buf, ref len, false, x => s.Write(x, 0, x.Length), tag);
                    }
                    else if (len > 0) Drain(dev, buf, ref len, true, x => s.Write(x, 0, x.Length), tag);
                }
            }
            catch (Exception e) { dev.Log($"{tag} {peer}: {e.Message}"); }
            finally { c.Close(); Console.WriteLine($"DeviceStub: {tag} disconnected {peer}"); }
        }

        static void Udp(Device dev, int port)
        {
            var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Console.WriteLine($"DeviceStub: udp listening on 127.0.0.1:{port}");
            while (true)
            {
                IPEndPoint from = null;
                byte[] d;
                try { d = u.Receive(ref from); }
                catch (SocketException) { continue; }    // e.g. ICMP port unreachable from an earlier reply
                int len = d.Length;
                Drain(dev, d, ref len, true, x => u.Send(x, x.Length, from), "udp");
            }
        }
    }
}
