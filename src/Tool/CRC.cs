namespace DAM_pro
{
    /// <summary>
    /// Modbus RTU 的 CRC-16（多项式 0xA001，初值 0xFFFF）。
    /// </summary>
    public static class CRC
    {
        /// <summary>
        /// 计算帧中除最后两个字节（CRC 位置）以外的所有字节的 CRC，
        /// 返回 [0] 高字节、[1] 低字节；线上先发 [1] 再发 [0]。
        /// </summary>
        public static byte[] CRC16_Method_2(byte[] data)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < data.Length - 2; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new byte[] { (byte)(crc >> 8), (byte)crc };
        }
    }
}
