/*
 * Holds one board configuration as a set of 16-bit words and fixed-size byte arrays, and converts
 * it to and from a big-endian byte stream. Serialize writes only the nineteen words from addr to
 * frame_type, 38 bytes. Desserialize reads those same nineteen words, then the 13 reserved words,
 * fact, reset and the model, version, date and serial arrays, 104 bytes in all. Both methods
 * depend on the field order declared here; a field moved in one method but not the other misaligns
 * every later value. Word bytes are reassembled through FormatConvert.BytesToUInt16 in big-endian
 * mode.
 */
using System;
using System.Linq;

namespace DAM_pro
{
    [Serializable]
    public class MB_BOARD_CFG_Type_PT100
    {
        /// <summary>
        /// The nineteen words from addr to frame_type occupy bytes 0–37 in both methods, each
        /// stored high byte first.
        /// </summary>
        public UInt16 addr;
        public UInt16 report_timer;
        public UInt16 uart_baud;
        public UInt16 databits;
        public UInt16 parity;
        public UInt16 stopbits;
        public UInt16 can_type;
        public UInt16 brs;
        public UInt16 self_flag;
        public UInt16 arbit_data;
        public UInt16 arbit_SJW;
        public UInt16 arbit_TSEG1;
        public UInt16 arbit_TSEG2;
        public UInt16 arbit_BRP;
        public UInt16 data_SJW;
        public UInt16 data_TSEG1;
        public UInt16 data_TSEG2;
        public UInt16 data_BRP;
        public UInt16 frame_type;
        /// <summary>
        /// Thirteen reserved words at bytes 38–63; Desserialize fills them, Serialize never writes
        /// them.
        /// </summary>
        public UInt16[] resv = new UInt16[13];
        /// <summary>
        /// fact and reset follow at bytes 64–67 and are only read, never written.
        /// </summary>
        public UInt16 fact;
        public UInt16 reset;
        /// <summary>
        /// Raw bytes 68–79, copied with no conversion.
        /// </summary>
        public byte[] model = new byte[12];

        /// <summary>
        /// soft_ver, date and boot_ver take 4 bytes each at offsets 80, 84 and 88.
        /// </summary>
        public byte[] soft_ver = new byte[4];
        public byte[] date = new byte[4];
        public byte[] boot_ver = new byte[4];

