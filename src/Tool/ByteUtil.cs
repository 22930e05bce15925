/*
 * Builds a 32-bit value from four consecutive elements of a ulong array, one byte each, most
 * significant first.
 */
namespace DAM_pro
{
    /// <summary>
    /// 从接收缓冲（每个元素一个字节）中按大端取 32 位整数。
    /// </summary>
    public static class ByteUtil
    {
        public static int BytesToInt32_ForNTD(ulong[] src, int offset)
        {
            // Values from 0x80000000 upward become negative, so FF FF FF FE gives -2.
            return (int)BytesToUInt32(src, offset);
        }

        public static uint BytesToUInt32(ulong[] src, int offset)
        {
            // Only the low 8 bits of each element count: {0x12, 0x34, 0x56, 0x78} at offset 0
            // gives 0x12345678.
            return (uint)(((src[offset] & 0xFF) << 24) | ((src[offset + 1] & 0xFF) << 16) | ((src[offset + 2] & 0xFF) << 8) | (src[offset + 3] & 0xFF));
        }
    }
}
