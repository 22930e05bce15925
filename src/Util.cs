/*
 * Static helpers for a Windows Forms program: BinaryFormatter round-trips, hex and byte
 * conversions, Unix timestamps and formatted time strings, TCP liveness checks, a gain multiplier
 * lookup, and KeyPress filters for text boxes. Most methods are stateless and work only on their
 * arguments. The quantitySets_* methods and is_unify_use_unit read the static arrays
 * UtilParam.in_name_arr, in_unit_arr and quantitySets, and getTime, getTimeFile and getTimeFile2
 * switch on UtilParam.TIME_FORMAT, so their results depend on what the rest of the program has
 * stored there at call time. The KeyPress handlers are meant to be attached to TextBox.KeyPress
 * events and reject a character by setting e.Handled to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms.DataVisualization.Charting;

namespace DAM_pro
{
    class Util
    {
        /// <summary>
        /// Fills the struct with the current time in UTC, as opposed to GetLocalTime below, which
        /// gives local time.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern void GetSystemTime(out SYSTEMTIME st);

        /// <summary>
        /// Sequential layout with eight 16-bit fields in this order matches the Win32 SYSTEMTIME
        /// structure, so the kernel32 calls can write straight into it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEMTIME
        {
            public short wYear;
            public short wMonth;
            /// <summary>
            /// 0 is Sunday through 6 for Saturday, as Win32 defines it; Now() does not use this
            /// field.
            /// </summary>
            public short wDayOfWeek;
            public short wDay;
            public short wHour;
            public short wMinute;
            public short wSecond;
            public short wMilliseconds;

        }

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern void GetLocalTime(out SYSTEMTIME st);

        /// <summary>
        /// Milliseconds since the Unix epoch in UTC, truncated toward zero by the cast; gives the
        /// same value as GetCurrentTimestamp.
        /// </summary>
        public static long getCurTimeStap()
        {
            DateTime dtStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime currentUtcTime = DateTime.UtcNow;
            TimeSpan timeDiff = currentUtcTime - dtStart;
            long timestampMilliseconds = (long)timeDiff.TotalMilliseconds;
           
            return timestampMilliseconds;
        }

        /// <summary>
        /// Reverses ObjectToBytes. The bytes must be a BinaryFormatter stream whose types can be
        /// loaded in this process, or Deserialize throws; null input returns null instead of
        /// throwing.
        /// </summary>
        public static object BytesToObject(byte[] bytes)
        {
            if (bytes == null)
                return null;
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return formatter.Deserialize(ms);
            }

        }

        //全大写
        public static string ByteToHexStr(byte[] bytes, int lenth)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < lenth; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }


        /// <summary>
        /// The object and everything it references must be [Serializable], or Serialize throws;
        /// ToArray returns only the bytes written, not the whole internal buffer.
        /// </summary>
        public static byte[] ObjectToBytes(object obj)
        {
            if (obj == null)
                return null;
            BinaryFormatter bf = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                bf.Serialize(ms, obj);
                return ms.ToArray();
            }

        }

        /// <summary>
        /// Looks up a multiplier by range code and channel count; invalid input returns 0 instead
        /// of throwing, so callers must treat 0 as "no valid multiplier".
        /// </summary>
        public static double getAiFY(int code, int chlqty)
        {
            // Rows are codes 0 to 9; columns are 2, 4, 6, and 8 or more channels.
            double[,] multipliers = {
        {2, 1, 0.5, 0.25},
        {4, 2, 1, 1},
        {8, 4, 2.5, 2},
        {16, 8, 5, 4},
        {32, 16, 10, 8},
        {64, 32, 20, 16},
        {80, 40, 25, 20},
        {160, 80, 50, 40},
        {320, 160, 100, 80},
        {640, 320, 200, 160}
    };

            if (code < 0 || code > 9)
            {
                return 0;
            }

            int index;
            // Example: code 3 with chlqty 8 picks column 3 and returns 4; chlqty 5 or 1 matches no
            // branch and returns 0.
            if (chlqty == 2)
            {
                index = 0;
            }
            else if (chlqty == 4)
            {
                index = 1;
            }
            else if (chlqty == 6)
            {
                index = 2;
            }
            else if (chlqty >= 8)
            {
                index = 3;
            }
            else
            {
                return 0;
            }

            return multipliers[code, index];
        }
        //老版得倍数
        public Double getAiFOld(int code,int chlqty)
        {
            // Same values as getAiFY for 2 and 4 channels, but any count of 6 or more uses the
            // six-channel value, e.g. code 0 with 8 channels gives 0.5 here and 0.25 in getAiFY.
            // It is an instance method, so it needs a Util object. Odd counts, counts below 2 and
            // codes outside 0 to 9 fall through to 0.
            if (code == 0)
            {
                if (chlqty == 2)
                {
                    return 2;
                }
                else if (chlqty == 4)
                {
                    return 1;
                }
                else if (chlqty >= 6)
                {
                    return 0.5;
                }

                
            }
            else if (code == 1)
            {
                if (chlqty == 2)
                {
                    return 4;
                }
                else if (chlqty == 4)
                {
                    return 2;
                }
                else if (chlqty >= 6)
                {
                    return 1;
                }

            }
            else if (code == 2)
            {
                if (chlqty == 2)
                {
                    return 8;
                }
                else if (chlqty == 4)
                {
                    return 4;
                }
                else if (chlqty >= 6)
                {
                    return 2.5;
                }

            }
            else if (code == 3)
            {
                if (chlqty == 2)
                {
                    return 16;
                }
                else if (chlqty == 4)
                {
                    return 8;
                }
                else if (chlqty >= 6)
                {
                    return 5;
                }

            }
            else if (code == 4)
            {
                if (chlqty == 2)
                {
                    return 32;
                }
                else if (chlqty == 4)
                {
                    return 16;
                }
                else if (chlqty >= 6)
                {
                    return 10;
                }

            }
            else if (code == 5)
            {
                if (chlqty == 2)
                {
                    return 64;
                }
                else if (chlqty == 4)
                {
                    return 32;
                }
                else if (chlqty >= 6)
                {
                    return 20;
                }

            }
            else if (code == 6)
            {
                if (chlqty == 2)
                {
                    return 80;
                }
                else if (chlqty == 4)
                {
                    return 40;
                }
                else if (chlqty >= 6)
                {
                    return 25;
                }

            }
            else if (code == 7)
            {
                if (chlqty == 2)
                {
                    return 160;
                }
                else if (chlqty == 4)
                {
                    return 80;
                }
                else if (chlqty >= 6)
                {
                    return 50;
                }

            }
            else if (code == 8)
            {
                if (chlqty == 2)
                {
                    return 320;
                }
                else if (chlqty == 4)
                {
                    return 160;
                }
                else if (chlqty >= 6)
                {
                    return 100;
                }

            }
            else if (code == 9)
            {
                if (chlqty == 2)
                {
                    return 640;
                }
                else if (chlqty == 4)
                {
                    return 320;
                }
                else if (chlqty >= 6)
                {
                    return 200;
                }

            }
            return 0;
        }

        //字节转换为浮点数, BADC 转换格式
        public static float BytesToFloatBADC(byte[] bytes)
		{
			// Checked first so that the indexing below never runs on a short array.
			if (bytes == null || bytes.Length != 4)
				throw new ArgumentException("字节数组必须为4字节");
			// Input order B A D C becomes A B C D in the array. Example on a little-endian
			// machine: {0x00, 0x00, 0x3F, 0x80} becomes {0x00, 0x00, 0x80, 0x3F}, which
			// BitConverter reads as 1.0f.
			byte[] reorderedBytes = new byte[] {
				bytes[1],
				bytes[0],
				bytes[3],
				bytes[2]
			};
			return BitConverter.ToSingle(reorderedBytes, 0);
		}
        public static int ConvertHexToSignedInt(uint hexValue)
        {
            // Keeps the 32 bits and changes only their meaning, so 0xFFFFFFFF gives -1 and
            // 0x80000000 gives int.MinValue, as long as checked arithmetic is off.
            return (int)hexValue;
        }
        public static int ConvertHexToSignedInt(ushort hexValue)
        {
            // Casting to short first sign-extends from 16 bits: 0xFFFF gives -1 and 0x8000 gives
            // -32768, where casting straight to int would give 65535 and 32768.
            return (short)hexValue;
        }
        public static bool IsChineseCharRegex(char c)
        {
            // Tests one character against the CJK Unified Ideographs range U+4E00 to U+9FA5;
            // punctuation and characters outside that range return false.
            return Regex.IsMatch(c.ToString(), @"[\u4e00-\u9fa5]");
        }
        /// <summary>
        /// 判断名称和单位是否都一致
        /// </summary>
        /// <returns></returns>
        public static bool quantitySets_is_name_unit_unified()
        {
            // Every name is compared with the first element and then every unit with the first
            // unit. A null element anywhere gives false: a leading null makes value.Equals throw
            // into the catch, and a later null fails Equals. Empty arrays give true, and a null
            // array makes Length throw, which also gives false.
            bool result = false;
            try
            {
                string value = null;
                for (int i = 0; i < UtilParam.in_name_arr.Length; i++)
                {
                    if (value == null)
                    {
                        value = UtilParam.in_name_arr[i];
                    }
                    if (!value.Equals(UtilParam.in_name_arr[i]))
                    {
                        return result;
                    }
                }

                value = null;
                for (int i = 0; i < UtilParam.in_unit_arr.Length; i++)
                {
                    if (value == null)
                    {
                        value = UtilParam.in_unit_arr[i];
                    }
                    if (!value.Equals(UtilParam.in_unit_arr[i]))
                    {
                        return result;
                    }
                }

                result = true;

            }catch(Exception e)
            {
                return false;
            }
            return result;

        }
        /// <summary>
        /// 判断量值名称是否一致，如果一致返回量纲名称，如果不一致或者量纲个数 为 0 配置为 “”
        /// </summary>
        /// <returns></returns>
        public static string quantitySets_is_name_unified()
        {
            try
            {
                // "" marks "no name seen yet", so null slots are skipped and empty names do not
                // set the reference; for names "A", "A" the result is "A", for "A", "B" it is "".
                string value = "";
                for (int i = 0; i < UtilParam.quantitySets.Length; i++)
                {
                    if (UtilParam.quantitySets[i] != null)
                    {
                        if (value.Equals(""))
                        {
                            value = UtilParam.quantitySets[i].name;
                        }
                        else
                        {
                            if (!value.Equals(UtilParam.quantitySets[i].name))
                            {
                                return "";
                            }
                        }
                    }
                }
                if (!value.Equals(""))
                {
                    return value;
                }

            }
            catch (Exception e)
            {
                // A null quantitySets array, or a null name that becomes the reference and is then
                // compared, lands here and gives "".
                return "";
            }
            return "";
        }
        /// <summary>
        /// Returns the unit of the first non-null slot without checking that the other units match;
        /// "" when every slot is null, the array is empty or it is null.
        /// </summary>
        public static string quantitySets_back_first_unit()
        {
            try
            {
                for (int i = 0; i < UtilParam.quantitySets.Length; i++)
                {
                    if (UtilParam.quantitySets[i] != null)
                    {
                        return UtilParam.quantitySets[i].unit;
                    }
                }
                return "";


            }catch (Exception e)
            {
                return "";
            }
        }
        /// <summary>
        /// Same comparison as the unit loop in quantitySets_is_name_unit_unified, but it returns
        /// the shared unit. An empty array returns null, not "", because value is never set.
        /// </summary>
        public static string quantitySets_is_unit_unified()
        {
            try
            {
                string value = null;
                for (int i = 0; i < UtilParam.in_unit_arr.Length; i++)
                {
                    if (value == null)
                    {
                        value = UtilParam.in_unit_arr[i];
                    }
                    if (!value.Equals(UtilParam.in_unit_arr[i]))
                    {
                        return "";
                    }
                }
                return value;
            }catch (Exception e)
            {
                return "";
            }
        }
        /// <summary>
        /// 判断量值是否有配置（不区分是否一致）
        /// </summary>
        /// <returns></returns>
        public static bool quantitySets_is_set()
        {
            try
            {
                // Stops at the first non-null slot, so one configured entry is enough for true.
                for (int i = 0; i < UtilParam.quantitySets.Length; i++)
                {
                    if (UtilParam.quantitySets[i] != null)
                    {
                        return true;
                    }
                }

            }
            catch (Exception e)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// 判断限值使用的单位是否一致，如果一致 则 用这个单位
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static bool is_unify_use_unit(ref string unit)
        {
            try
            {
                // "" means no unit chosen yet, so leading empty entries are skipped: {"", "mV",
                // "mV"} gives true with unit "mV", but {"mV", ""} gives false.
                string tmp = "";
                for(int i = 0; i < UtilParam.in_unit_arr.Length; i++)
                {
                    if (tmp.Equals(""))
                    {
                        tmp = UtilParam.in_unit_arr[i];
                    }
                    if (!tmp.Equals(UtilParam.in_unit_arr[i]))
                    {
                        return  false;
                    }
                }
                // unit is written only on success, so the caller's value stays as it was when
                // false is returned; an empty array sets unit to "" and returns true.
                unit = tmp;
                return true;
                
                
            }catch (Exception e)
            {
                return false;
            }
        }
        //获取当前的时间戳
        public static long GetCurrentTimestamp()
        {
            // 计算自1970年1月1日0点0分0秒以来的毫秒数
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Casting TotalMilliseconds to long truncates the fraction of a millisecond.
            long timestamp = (long)(DateTime.UtcNow - epoch).TotalMilliseconds;
            return timestamp;
        }

        public static bool IsOnlineTcpClient(TcpClient client)
        {
            // Starts false so that any exception outside the inner try, such as a null client or
            // Client, reports the connection as down.
            bool islive = false;
            try
            {
                bool isP = true;
                try
                {
                    // With a zero timeout Poll returns at once. A readable socket can mean data is
                    // waiting or that the peer closed, so a one-byte peek is used to tell them
                    // apart.
                    if (client.Client.Poll(0, SelectMode.SelectRead))
                    {
                        //检查是否连接已经关闭，如果通过上一条代码返回true，则可能是远程主机请求关闭连接

                        byte[] buff = new byte[1]; //测试字节

                        // Peek leaves the byte in the receive buffer, so the next real read still
                        // gets it.
                        int n = client.Client.Receive(buff, SocketFlags.Peek);//大于0说明还在连接，等于0说明已经被关闭                                        
                        if (n == 0)
                        {
                            Console.WriteLine("连接断开");
                            // Only a readable socket with nothing to read counts as closed; a
                            // socket that is not readable at all is reported as alive.
                            isP = false;
                        }
                    }
                }
                catch (SocketException)
                {
                    //调用Poll后恰好连接被关闭，引发异常 
                    Console.WriteLine("连接断开");
                    isP = false;
                }

                islive = isP;
            }
            catch (Exception e)
            {
                islive = false;
            }
            return islive;
        }

        /// <summary>
        /// A cheaper state check comes first, then a real send tries the connection, because
        /// Socket.Connected only reflects the last operation.
        /// </summary>
        public static bool IsTcpClientConnected(TcpClient client)
        {
            if (client == null || client.Client == null)
            {
                return false;
            }

            // 检查Socket连接状态
            if (!(client.Client.Connected && client.Client.RemoteEndPoint != null))
            {
                return false;
            }

            // 发送测试数据包检查连接
            bool originalBlocking = client.Client.Blocking;
            try
            {
                byte[] test = new byte[1];
                client.Client.Blocking = false;
                // The single zero byte goes to the peer as payload in the data stream, so the
                // other end sees it like any other data.
                client.Client.Send(test, 1, SocketFlags.None);
                return true; // 如果发送操作没有异常，认为连接是活动的
            }
            catch (SocketException e)
            {
                if (e.NativeErrorCode.Equals(10035)) // WSAEWOULDBLOCK 非阻塞模式下正常返回
                    return true;

                // Any other socket error counts as disconnected; exceptions that are not
                // SocketException, such as on a disposed socket, are not caught here.
                return false;
            }
            finally
            {
                // 恢复原始阻塞设置
                client.Client.Blocking = originalBlocking;
            }
        }

        public static bool IsValidIPv4(string ip)
		{
			// IPv4地址的正则表达式
			string ipv4Pattern = @"^((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$";
			return Regex.IsMatch(ip, ipv4Pattern);
		}


		/// <summary>
		/// ToUniversalTime treats an Unspecified DateTime as local time. Seconds above
		/// int.MaxValue, about 68 years after the epoch, do not fit in the int cast.
		/// </summary>
		public static int DateTimeToUnixTimestampSeconds(DateTime dateTime)
		{
			// 设置Unix时间戳的起始时间：1970年1月1日00:00:00 UTC
			DateTime unixStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			// 计算时间差（以秒为单位），并转换为整数
			return (int)(dateTime.ToUniversalTime() - unixStart).TotalSeconds;
		}
		/// <summary>
		/// Same conversion kept in milliseconds and a long, so it has no int range limit; the
		/// fraction of a millisecond is truncated.
		/// </summary>
		public static long DateTimeToUnixTimestampMilliseconds(DateTime dateTime)
		{
			// 设置Unix时间戳的起始时间：1970年1月1日00:00:00 UTC
			DateTime unixStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			// 计算时间差（以毫秒为单位）
			return (long)(dateTime.ToUniversalTime() - unixStart).TotalMilliseconds;
		}
        /// <summary>
        /// Builds a time text for file names. Mode 0 gives compact local time with digits only and
        /// a space, e.g. pattern yyyyMMdd HHmmssfff; any other mode gives Unix seconds as decimal
        /// text.
        /// </summary>
        public static string getTimeFile()
        {
            switch (UtilParam.TIME_FORMAT)
            {
                case 0:
                    {
                        string time = DateTime.Now.AddHours(0).ToString("yyyyMMdd HHmmssfff");
                        return time;
                    }
                default:
                    bool flag = false;
                    TimeSpan SysTime = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    // flag is always false, so the seconds branch is taken. Convert.ToInt64 rounds
                    // to the nearest whole number instead of truncating, so 12.6 seconds becomes
                    // 13.
                    long times = flag ? Convert.ToInt64(SysTime.TotalMilliseconds) : Convert.ToInt64(SysTime.TotalSeconds);

                    return times + "";
            }

        }
        /// <summary>
        /// Same as getTimeFile apart from the separators in mode 0.
        /// </summary>
        public static string getTimeFile2()
        {
            switch (UtilParam.TIME_FORMAT)
            {
                case 0:
                    {
                        // Hyphens replace colons and slashes so the text can be used in a file
                        // name; the milliseconds keep apart files started in the same second.
                        string time = DateTime.Now.AddHours(0).ToString("yyyy-MM-dd HH-mm-ss-fff");
                        return time;
                    }
                default:
                    bool flag = false;
                    TimeSpan SysTime = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    long times = flag ? Convert.ToInt64(SysTime.TotalMilliseconds) : Convert.ToInt64(SysTime.TotalSeconds);

                    return times + "";
            }

        }
        public static string ByteArrayToHexString(byte[] data)
        {
            // Each byte becomes three characters, two hex digits and a space, so the capacity is
            // set exactly. For {0x0A, 0xFF} the result is "0A FF " with a trailing space; a null
            // array throws.
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
            {
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0') + " ");
            }
            return sb.ToString().ToUpper();
        }

        public static byte[] StrToHexByte(string hexString)
        {
            // Only spaces are removed; any other non-hex character makes Convert.ToByte throw
            // FormatException, e.g. "0A 1b" gives {0x0A, 0x1B} but "0A-1B" throws.
            hexString = hexString.Replace(" ", "");
            // An odd last digit is a byte of its own: "ABC" gives 0xAB, 0x0C.
            if ((hexString.Length % 2) != 0)
                hexString = hexString.Insert(hexString.Length - 1, "0");
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// Like ByteToHexStr but with a space after each byte, the last one included: {0x01, 0x02}
        /// with lenth 2 gives "01 02 ".
        /// </summary>
        public static string ByteToHexStrTrim(byte[] bytes, int lenth)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < lenth; i++)
                {
                    returnStr += bytes[i].ToString("X2") + " ";
                }
            }
            return returnStr;
        }
        //大端
        public static uint bytesTouInt2(byte[] src, int offset = 0)
        {
            // Big-endian: the byte at offset is the most significant, so {0x12, 0x34, 0x56, 0x78}
            // gives 0x12345678. The array needs at least offset + 4 bytes or indexing throws.
            uint num = (uint)(((src[offset] & 0xFF) << 24)
                |
                ((src[offset + 1] & 0xFF) << 16)
                |
                ((src[offset + 2] & 0xFF) << 8)
                |
                (src[offset + 3] & 0xFF));
            return num;
        }


        //判断是否为十六进制字符、x/X 或 backspace
        public static void textBox_hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled is first set for anything that is not a hex digit, then backspace, 'x' and
            // 'X' are let through, so a prefix such as "0x1F" can be typed; all other control keys
            // are rejected.
            e.Handled = !((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                         (e.KeyChar >= 'a' && e.KeyChar <= 'f') ||
                         (e.KeyChar >= 'A' && e.KeyChar <= 'F'));
            //对于非法输入，不理会，直接忽略   
            if (e.KeyChar == '\x0008')  //Backspace鍵   
            {
                e.Handled = false;
            }
            if (e.KeyChar == 'x')
            {
                e.Handled = false;
            }

            if (e.KeyChar ==  'X')
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// Spins on the calling thread until the stopwatch passes time, so it keeps one CPU core
        /// busy and blocks the UI while it waits if called there; the return value is the real
        /// elapsed time, which is at least time.
        /// </summary>
        public static double delayMs(double time)
        {
            // 延时
            Stopwatch sw = new Stopwatch();
            sw.Start();
            while (sw.Elapsed.TotalMilliseconds < time)
            {
            }
            sw.Stop();
            return sw.Elapsed.TotalMilliseconds;
        }
        public static void Milliseconds(int milliseconds)
        {
        }

        public static DateTime ConvertTimestampToDate(long timestampMillis)
        {
            // 计算从Unix纪元时间(1970-01-01T00:00:00Z)到指定时间戳所经过的时间长度
            DateTime baseTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // The millisecond count is added to the UTC epoch and then changed to the machine's
            // time zone, so 0 gives the epoch in local time.
            DateTime dateTime = baseTime.AddMilliseconds(timestampMillis).ToLocalTime();
            return dateTime;
        }
        public static DateTime Now()
        {
            try
            {

                SYSTEMTIME st;
                Util.GetLocalTime(out st);
                // Built with Kind Unspecified, unlike DateTime.Now, which is Local; precision is
                // whole milliseconds from the struct fields.
                DateTime dt = new DateTime(st.wYear, st.wMonth, st.wDay, st.wHour, st.wMinute, st.wSecond, st.wMilliseconds);
                return dt;
            }
            catch
            {
                // Falls back if the native call or the DateTime constructor throws.
                return DateTime.Now;
            }
        }
        public static String getTime()
        {
            switch(UtilParam.TIME_FORMAT)
            {
                case 0:
                    { 
                        // In a custom format, '/' and ':' are replaced by the current culture's
                        // date and time separators, so the output can differ between machines.
                        string time = Util.Now().AddHours(0).ToString("yyyy/MM/dd HH:mm:ss.fff");
                        return time;
                    }    
                    

                default:
                    bool flag = false;
                    TimeSpan SysTime = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    // As in getTimeFile, flag is false, so this returns Unix seconds rounded to
                    // the nearest second.
                    long times = flag ? Convert.ToInt64(SysTime.TotalMilliseconds) : Convert.ToInt64(SysTime.TotalSeconds);
                    
                    return times+"";
            }
            
        }
        //把字符串以指定长度分割，并把分隔的部分组合到一个数组中
        public static string[] SplitByLen(string str, int separatorCharNum)
        {
            // Null, empty or short input comes back unchanged as a one-element array, which may
            // hold null.
            if (string.IsNullOrEmpty(str) || str.Length <= separatorCharNum) { return new string[] { str }; }
            var tmpStr = str;
            var strList = new System.Collections.Generic.List<string>();
            // Example: "abcdefg" with 3 gives ceil(7 / 3.0) = 3 pieces, "abc", "def", "g".
            // separatorCharNum must be positive: 0 gives an infinite count that Convert.ToInt32
            // rejects with OverflowException.
            var sepCount = Convert.ToInt32(Math.Ceiling(str.Length / (separatorCharNum * 1.0)));
            for (int i = 1; i <= sepCount; i++)
            {
                var subStr = tmpStr.Substring(0, tmpStr.Length > separatorCharNum ? separatorCharNum : tmpStr.Length);
                strList.Add(subStr);
                if (tmpStr.Length > separatorCharNum)
                {
                    tmpStr = tmpStr.Substring(separatorCharNum, tmpStr.Length - separatorCharNum);
                }
            }
            return strList.ToArray();
        }
        //只能输入数字的控件判断是否为[0-9]
        public static void Uint32_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //对于非法输入，不理会，直接忽略   
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\x0008')
            {
                //合法状态
            }
            else
            {
                // Only digits and backspace are let through; every other character, other control
                // characters included, is dropped.
                e.Handled = true;
            }
        }
        public static void Double_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Non-TextBox senders are ignored and every key goes through.
            TextBox thisT = sender as TextBox;
            if (thisT == null)
                return;
            //对于非法输入，不理会，直接忽略   
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\x0008')
            {
                //合法状态
            }
            else
            {
                // 如果输入的是小数形(代表浮点型)
                if (e.KeyChar == '.' && !thisT.Text.Contains("."))
                {

                }
                // 如果输入的是负数()
                else if ((e.KeyChar == '-') && (string.IsNullOrEmpty(thisT.Text) || ((thisT.SelectionStart == 0) && (!thisT.Text.StartsWith("-")))))
                {

                }
                else
                {
                    // A '-' is accepted only when the box is empty, or when the caret is at the
                    // start and the text has no leading minus; a '.' only when the text has none
                    // yet.
                    e.Handled = true;
                }
            }
        }
        //只能输入数字且不能有小数点
        public static void int32_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //对于非法输入，不理会，直接忽略   
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\x0008' || e.KeyChar == '-')
            {
                //合法状态
            }
            else
            {
                // Accepts '-' at any position and any number of times, so text such as "1-2" can
                // be typed and has to be checked when parsed.
                e.Handled = true;
            }
        }

        //密码控件判断是否为[0-9]
        public static void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {


            // Char.IsDigit also accepts Unicode decimal digits outside '0' to '9', such as
            // full-width digits, and every control character passes.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

			//获取最后编译时间
			public static string GetLastCompileTime()
			{
				// 获取程序的完整路径
				string path = Assembly.GetExecutingAssembly().Location;

				// 创建FileInfo对象
				FileInfo fileInfo = new FileInfo(path);

				// 获取文件的最后写入时间，即最后编译时间
				string lastCompileTime = fileInfo.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss");

				// The time is the executable's file write time on disk in local time, so copying
				// or touching the file changes it.
				return lastCompileTime;
			}


        public static void txtDoubleNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = null;
            // A direct cast, so a sender that is not a TextBox throws InvalidCastException.
            txt = (System.Windows.Forms.TextBox)sender;
            if (e.KeyChar == '.')
            {
                if (txt.Text.Contains("."))
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == '-')
            {
                // A minus is accepted only with the caret at the start of the text.
                if (txt.SelectionStart != 0)
                {
                    e.Handled = true;
                }
                else
                {
                    if (txt.Text == "0")
                        if (txt.Text.Length > 1)
                            e.Handled = true;
                }
            }
            else
            {
                // Any other key must be a digit or a control character.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        //只能输入数字且小数点和负号的方法
        public static void txtDoubleNumber_KeyPress_old(object sender, KeyPressEventArgs e)
        {
            // An older version of the filter above; the counts include the key being typed, so
            // "1.5" plus '.' gives countPoint 2 and is rejected.
            int countPoint = 0, countMinus = 0, index = -1;
            TextBox txt = null;
            if (sender is System.Windows.Forms.TextBox)
            {
                txt = (System.Windows.Forms.TextBox)sender;
                char characterToCount = '.';
                var result = (from c in (txt.Text + e.KeyChar.ToString()) where c == characterToCount select c).Count();
                char characterToCount_ = '-';
                var result23 = (from c in (txt.Text + e.KeyChar.ToString()) where c == characterToCount_ select c).Count();

                countPoint = result;
                countMinus = result23;
                index = txt.Text.Length;
            }
            if (e.KeyChar != '.' && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }
            if (countPoint > 1)
            {
                e.Handled = true;
            }
            // A second minus is blocked only when nothing is selected, so typing over a selection
            // that holds the old minus is still allowed.
            if ((countMinus > 1) && (txt.SelectionLength ==0))
            {
                e.Handled = true;
            }

        }


        /// <summary>
        /// 设置bit
        /// </summary>
        public static byte set_bit(byte data,int index,Boolean flag)
        {

            // index is 1-based, from 1 to 8; anything else throws.
            if (index>8 || index < 1)
                throw new ArgumentOutOfRangeException();
            // Gives the mask for bit index - 1: index 1 gives 1, index 2 gives 2 << 0 = 2, index 3
            // gives 4, and index 8 gives 2 << 6 = 128.
            int i = index < 2 ? index : 2 << (index - 2);
            // true ORs the mask in and false clears it, so set_bit(0x0F, 3, false) gives 0x0B.
            return flag ? (byte)(data | i) : (byte)(data & ~i);
        }
    }
}
