// Stand-in for the data-acquisition module: answers Modbus from its own register state; not the device's firmware.
//
// Register state: 65536 holding and 65536 input registers. Every written holding register reads
// back. A new address or serial framing (256..261) takes effect at the next reboot, as the
// program tells the user after saving ("设置完成,重启后生效"). The layout of the defaults follows
// what DAM_pro reads (src/MB_BOARD_CFG_Type*.cs, src/PT_Form.DeviceInfoRead.cs read_dev_info_all,
// src/PT_Form.DataLogAndReset.cs getTemplateData).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DeviceStub
{
    enum Family { Analog, PT100, NewStyle }

    sealed class Device
    {
        // Register addresses (the program's UtilParam constants).
        public const int BoardInfo = 256, BoardInfoRegs = 92, FactoryReg = 288, ResetReg = 289, ModelReg = 290;
        public const int AutoUpload = 312, Filter = 315, OutMin20mA = 347, AiRate = 348, Polarity = 349;
        public const int InInt16 = 0, InFloat = 32, InInt32 = 64, OutDc = 0x50, OutWave = 0x200;

        public readonly ushort[] Hold = new ushort[65536];
        public readonly ushort[] Input = new ushort[65536];
        public byte Slave;                 // address the stub answers to now
        public bool Verbose;
        public int RebootMs = 300;
        public int BootMs;                 // --boot-ms: after a reset the serial line's boot loader waits this long (Xmodem.cs)
        public bool BootPending;
        public DateTime SilentUntil = DateTime.MinValue;
        public event Action FramingChanged; // raised after a reply when the serial settings changed

        public readonly string Model;
        public readonly Family Fam;
        public readonly bool Thermo, DM, InBipolar, OutBipolar, Out20mA;
        public readonly int InCh, OutCh;
        public readonly string Range = "";
        readonly double k16 = 1, k32 = 1;
        readonly byte[] serial = new byte[12];

        // DM conversion coefficients, mV per LSB, as the program's defaults (src/PT_Form.NetOpenAndLoad.cs, PT_Form_Load).
        static readonly Dictionary<string, double[]> DmK = new Dictionary<string, double[]> {
            { "±0.5V", new[] { 0.03051758, 0.0000596 } }, { "±1V", new[] { 0.06103516, 0.00011921 } },
            { "±5V", new[] { 0.30517582, 0.00059605 } }, { "±10V", new[] { 0.61035164, 0.00119209 } },
            { "±30V", new[] { 1.83105491, 0.00357628 } }, { "±60V", new[] { 3.66210981, 0.00715256 } },
            { "±5mA", new[] { 0.30517582, 0.00059605 } }, { "±10mA", new[] { 0.61035164, 0.00119209 } },
            { "±20mA", new[] { 1.22070327, 0.00238419 } } };

        public Device(string model, byte slave, string cpuid)
        {
            Model = model.Replace("+-", "±");
            Slave = slave;
            string m = Model;
            if (m.Length < 6) throw new ArgumentException("model must have at least 6 characters (the program reads bytes 4 and 5)");
            if (m.IndexOf("PT100", StringComparison.Ordinal) >= 0)
            {   // "PT100" models: chars 6..len-2 = channel count, last char = interface type
                Fam = Family.PT100;
                InCh = m.Length >= 8 && int.TryParse(m.Substring(6, m.Length - 7), out int n) ? Math.Min(n, 16) : 8;
            }
            else if (m[4] == 'T')
            {   // new-style: [5]=='3' thermocouple, [6] interface type, [7] channel count
                Fam = Family.NewStyle;
                Thermo = m[5] == '3';
                InCh = m.Length >= 8 ? ChannelCount(m[7]) : 8;
            }
            else
            {   // original: [4] interface, [5] inputs, [6] outputs, [7] accuracy ('4', or '6', = DM); range from byte 10
                Fam = Family.Analog;
                if (m.Length >= 12) { InCh = ChannelCount(m[5]); OutCh = ChannelCount(m[6]); DM = m[7] == '4' || m[7] == '6'; }
                string[] parts = m.Split('-');
                if (parts.Length >= 3 && m.Length > 10)
                    Range = m.Substring(10, Math.Min(parts[2].Length, m.Length - 10));
                if (Range.Length == 3 && Range[0] == '7')
                {   // coded range "7xy": x input code, y output code
                    InBipolar = "678".IndexOf(Range[1]) >= 0;
                    OutBipolar = "6789".IndexOf(Range[2]) >= 0;
                    Out20mA = Range[2] == '5';
                }
                else
                {
                    InBipolar = OutBipolar = Range.Contains("±");
                    Out20mA = Range.Contains("20mA") && !OutBipolar;
                }
                if (DM && DmK.TryGetValue(Range, out double[] k)) { k16 = k[0]; k32 = k[1]; }
            }
            if (cpuid == null) cpuid = "0037002E3133511437383836";
            cpuid = cpuid.Replace(" ", "").Replace("-", "");
            if (cpuid.Length != 24) throw new ArgumentException("--cpuid needs 24 hex digits");
            // The program shows each 4-byte group reversed (PT_Form.DeviceInfoRead.cs cpu_id[0]=bytes[3]...),
            // so store them reversed to make it display exactly the given text.
            for (int i = 0; i < 12; i++)
                serial[(i / 4) * 4 + 3 - i % 4] = byte.Parse(cpuid.Substring(2 * i, 2), NumberStyles.HexNumber);
            PowerOn();
        }

        static int ChannelCount(char c) => c >= '0' && c <= '9' ? c - '0' : c >= 'A' && c <= 'E' ? c - 'A' + 10 : c == 'F' ? 16 : 8;

        void PutBytes(int reg, byte[] b)
        {
            for (int i = 0; i < b.Length; i += 2)
                Hold[reg + i / 2] = (ushort)((b[i] << 8) | (i + 1 < b.Length ? b[i + 1] : 0));
        }

        static byte[] Latin1(string s, int len)
        {
            var b = new byte[len];
            for (int i = 0; i < s.Length && i < len; i++) b[i] = (byte)s[i];
            return b;
        }

        void PowerOn()
        {
            SetDefaults(Slave);
            // Identity block. Model bytes start at 290 in both layouts; each char is one byte
            // (Latin-1, so '±' is 0xB1: the program turns bytes into chars with (char)b).
            int modelLen = Fam == Family.PT100 ? 12 : 20;          // MB_BOARD_CFG_Type_PT100: 12 bytes, else 20
            var id = new List<byte>();
            id.AddRange(Latin1(Model, modelLen));
            id.AddRange(Encoding.ASCII.GetBytes("V1.2"));          // soft_ver, ASCII
            id.AddRange(new byte[] { 0x20, 0x25, 0x01, 0x15 });   // date, shown as hex: "20250115"
            id.AddRange(Encoding.ASCII.GetBytes("V1.0"));          // boot_ver, ASCII
            id.AddRange(serial);                                   // 12 bytes CPU id
            PutBytes(ModelReg, id.ToArray());
            // Outputs start at 0 V / 0 mA (raw 30000 on a "±" range).
            for (int ch = 0; ch < 16; ch++)
            {
                Hold[OutDc + ch] = (ushort)(OutBipolar ? 30000 : 0);
                Hold[OutWave + 3 * ch] = 0; Hold[OutWave + 3 * ch + 1] = 1000; Hold[OutWave + 3 * ch + 2] = 0;
            }
        }

        /// <summary>Settings that "factory reset" restores: comm block, auto-upload, filters, 347..364.</summary>
        void SetDefaults(byte addr)
        {
            ushort[] comm = { addr, 0, 96, 8, 0, 1,   // addr, report_timer, uart_baud (x100 baud), databits, parity 0=none, stopbits code 1="1"
                              0, 0, 0, 0,             // can_type, brs, self_flag, arbit_data
                              0, 12, 5, 3,            // arbit SJW/TSEG1/TSEG2 (stored minus 1), BRP: 60 MHz/3/20 = 1000 kbps
                              0, 12, 5, 3,            // data SJW/TSEG1/TSEG2/BRP
                              0, 0 };                 // frame_type, can_report_timer
            Array.Copy(comm, 0, Hold, BoardInfo, comm.Length);
            for (int r = BoardInfo + 20; r < FactoryReg; r++) Hold[r] = 0;     // reserved words
            Hold[FactoryReg] = 0; Hold[ResetReg] = 0;
            Hold[AutoUpload] = 0; Hold[AutoUpload + 1] = (ushort)InCh; Hold[AutoUpload + 2] = 0;
            for (int ch = 0; ch < 32; ch++) Hold[Filter + ch] = 10;             // 0.10 (value x100)
            for (int r = OutMin20mA; r < Polarity + 16; r++) Hold[r] = 0;
            if (Out20mA) Hold[OutMin20mA] = 4000;                               // 4.000 mA (value x1000)
            if (Thermo) Hold[OutMin20mA] = 250;                                 // cold junction 25.0 °C (x10)
        }

        /// <summary>Encodes channel values (V, mA or °C) into the three input areas the program polls.</summary>
        public void SetValues(double[] v)
        {
            for (int ch = 0; ch < 16; ch++)
            {
                double x = ch < v.Length ? v[ch] : DefaultValue(ch);
                int raw16;
                if (Fam != Family.Analog) raw16 = Clamp(Round(x * 10), short.MinValue, short.MaxValue);   // 0.1 °C, signed
                else if (DM) raw16 = Clamp(Round(x * 1000 / k16), short.MinValue, short.MaxValue);     // signed LSB
                else raw16 = Clamp(Round(x * 1000) + (InBipolar ? 30000 : 0), 0, 65535);               // mV/uA (+30000)
                Input[InInt16 + ch] = (ushort)raw16;
                // float, low word first (the program's BytesToFloatBADC)
                uint f = BitConverter.ToUInt32(BitConverter.GetBytes((float)x), 0);
                Input[InFloat + 2 * ch] = (ushort)f; Input[InFloat + 2 * ch + 1] = (ushort)(f >> 16);
                if (DM)
                {   // signed 32-bit, high word first
                    uint r = (uint)(int)Math.Max(int.MinValue, Math.Min(int.MaxValue, Round(x * 1000 / k32)));
                    Input[InInt32 + 2 * ch] = (ushort)(r >> 16); Input[InInt32 + 2 * ch + 1] = (ushort)r;
                }
                else
                {   // non-DM devices only decode floats from this area (PT_Form.DataLogAndReset.cs, DEVICE_TYPE 1)
                    Input[InInt32 + 2 * ch] = (ushort)f; Input[InInt32 + 2 * ch + 1] = (ushort)(f >> 16);
                }
            }
        }

        double DefaultValue(int ch) => Fam != Family.Analog ? 20.0 + 1.5 * ch : InBipolar ? (ch % 2 == 0 ? 1 : -1) * 0.5 * (ch + 1) : 0.5 * (ch + 1);
        static double Round(double v) => Math.Round(v, MidpointRounding.AwayFromZero);
        static int Clamp(double v, int lo, int hi) => (int)Math.Max(lo, Math.Min(hi, v));

        public string Describe() =>
            $"model \"{Model}\": {Fam}{(Thermo ? " thermocouple" : "")}{(DM ? " DM" : "")}, {InCh} inputs, {OutCh} outputs" +
            (Fam != Family.Analog ? ", 0.1 °C" : $", range \"{Range}\"" + (DM ? $", DM {k16} / {k32} mV per LSB" : InBipolar ? ", raw = mV + 30000" : "")) +
            $", slave {Slave}, CPU id shown as {CpuIdText()}";

        string CpuIdText()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < 12; i++) sb.Append(serial[(i / 4) * 4 + 3 - i % 4].ToString("X2"));
            return sb.ToString();
        }

        // ---------------------------------------------------------------- Modbus

        public int Baud => Hold[BoardInfo + 2] * 100;
        public int DataBits => Hold[BoardInfo + 3] >= 5 && Hold[BoardInfo + 3] <= 8 ? Hold[BoardInfo + 3] : 8;
        public int ParityCode => Hold[BoardInfo + 4];   // 0 none, 1 odd, 2 even ('N','O','E' accepted too)
        public int StopCode => Hold[BoardInfo + 5];     // 1 -> "1", 2 -> "1.5", 3 -> "2"

        /// <summary>
        /// Handles one request frame (RTU with its CRC already checked, or MBAP). Returns the reply
        /// frame, or null to stay silent. <paramref name="after"/> is to be run once the reply is sent.
        /// </summary>
        public byte[] Handle(byte[] frame, bool tcp, out Action after)
        {
            after = null;
            lock (this)
            {
                if (DateTime.UtcNow < SilentUntil) return null;                 // "rebooting"
                int o = tcp ? 6 : 0;
                byte unit = frame[o];
                byte[] pdu = new byte[frame.Length - o - 1 - (tcp ? 0 : 2)];
                Array.Copy(frame, o + 1, pdu, 0, pdu.Length);
                if (unit != Slave && unit != 0) return null;                    // another slave on the bus
                byte[] resp = Pdu(pdu, out after);
                if (unit == 0) return null;                                     // broadcast: act, don't answer
                var r = new List<byte>();
                if (tcp)
                {
                    int len = resp.Length + 1;
                    r.AddRange(new[] { frame[0], frame[1], (byte)0, (byte)0, (byte)(len >> 8), (byte)len });
                }
                r.Add(unit); r.AddRange(resp);
                if (!tcp) { ushort c = Crc(r.ToArray(), r.Count); r.Add((byte)c); r.Add((byte)(c >> 8)); }
                return r.ToArray();
            }
        }

        byte[] Pdu(byte[] p, out Action after)
        {
            after = null;
            byte fc = p[0];
            if (fc != 3 && fc != 4 && fc != 6 && fc != 0x10) return Exc(fc, 1);
            if (p.Length < 5) return Exc(fc, 3);
            int a = (p[1] << 8) | p[2], n = (p[3] << 8) | p[4];
            switch (fc)
            {
                case 0x03:
                case 0x04:
                    {
                        if (n < 1 || n > 125) return Exc(fc, 3);
                        if (a + n > 65536) return Exc(fc, 2);
                        ushort[] src = fc == 3 ? Hold : Input;
                        var r = new byte[2 + 2 * n];
                        r[0] = fc; r[1] = (byte)(2 * n);
                        for (int i = 0; i < n; i++) { r[2 + 2 * i] = (byte)(src[a + i] >> 8); r[3 + 2 * i] = (byte)src[a + i]; }
                        return r;
                    }
                case 0x06:
                    Hold[a] = (ushort)n;
                    after = Written(a, 1);
                    return new[] { fc, p[1], p[2], p[3], p[4] };
                case 0x10:
                    {
                        if (n < 1 || n > 123 || p.Length < 6 || p[5] != 2 * n || p.Length < 6 + 2 * n) return Exc(fc, 3);
                        if (a + n > 65536) return Exc(fc, 2);
                        for (int i = 0; i < n; i++) Hold[a + i] = (ushort)((p[6 + 2 * i] << 8) | p[7 + 2 * i]);
                        after = Written(a, n);
                        return new[] { fc, p[1], p[2], p[3], p[4] };
                    }
            }
            return Exc(fc, 1);
        }

        static byte[] Exc(byte fc, byte code) => new[] { (byte)(fc | 0x80), code };

        /// <summary>Side effects of a write, applied after the reply has gone out.</summary>
        Action Written(int a, int n)
        {
            bool hits(int reg) => reg >= a && reg < a + n;
            Action act = null;
            if (hits(FactoryReg) && Hold[FactoryReg] == 1)
                act += () => { SetDefaults(1); Slave = 1; Log("factory reset: address 1, 9600 8N1"); FramingChanged?.Invoke(); };
            else if (hits(ResetReg) && Hold[ResetReg] == 1)
                act += () =>
                {
                    Hold[ResetReg] = 0;
                    SilentUntil = DateTime.UtcNow.AddMilliseconds(RebootMs);
                    if (Hold[BoardInfo] >= 1 && Hold[BoardInfo] <= 255) Slave = (byte)Hold[BoardInfo];
                    BootPending = BootMs > 0;
                    Log($"reboot ({RebootMs} ms silent)");
                    FramingChanged?.Invoke();
                };
            if (act == null) return null;
            return () => { lock (this) act(); };
        }

        public void Log(string s) { if (Verbose) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s); }

        // ---------------------------------------------------------------- framing

        public static ushort Crc(byte[] b, int len)
        {
            ushort c = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                c ^= b[i];
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? (ushort)((c >> 1) ^ 0xA001) : (ushort)(c >> 1);
            }
            return c;
        }

        static bool CrcOk(byte[] b, int n) => n >= 4 && Crc(b, n - 2) == (b[n - 2] | (b[n - 1] << 8));

        /// <summary>
        /// Looks for one whole request at the start of buf. Returns its length (and whether it is
        /// Modbus TCP), or 0 if none is complete yet. A CRC-valid RTU frame wins; otherwise an MBAP
        /// header with protocol id 0 and a length that the bytes fulfil is Modbus TCP.
        /// With <paramref name="flush"/> (line went silent), an unknown function code is accepted
        /// as one RTU frame if the whole buffer has a valid CRC.
        /// </summary>
        public static int NextFrame(byte[] buf, int len, bool flush, out bool tcp)
        {
            tcp = false;
            if (len >= 2)
            {
                int n = buf[1] == 3 || buf[1] == 4 || buf[1] == 6 ? 8 : buf[1] == 0x10 && len >= 7 ? 9 + buf[6] : 0;
                if (n > 0 && len >= n && CrcOk(buf, n)) return n;
            }
            if (len >= 8 && buf[2] == 0 && buf[3] == 0)
            {
                int l = (buf[4] << 8) | buf[5];
                if (l >= 2 && l <= 254 && len >= 6 + l) { tcp = true; return 6 + l; }
            }
            if (flush && CrcOk(buf, len)) return len;
            return 0;
        }
    }
}
