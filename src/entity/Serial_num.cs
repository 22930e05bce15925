/*
 * Builds a new Serial_num from the first 12 bytes of data as three 32-bit words in the machine's
 * byte order, leaving the instance it is called on unchanged; BitConverter throws if data is
 * shorter.
 */
using System;

namespace DAM_pro
{
    /// <summary>
    /// 设备序列号：12 字节的 CPU ID，按三个 32 位字读出。
    /// </summary>
    public class Serial_num
    {
        public uint[] cpu_id = new uint[3];

        public Serial_num Desserialize(byte[] data)
        {
            Serial_num serial_num = new Serial_num();
            for (int i = 0; i < serial_num.cpu_id.Length; i++)
            {
                serial_num.cpu_id[i] = BitConverter.ToUInt32(data, i * 4);
            }
            return serial_num;
        }
    }
}
