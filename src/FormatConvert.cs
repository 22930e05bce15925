/*
 * Converts between raw byte buffers and numbers or hex text. It rebuilds 16- and 32-bit integers
 * from a buffer in a chosen byte order, splits integers into little-endian bytes, decodes offset
 * BCD bytes into decimals, and renders or parses hex strings. Every method is static and keeps no
 * state, so calls can come in any order. The reordering methods copy the selected bytes into a
 * scratch array laid out the way BitConverter reads it, then let BitConverter do the final read.
 */
using System;
using System.Linq;
using System.Text;

namespace DAM_pro
{
    /// <summary>
    /// Holds only static methods; no instance state exists or is used.
    /// </summary>
    class FormatConvert
    {
        /// <summary>
        /// 字节数组转无符号整数
        /// </summary>
        /// <param name="bytes">字节数组</param>
        /// <param name="BeginIndex">起始位</param>
        /// <param name="isBigEndian">大端 or 小端</param>
        /// <returns>转换后的uint16</returns>
        public static UInt16 BytesToUInt16(byte[] bytes, int BeginIndex, Boolean isBigEndian)
        {
            // BitConverter reads in the machine's byte order, so on a little-endian host tByte[0]
            // is the low byte: big-endian {0x12, 0x34} gives 0x1234, little-endian gives 0x3412.
            // Two bytes from BeginIndex are read, so the buffer needs BeginIndex + 2 elements or
            // indexing throws.
            byte[] tByte = new byte[2];
            if (isBigEndian) //Big-Endian大端：低低高高(高位在前)2112
            {
                tByte[0] = bytes[BeginIndex + 1];
                tByte[1] = bytes[BeginIndex];
            }
            else //Little-Endian小端：高高低低(低位在前)1221
            {
                tByte[0] = bytes[BeginIndex];
                tByte[1] = bytes[BeginIndex + 1];
            }
            return BitConverter.ToUInt16(tByte, 0);
        }
        /// <summary>
        /// Same byte selection as BytesToUInt16, but the pair is read as signed two's complement,
        /// so big-endian {0xFF, 0xFE} gives -2.
        /// </summary>
        public static Int16 BytesToInt16(byte[] bytes, int BeginIndex, Boolean isBigEndian)
        {
            byte[] tByte = new byte[2];
            if (isBigEndian) //Big-Endian大端：低低高高(高位在前)2112
            {
                tByte[0] = bytes[BeginIndex + 1];
                tByte[1] = bytes[BeginIndex];
            }
            else //Little-Endian小端：高高低低(低位在前)1221
            {
                tByte[0] = bytes[BeginIndex];
                tByte[1] = bytes[BeginIndex + 1];
            }
            return BitConverter.ToInt16(tByte, 0);
        }

        /// <summary>
        /// 把字节数组转换为以空格分隔的十六进制string，用于显示文本栏时
        /// </summary>
        /// <param name="bytes">字节数组</param>
        /// <param name="lenth">长度</param>
        /// <returns>转换后的string</returns>
        public static String ByteToHexStrTrim(byte[] bytes, int lenth)
        {
            // Every byte, the last included, is followed by a space: {0x0A, 0xFF} with lenth 2
            // gives "0A FF ". Null bytes or lenth 0 give an empty string, and a lenth beyond
            // bytes.Length throws.
            StringBuilder returnStr = new StringBuilder();
            if (bytes != null)
            {
                for (int i = 0; i < lenth; i++)
                {
                    returnStr.Append(bytes[i].ToString("X2") + " "); //X2格式转十六进制
                }
            }
            return returnStr.ToString();
        }

