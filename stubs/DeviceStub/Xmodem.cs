// Stand-in for the data-acquisition module: answers Modbus from its own register state; not the device's firmware.
//
// Boot loader of the stand-in. With --boot-ms N, a reset (1 written to register 289) hands the
// serial line to BootLoader for N ms: at 115200 8N1 it sends 'C' every 100 ms, asking for an
// XMODEM-CRC transfer (128-byte SOH or 1024-byte STX packets, CRC-16/CCITT high byte first, each
// answered ACK or NAK; EOT ends it, CAN CAN cancels). A file received is reported on stdout as
//   DeviceStub: firmware received: <bytes> bytes (<bytes with padding> with padding), crc16 0x<XXXX>
// with the trailing 0x1A padding stripped. Then, or when nobody starts a transfer in time, the
// line goes back to the Modbus settings and the stand-in answers Modbus again.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace DeviceStub
{
    static class Xmodem
    {
        public const int BootBaud = 115200;
        const byte SOH = 0x01, STX = 0x02, EOT = 0x04, ACK = 0x06, NAK = 0x15, CAN = 0x18, SUB = 0x1A;

        public static void BootLoader(SerialPort sp, Device dev)
        {
            try
            {
                sp.BaudRate = BootBaud; sp.DataBits = 8; sp.Parity = Parity.None; sp.StopBits = StopBits.One;
                sp.DiscardInBuffer();
                Console.WriteLine($"DeviceStub: boot loader: waiting {dev.BootMs} ms for an XMODEM upgrade at {BootBaud} 8N1");
                Stopwatch sw = Stopwatch.StartNew();
                long lastC = -1000;
                while (true)
                {
                    if (sw.ElapsedMilliseconds >= dev.BootMs) { Console.WriteLine("DeviceStub: boot loader: no upgrade, application starts"); return; }
                    if (sw.ElapsedMilliseconds - lastC >= 100) { Send(sp, (byte)'C'); lastC = sw.ElapsedMilliseconds; }
                    int b = Read(sp, 10);
                    if (b == SOH || b == STX || b == EOT) { Receive(sp, dev, b); return; }
                }
            }
            catch (Exception e) { Console.Error.WriteLine("DeviceStub: boot loader: " + e.Message); }
            finally { lock (dev) dev.SilentUntil = DateTime.MinValue; }    // the application starts now
        }

        static void Receive(SerialPort sp, Device dev, int b)
        {
            var image = new List<byte>();
            byte expected = 1;
            int errors = 0;
            while (true)
            {
                if (b == EOT)
                {
                    Send(sp, ACK);
                    int n = image.Count;
                    while (n > 0 && image[n - 1] == SUB) n--;
                    Console.WriteLine($"DeviceStub: firmware received: {n} bytes ({image.Count} with padding), crc16 0x{Crc16(image.ToArray(), 0, n):X4}");
                    return;
                }
                if (b == CAN && Read(sp, 1000) == CAN) { Console.WriteLine("DeviceStub: boot loader: upgrade cancelled by the sender"); return; }
                if (b == SOH || b == STX)
                {
                    int size = b == SOH ? 128 : 1024;
                    byte[] p = ReadN(sp, size + 4, 1000);       // block, ~block, data, CRC hi, CRC lo
                    if (p != null && p[0] == (byte)~p[1] && Crc16(p, 2, size) == ((p[2 + size] << 8) | p[3 + size]))
                    {
                        if (p[0] == expected)
                        {
                            for (int i = 0; i < size; i++) image.Add(p[2 + i]);
                            expected++;
                        }
                        else if (p[0] != (byte)(expected - 1))  // not a repeat of the last block either
                        {
                            Send(sp, CAN, CAN);
                            Console.WriteLine($"DeviceStub: boot loader: block {p[0]} out of sequence, upgrade cancelled");
                            return;
                        }
                        errors = 0;
                        Send(sp, ACK);
                    }
                    else
                    {
                        while (Read(sp, 50) >= 0) { }           // let the bad packet pass
                        errors++;
                        Send(sp, NAK);
                    }
                }
                else if (b < 0)
                {
                    errors++;
                    Send(sp, NAK);
                }
                if (errors >= 10) { Send(sp, CAN, CAN); Console.WriteLine("DeviceStub: boot loader: too many errors, upgrade cancelled"); return; }
                b = Read(sp, 1000);
            }
        }

        static void Send(SerialPort sp, params byte[] b) => sp.Write(b, 0, b.Length);

        /// <summary>Next byte within ms, or -1 (polls BytesToRead: DataReceived never fires under Mono).</summary>
        static int Read(SerialPort sp, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (true)
            {
                if (sp.BytesToRead > 0) return sp.ReadByte();
                if (sw.ElapsedMilliseconds >= ms) return -1;
                Thread.Sleep(1);
            }
        }

        static byte[] ReadN(SerialPort sp, int n, int ms)
        {
            var r = new byte[n];
            for (int i = 0; i < n; i++)
            {
                int b = Read(sp, ms);
                if (b < 0) return null;
                r[i] = (byte)b;
            }
            return r;
        }

        public static ushort Crc16(byte[] b, int offset, int count)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (ushort)(b[i] << 8);
                for (int k = 0; k < 8; k++) crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
