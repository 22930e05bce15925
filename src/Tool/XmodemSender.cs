using System;
using System.Diagnostics;

namespace DAM_pro.Tool
{
    /// <summary>
    /// XMODEM-CRC sender for the firmware upgrade (Upg_frm, Frm.NetUpg_frm). The receiver asks
    /// for CRC mode by sending 'C'. Each packet is SOH (128 bytes) or STX (1024 bytes, XMODEM-1K),
    /// block number, its complement, the data (the last block padded with 0x1A) and the
    /// CRC-16/CCITT (polynomial 0x1021, start 0) high byte first. Every packet and the closing EOT
    /// must be answered with ACK; NAK or no answer resends it, two CANs end the transfer.
    /// The line itself is given as two functions, so the same sender runs over a serial port or a
    /// TCP connection.
    /// </summary>
    public sealed class XmodemSender
    {
        public const byte SOH = 0x01, STX = 0x02, EOT = 0x04, ACK = 0x06, NAK = 0x15, CAN = 0x18, SUB = 0x1A;
        public const byte CRC_REQUEST = (byte)'C';

        public enum Result { Success, Failed, Cancelled, Stopped }

        private readonly Action<byte[]> write;
        private readonly Func<int, int> read;

        /// <summary>Sends of one packet before the transfer fails.</summary>
        public int MaxTries = 10;

        /// <summary>Wait for the answer to a packet; the caller adds the time the packet takes on a slow line.</summary>
        public int ReplyTimeoutMs = 3000;

        /// <summary>Polled before every wait and every packet; true ends the transfer with three CANs.</summary>
        public Func<bool> StopRequested = () => false;

        /// <param name="write">Puts bytes on the line.</param>
        /// <param name="read">Next byte from the line within the given milliseconds, or -1.</param>
        public XmodemSender(Action<byte[]> write, Func<int, int> read)
        {
            this.write = write;
            this.read = read;
        }

        /// <summary>
        /// Waits for the receiver's 'C': up to <paramref name="tries"/> waits of
        /// <paramref name="delayMs"/> each. Other bytes are skipped. False when no 'C' came or a
        /// stop was asked for.
        /// </summary>
        public bool WaitForReceiver(int tries, int delayMs)
        {
            for (int t = 0; t < tries; t++)
            {
                Stopwatch sw = Stopwatch.StartNew();
                while (sw.ElapsedMilliseconds < delayMs)
                {
                    if (StopRequested()) return false;
                    int b = read((int)Math.Max(1, Math.Min(50, delayMs - sw.ElapsedMilliseconds)));
                    if (b == CRC_REQUEST) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sends <paramref name="data"/> in packets of <paramref name="packetSize"/> (128 or
        /// 1024) bytes, then EOT. <paramref name="progress"/> gets the percentage after each
        /// acknowledged packet.
        /// </summary>
        public Result Send(byte[] data, int packetSize, Action<int> progress)
        {
            if (packetSize != 128 && packetSize != 1024) throw new ArgumentOutOfRangeException(nameof(packetSize));
            int blocks = (data.Length + packetSize - 1) / packetSize;
            for (int i = 0; i < blocks; i++)
            {
                Result r = Exchange(Packet(data, i * packetSize, packetSize, (byte)(i + 1)));
                if (r != Result.Success) return r;
                progress?.Invoke((i + 1) * 100 / blocks);
            }
            return Exchange(new[] { EOT });
        }

        /// <summary>One packet: header, block number (from 1, wrapping at 256), complement, data padded with 0x1A, CRC high then low.</summary>
        public static byte[] Packet(byte[] data, int offset, int packetSize, byte block)
        {
            byte[] p = new byte[3 + packetSize + 2];
            p[0] = packetSize == 1024 ? STX : SOH;
            p[1] = block;
            p[2] = (byte)~block;
            int n = Math.Max(0, Math.Min(packetSize, data.Length - offset));
            Array.Copy(data, offset, p, 3, n);
            for (int i = n; i < packetSize; i++) p[3 + i] = SUB;
            ushort crc = Crc16(p, 3, packetSize);
            p[3 + packetSize] = (byte)(crc >> 8);
            p[4 + packetSize] = (byte)crc;
            return p;
        }

        /// <summary>CRC-16/CCITT as XMODEM uses it: polynomial 0x1021, start 0, no reflection.</summary>
        public static ushort Crc16(byte[] b, int offset, int count)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (ushort)(b[i] << 8);
                for (int k = 0; k < 8; k++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        private Result Exchange(byte[] packet)
        {
            for (int t = 0; t < MaxTries; t++)
            {
                if (StopRequested())
                {
                    Cancel();
                    return Result.Stopped;
                }
                write(packet);
                int answer = AwaitAnswer();
                if (answer == ACK) return Result.Success;
                if (answer == CAN) return Result.Cancelled;
                // NAK or silence: send the same packet again.
            }
            Cancel();
            return Result.Failed;
        }

        /// <summary>ACK, NAK, CAN (two in a row) or -1 on timeout; stray bytes such as a late 'C' are skipped.</summary>
        private int AwaitAnswer()
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ReplyTimeoutMs)
            {
                int b = read((int)Math.Max(1, ReplyTimeoutMs - sw.ElapsedMilliseconds));
                if (b == ACK || b == NAK) return b;
                if (b == CAN && read(1000) == CAN) return CAN;
            }
            return -1;
        }

        private void Cancel()
        {
            try { write(new[] { CAN, CAN, CAN }); }
            catch (Exception) { }
        }
    }
}