        /// <summary>
        /// format 4 bytes to UInt32
        /// </summary>
        /// <param name="bytes">4--byte array</param>
        /// <param name="DataFormat">CDAB/ABCD/DCBA/BADC</param>
        /// <returns>UInt32</returns>
        public static UInt32 BytesToUInt32(byte[] bytes, int BeginIndex, String DataFormat)
        {
            // The letters give the order of the four bytes in the buffer, with A the most
            // significant; tByte is filled least significant first for a little-endian
            // BitConverter. For {0x11, 0x22, 0x33, 0x44}: ABCD gives 0x11223344, BADC 0x22114433,
            // CDAB 0x33441122, DCBA 0x44332211.
            byte[] tByte = new byte[4];
            // Any other DataFormat, null or lower case included, matches no case and leaves tByte
            // zero-filled, so the method returns 0 instead of throwing.
            switch (DataFormat)
            {
                case "ABCD":
                    tByte[0] = bytes[BeginIndex + 3];
                    tByte[1] = bytes[BeginIndex + 2];
                    tByte[2] = bytes[BeginIndex + 1];
                    tByte[3] = bytes[BeginIndex];
                    break;
                case "BADC":
                    tByte[0] = bytes[BeginIndex + 2];
                    tByte[1] = bytes[BeginIndex + 3];
                    tByte[2] = bytes[BeginIndex];
                    tByte[3] = bytes[BeginIndex + 1];
                    break;
                case "CDAB":
                    tByte[0] = bytes[BeginIndex + 1];
                    tByte[1] = bytes[BeginIndex];
                    tByte[2] = bytes[BeginIndex + 3];
                    tByte[3] = bytes[BeginIndex + 2];
                    break;
                case "DCBA":
                    tByte[0] = bytes[BeginIndex];
                    tByte[1] = bytes[BeginIndex + 1];
                    tByte[2] = bytes[BeginIndex + 2];
                    tByte[3] = bytes[BeginIndex + 3];
                    break;
            }
            return BitConverter.ToUInt32(tByte, 0);
        }
        /// <summary>
        /// Same byte mapping as BytesToUInt32; only the final read is signed, so ABCD {0xFF, 0xFF,
        /// 0xFF, 0xFE} gives -2.
        /// </summary>
        public static Int32 BytesToInt32(byte[] bytes, int BeginIndex, String DataFormat)
        {
            byte[] tByte = new byte[4];
            switch (DataFormat)
            {
                case "ABCD":
                    tByte[0] = bytes[BeginIndex + 3];
                    tByte[1] = bytes[BeginIndex + 2];
                    tByte[2] = bytes[BeginIndex + 1];
                    tByte[3] = bytes[BeginIndex];
                    break;
                case "BADC":
                    tByte[0] = bytes[BeginIndex + 2];
                    tByte[1] = bytes[BeginIndex + 3];
                    tByte[2] = bytes[BeginIndex];
                    tByte[3] = bytes[BeginIndex + 1];
                    break;
                case "CDAB":
                    tByte[0] = bytes[BeginIndex + 1];
                    tByte[1] = bytes[BeginIndex];
                    tByte[2] = bytes[BeginIndex + 3];
                    tByte[3] = bytes[BeginIndex + 2];
                    break;
                case "DCBA":
                    tByte[0] = bytes[BeginIndex];
                    tByte[1] = bytes[BeginIndex + 1];
                    tByte[2] = bytes[BeginIndex + 2];
                    tByte[3] = bytes[BeginIndex + 3];
                    break;
            }
            return BitConverter.ToInt32(tByte, 0);
        }

        /// <summary>
        /// integer转 byte数组
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] intToBytes(int value)
        {
            // Little-endian on any host: 0x01020304 gives {0x04, 0x03, 0x02, 0x01}. For negative
            // values, >> carries in sign bits and & 0xFF strips them, so -1 gives four 0xFF bytes.
            byte[] src = new byte[4];
            src[3] = (byte)((value >> 24) & 0xFF);
            src[2] = (byte)((value >> 16) & 0xFF);
            src[1] = (byte)((value >> 8) & 0xFF);
            src[0] = (byte)(value & 0xFF);
            return src;
        }