        /// <summary>
        /// Bytes 92–103, the last field Desserialize reads.
        /// </summary>
        public byte[] serial = new byte[12];
        /// <summary>
        /// Produces 38 bytes, each word high byte first, so addr 0x0102 becomes 01 02; the reserved
        /// words, fact, reset and the byte arrays are left out.
        /// </summary>
        public byte[] Serialize()
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var writer = new System.IO.BinaryWriter(ms))
                {
                    // Casting to byte keeps the low 8 bits, so the shifted cast gives the high
                    // byte and the plain cast the low byte.
                    writer.Write((byte)(addr >> 8));
                    writer.Write((byte)(addr));
                    writer.Write((byte)(report_timer >> 8));
                    writer.Write((byte)(report_timer));
                    writer.Write((byte)(uart_baud >> 8));
                    writer.Write((byte)(uart_baud));
                    writer.Write((byte)(databits >> 8));
                    writer.Write((byte)(databits));
                    writer.Write((byte)(parity >> 8));
                    writer.Write((byte)(parity));
                    writer.Write((byte)(stopbits >> 8));
                    writer.Write((byte)(stopbits));
                    writer.Write((byte)(can_type >> 8));
                    writer.Write((byte)(can_type));
                    writer.Write((byte)(brs >> 8));
                    writer.Write((byte)(brs));
                    writer.Write((byte)(self_flag >> 8));
                    writer.Write((byte)(self_flag));
                    writer.Write((byte)(arbit_data >> 8));
                    writer.Write((byte)(arbit_data));
                    writer.Write((byte)(arbit_SJW >> 8));
                    writer.Write((byte)(arbit_SJW));
                    writer.Write((byte)(arbit_TSEG1 >> 8));
                    writer.Write((byte)(arbit_TSEG1));
                    writer.Write((byte)(arbit_TSEG2 >> 8));
                    writer.Write((byte)(arbit_TSEG2));
                    writer.Write((byte)(arbit_BRP >> 8));
                    writer.Write((byte)(arbit_BRP));
                    writer.Write((byte)(data_SJW >> 8));
                    writer.Write((byte)(data_SJW));
                    writer.Write((byte)(data_TSEG1 >> 8));
                    writer.Write((byte)(data_TSEG1));
                    writer.Write((byte)(data_TSEG2 >> 8));
                    writer.Write((byte)(data_TSEG2));
                    writer.Write((byte)(data_BRP >> 8));
                    writer.Write((byte)(data_BRP));
                    writer.Write((byte)(frame_type >> 8));
                    writer.Write((byte)(frame_type));
                }
                // ToArray runs after the writer's using block has disposed it and flushed its
                // output; MemoryStream.ToArray still works on a closed stream.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds and returns a new object and leaves the instance it is called on unchanged. data
        /// needs at least 104 bytes: ReadByte throws EndOfStreamException on a shorter buffer, and
        /// bytes past 104 are ignored.
        /// </summary>
        public MB_BOARD_CFG_Type_PT100 Desserialize(byte[] data)
        {
            MB_BOARD_CFG_Type_PT100 mB_BOARD_CFG_Type = new MB_BOARD_CFG_Type_PT100();
            using (var ms = new System.IO.MemoryStream(data))
            {
                using (var reader = new System.IO.BinaryReader(ms))
                {
                    // The first byte read goes to b2[0] and BytesToUInt16 runs with isBigEndian
                    // true, so it becomes the high byte, matching Serialize: 0x01 0x02 reads back
                    // as 0x0102.
                    byte[] b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.addr = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.report_timer = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.uart_baud = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.databits = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.parity = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.stopbits = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.can_type = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.brs = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.self_flag = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.arbit_data = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.arbit_SJW = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.arbit_TSEG1 = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.arbit_TSEG2 = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.arbit_BRP = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.data_SJW = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.data_TSEG1 = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.data_TSEG2 = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.data_BRP = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.frame_type = FormatConvert.BytesToUInt16(b2, 0, true);


                    // Thirteen iterations, equal to the length of resv, filled in index order.
                    for (int i = 0; i < 13; i++)
                    {
                        b2 = new byte[2];
                        b2[0] = reader.ReadByte();
                        b2[1] = reader.ReadByte();
                        mB_BOARD_CFG_Type.resv[i] = FormatConvert.BytesToUInt16(b2, 0, true);
                    }

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.fact = FormatConvert.BytesToUInt16(b2, 0, true);

                    b2 = new byte[2];
                    b2[0] = reader.ReadByte();
                    b2[1] = reader.ReadByte();
                    mB_BOARD_CFG_Type.reset = FormatConvert.BytesToUInt16(b2, 0, true);

                    // These loop bounds equal the array sizes declared above; changing one without
                    // the other throws IndexOutOfRangeException or shifts every later field.
                    for (int i = 0; i < 12; i++)
                    {
                        mB_BOARD_CFG_Type.model[i] = reader.ReadByte();
                    }

                    for (int i = 0; i < 4; i++)
                    {
                        mB_BOARD_CFG_Type.soft_ver[i] = reader.ReadByte();
                    }

                    for (int i = 0; i < 4; i++)
                    {
                        mB_BOARD_CFG_Type.date[i] = reader.ReadByte();
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        mB_BOARD_CFG_Type.boot_ver[i] = reader.ReadByte();
                    }
                    for (int i = 0; i < 12; i++)
                    {
                        mB_BOARD_CFG_Type.serial[i] = reader.ReadByte();
                    }
                }
            }
            return mB_BOARD_CFG_Type;
        }
    }
}