        /// <summary>
        /// integer转 byte数组
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] int16ToBytes(Int16 value)
        {
            // value is widened to int before shifting; -2 (0xFFFE) gives {0xFE, 0xFF}, low byte
            // first.
            byte[] src = new byte[2];
            src[1] = (byte)((value >> 8) & 0xFF);
            src[0] = (byte)(value & 0xFF);
            return src;
        }

        //4bytes转 float
        public static decimal BCDToFloat(byte[] temp, int begin, int BB)
        {
            // Each raw byte has 51 (0x33) subtracted, the difference is printed as hex and that
            // text is parsed as a decimal number, so one byte gives two decimal digits: 0x67 -
            // 0x33 = 0x34, which prints "34" and parses to 34. temp[begin] weighs 0.01 and
            // temp[begin + 3] weighs 10000, all times BB. Example {0x45, 0x67, 0x33, 0x33}, BB 1:
            // 0.12 + 34 = 34.12. A difference printing A–F, or a byte below 0x33 (printed as
            // FFFFFFxx), makes Convert.ToUInt16 throw FormatException.
            return Convert.ToUInt16((temp[begin + 3] - 51).ToString("X")) * 10000.0M * BB
            + Convert.ToUInt16((temp[begin + 2] - 51).ToString("X")) * 100.0M * BB
            + Convert.ToUInt16((temp[begin + 1] - 51).ToString("X")) * BB * 1.0M
            + Convert.ToUInt16((temp[begin] - 51).ToString("X")) * 0.01M * BB;
        }

        public static decimal BCDToFloat_P(byte[] temp, int begin, int BB)
        {
            // The sign comes from bit 7 of the raw byte temp[begin + 2], tested before the 51 is
            // subtracted, while the magnitude uses (byte - 51) % 128. The three bytes weigh 1,
            // 0.01 and 0.0001. Example {0x33, 0x45, 0xB5}, BB 1: 0xB5 has bit 7 set, (0xB5 - 0x33)
            // % 128 = 2, and 0x45 gives 0.12, so the result is 2.12.
            if ((Convert.ToString(Convert.ToInt32(temp[begin + 2]), 2).PadLeft(8, '0').Substring(0, 1)) == "1")
                return Convert.ToUInt16(((temp[begin + 2] - 51) % 128).ToString("X")) * BB * 1.0M
                + Convert.ToUInt16((temp[begin + 1] - 51).ToString("X")) * 0.01M * BB
                + Convert.ToUInt16((temp[begin] - 51).ToString("X")) * 0.0001M * BB;
            else
            {
                // Negating BB flips every term, so a clear bit 7 yields the same magnitude with
                // opposite sign: 0x35 in place of 0xB5 gives -2.12.
                BB = -BB;
                return Convert.ToUInt16(((temp[begin + 2] - 51) % 128).ToString("X")) * BB * 1.0M
                + Convert.ToUInt16((temp[begin + 1] - 51).ToString("X")) * 0.01M * BB
                + Convert.ToUInt16((temp[begin] - 51).ToString("X")) * 0.0001M * BB;
            }
        }

        /// <summary>
        /// 字符串转16进制字节数组
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static byte[] StrToHexByte(string hexString)
        {
            // The same conversion as Util.StrToHexByte: spaces are stripped, and an odd last
            // digit is a byte of its own.
            return Util.StrToHexByte(hexString);
        }


        /// <summary>
        /// 将字节数组转成16进制字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static String ByteToHexStr(byte[] bytes, int lenth)
        {
            // Same as ByteToHexStrTrim without separators: {0x0A, 0xFF} with lenth 2 gives "0AFF".
            StringBuilder returnStr = new StringBuilder();
            if (bytes != null)
            {
                for (int i = 0; i < lenth; i++)
                {
                    returnStr.Append(bytes[i].ToString("X2"));
                }
            }
            return returnStr.ToString();
        }

        /// <summary>
        /// 字节数组转16进制字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="lenth"></param>
        /// <returns></returns>
        public static string byteToHexStrRe(byte[] bytes, int lenth)
        {
            // Walks the first lenth bytes backwards: {0x01, 0x02, 0x03} with lenth 3 gives
            // "030201", with lenth 2 gives "0201". Bytes past lenth are ignored.
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < lenth; i++)
                {
                    returnStr += bytes[lenth - i-1].ToString("X2");
                }
            }
            return returnStr;
        }

        /// <summary>
        /// 字节数组转16进制字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string byteToHexStr(byte[] bytes)
        {
            // Converts the whole array in order, two uppercase digits per byte with no separators;
            // null gives an empty string.
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        /// <summary>
        /// 转为Hex格式
        /// </summary>
        /// <param name="s"></param>
        /// <param name="charset">编码,如"utf-8","gb2312"</param>
        /// <param name="fenge">是否每字符用逗号分隔</param>
        /// <returns></returns>
        public static string ToHex(string s, string charset, bool fenge)
        {
            // The pad is added before encoding, so it depends on the character count, not the byte
            // count: ToHex("a", "utf-8", true) encodes "a " and returns "61,20".
            if ((s.Length % 2) != 0)
            {
                s += " ";//空格
            }
            // Encoding.GetEncoding throws ArgumentException for a charset name it does not
            // recognise.
            System.Text.Encoding chs = System.Text.Encoding.GetEncoding(charset);
            byte[] bytes = chs.GetBytes(s);
            string str = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                // "{0:X2}" pads each byte to two digits, so the string can be split back into
                // pairs.
                str += string.Format("{0:X2}", bytes[i]);
                // Commas go only between bytes, never after the last one, so "ab" with fenge true
                // gives "61,62".
                if (fenge && (i != bytes.Length - 1)) { str += string.Format("{0}", ","); }
            }
            // The result is lowercased; UnHex parses either case, so UnHex(ToHex(s, cs, true), cs)
            // returns s, with a trailing space when s had an odd length.
            return str.ToLower();
        }

        /// <summary>
        /// 解码Hex编码
        /// </summary>
        /// <param name="hex"></param>
        /// <param name="charset">编码,如"UTF-8","GB2312"</param>
        /// <returns></returns>
        public static string UnHex(string hex, string charset)
        {
            if (hex == null)
                throw new ArgumentNullException("hex");
            // Commas, newlines, backslashes and spaces are removed first, so "61,62" and "61 62"
            // both decode to the same two bytes.
            hex = hex.Replace(",", "");
            hex = hex.Replace("\n", "");
            hex = hex.Replace("\\", "");
            hex = hex.Replace(" ", "");
            if (hex.Length % 2 != 0)
            {
                hex += "20";//空格
            }
            byte[] buffer = new byte[hex.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
            {
                try
                {
                    // Each two-character slice is parsed as one hex byte. A bad pair such as "zz"
                    // turns the parse failure into the ArgumentException below, and the call
                    // returns no partial text.
                    buffer[i] = byte.Parse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    throw new ArgumentException("hex is not a valid hex number!", "hex");
                }
            }
            // The collected bytes are decoded with the named charset, the same lookup ToHex uses.
            System.Text.Encoding chs = System.Text.Encoding.GetEncoding(charset);
            return chs.GetString(buffer);
        }
    }
}
