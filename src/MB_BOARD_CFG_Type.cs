/*
 * Holds one board configuration as public ushort and byte-array fields and converts it to and from
 * a byte layout by hand. Serialize writes only the first twenty ushort fields, addr through
 * can_report_timer, each as two bytes with the high byte first, giving 40 bytes. Desserialize
 * reads a longer block into a fresh instance in fixed field order: 34 ushorts, then 50 bytes of
 * byte-array fields, then 32 filter_input values and out_min_val_20mA, 184 bytes in all. Both
 * methods depend on the field order declared here, so a field added or moved must be matched in
 * both.
 */
using System;
using System.IO;
using System.Linq;

namespace DAM_pro
{
    /// <summary>
    /// The attribute lets .NET runtime serializers handle the object; it plays no part in the byte
    /// layouts built by Serialize and Desserialize.
    /// </summary>
    [Serializable]
	public class MB_BOARD_CFG_Type
	{
		public ushort addr;                   //01  
		public ushort report_timer;           //02
		public ushort uart_baud;              //03 
		public ushort databits;               //04
		public ushort parity;                 //05
		public ushort stopbits;               //06
		public ushort can_type;               //07
		public ushort brs;                    //08
		public ushort self_flag;              //09
		public ushort arbit_data;             //10
		public ushort arbit_SJW;              //11
		public ushort arbit_TSEG1;            //12
		public ushort arbit_TSEG2;            //13
		public ushort arbit_BRP;              //14
		public ushort data_SJW;               //15
		public ushort data_TSEG1;             //16 
		public ushort data_TSEG2;
		public ushort data_BRP;
		public ushort frame_type;
		public ushort can_report_timer;
		/// <summary>
		/// Desserialize fills all 12 entries by index right after can_report_timer, so this length
		/// must stay equal to that loop count.
		/// </summary>
		public ushort[] resv = new ushort[12] ;
		public ushort fact;
		public ushort reset;
		/// <summary>
		/// Byte arrays are read raw, one byte each, into these preallocated arrays; their lengths
		/// 20, 4, 4, 4, 12, 2, 2 and 2 fix how many bytes Desserialize consumes and must match its
		/// loop bounds.
		/// </summary>
		public byte[] model = new byte[20];
		public byte[] soft_ver = new byte[4];
		public byte[] date = new byte[4];
		public byte[] boot_ver = new byte[4];
		public byte[] serial = new byte[12];
		public byte[] auto_upload_addr =new byte[2];
		public byte[] auto_upload_cnt =new byte[2];
		public byte[] auto_upload_type= new byte[2];
		/// <summary>
		/// Read as 32 two-byte values after the byte arrays, so the array must keep 32 slots.
		/// </summary>
		public ushort[] filter_input = new ushort[32];
		public ushort out_min_val_20mA;
		/// <summary>
		/// Returns 40 bytes; for example addr 0x0102 lands as 0x01 at offset 0 and 0x02 at offset
		/// 1. Fields after can_report_timer are not written.
		/// </summary>
		public byte[] Serialize()
		{
			using (MemoryStream ms = new MemoryStream())
			{
				// The writer is disposed before ms.ToArray so every byte is flushed;
				// MemoryStream.ToArray still works after the writer has closed the stream.
				using (BinaryWriter bw = new BinaryWriter(ms))
				{
					// Shifting right by 8 and casting to byte keeps the high byte; the cast of the
					// value shifted by 0 keeps the low byte.
					bw.Write((byte)(addr >> 8));                     //01
					bw.Write((byte)(addr>> 0));                    
					bw.Write((byte)(report_timer >> 8));             //02
					bw.Write((byte)(report_timer >> 0));                
					bw.Write((byte)(uart_baud >> 8));                //03
					bw.Write((byte)(uart_baud >> 0));               
					bw.Write((byte)(databits >> 8));                 //04
					bw.Write((byte)(databits >> 0));               
					bw.Write((byte)(parity >> 8));                   //05
					bw.Write((byte)(parity >> 0));                 
					bw.Write((byte)(stopbits >> 8));                 //06
					bw.Write((byte)(stopbits >> 0));                  
					bw.Write((byte)(can_type >> 8));                 //07
					bw.Write((byte)(can_type >> 0));                  
					bw.Write((byte)(brs >> 8));                      //08
					bw.Write((byte)(brs >> 0));                  
					bw.Write((byte)(self_flag >> 8));                //09
					bw.Write((byte)(self_flag >> 0));                  
					bw.Write((byte)(arbit_data >> 8));               //10
					bw.Write((byte)(arbit_data >> 0));               
					bw.Write((byte)(arbit_SJW >> 8));                //11
					bw.Write((byte)(arbit_SJW >> 0));                
					bw.Write((byte)(arbit_TSEG1 >> 8));              //12
					bw.Write((byte)(arbit_TSEG1 >> 0));               
					bw.Write((byte)(arbit_TSEG2 >> 8));              //13
					bw.Write((byte)(arbit_TSEG2 >> 0));                
					bw.Write((byte)(arbit_BRP >> 8));                //14
					bw.Write((byte)(arbit_BRP >> 0));                 
					bw.Write((byte)(data_SJW >> 8));                 //15
					bw.Write((byte)(data_SJW >> 0));                  
					bw.Write((byte)(data_TSEG1 >> 8));               //16
					bw.Write((byte)(data_TSEG1 >> 0));                
					bw.Write((byte)(data_TSEG2 >> 8));
					bw.Write((byte)(data_TSEG2 >> 0));                 
					bw.Write((byte)(data_BRP >> 8));
					bw.Write((byte)(data_BRP >> 0));                 
					bw.Write((byte)(frame_type >> 8));
					bw.Write((byte)(frame_type >> 0));               
					bw.Write((byte)(can_report_timer >> 8));
					bw.Write((byte)(can_report_timer >> 0));             
				}
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Returns a new object and leaves the instance it is called on unchanged. data must hold
		/// at least 184 bytes, or BinaryReader.ReadByte throws EndOfStreamException partway
		/// through; bytes past offset 183 are ignored.
		/// </summary>
		public MB_BOARD_CFG_Type Desserialize(byte[] data)
		{
			MB_BOARD_CFG_Type MB_BOARD_CFG = new MB_BOARD_CFG_Type();
			using (MemoryStream ms = new MemoryStream(data))
			{
				using (BinaryReader br = new BinaryReader(ms))
				{
					// Each pair is built in stream order, first byte read then second, because C#
					// evaluates array initializer elements left to right, and the pair is decoded
					// from offset 0 by FormatConvert.BytesToUInt16 with the same flag throughout.
					MB_BOARD_CFG.addr = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);          //0x01       
					MB_BOARD_CFG.report_timer = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);  //0x02
					MB_BOARD_CFG.uart_baud = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);     //0x03
					MB_BOARD_CFG.databits= FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);       //0x04
					MB_BOARD_CFG.parity = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);        //0x05

					MB_BOARD_CFG.stopbits = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);      //0x06
					MB_BOARD_CFG.can_type = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);      //0x07
					MB_BOARD_CFG.brs = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);           //0x08
					MB_BOARD_CFG.self_flag = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);     //0x09

					MB_BOARD_CFG.arbit_data = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);    //0x0A       
					MB_BOARD_CFG.arbit_SJW = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);     //0x0B
					MB_BOARD_CFG.arbit_TSEG1 = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);    //0x0C
					MB_BOARD_CFG.arbit_TSEG2 = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);    //0x0D

					MB_BOARD_CFG.arbit_BRP = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);      //0x0E
					MB_BOARD_CFG.data_SJW = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);       //0x0F
					MB_BOARD_CFG.data_TSEG1 = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);     //0x10
					MB_BOARD_CFG.data_TSEG2 = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);     //0x11

					MB_BOARD_CFG.data_BRP = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);      //0x12      
					MB_BOARD_CFG.frame_type = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);     //0x13
					MB_BOARD_CFG.can_report_timer = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);//0x14
					// Starting at offset 40, twelve reserved words take 24 bytes, leaving the
					// position at 64.
					for (int i = 0; i < 12; i++)
					{
						MB_BOARD_CFG.resv[i] = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);
					}

					// fact sits at offset 64 and reset at 66, ending the ushort block at 68.
					MB_BOARD_CFG.fact = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);
					MB_BOARD_CFG.reset = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);
					// From offset 68 the byte fields follow back to back: model at 68, soft_ver at
					// 88, date at 92, boot_ver at 96, serial at 100, then the three two-byte
					// auto_upload arrays at 112, 114 and 116.
					for (int i = 0; i < 20; i++)
					{
						MB_BOARD_CFG.model[i] = br.ReadByte();
					}

					for (int i = 0; i < 4; i++)
					{
						MB_BOARD_CFG.soft_ver[i] = br.ReadByte();
					}

					for (int i = 0; i < 4; i++)
					{
						MB_BOARD_CFG.date[i] = br.ReadByte();
					}

					for (int i = 0; i < 4; i++)
					{
						MB_BOARD_CFG.boot_ver[i] = br.ReadByte();
					}

					for (int i = 0; i < 12; i++)
					{
						MB_BOARD_CFG.serial[i] = br.ReadByte();
					}

					for (int i = 0; i < 2; i++)
					{
						MB_BOARD_CFG.auto_upload_addr[i] = br.ReadByte();
					}

					for (int i = 0; i < 2; i++)
					{
						MB_BOARD_CFG.auto_upload_cnt[i] = br.ReadByte();
					}

					for (int i = 0; i < 2; i++)
					{
						MB_BOARD_CFG.auto_upload_type[i] = br.ReadByte();
					}
					// From offset 118, 32 filter values take 64 bytes, ending at 182.
					for (int i = 0; i < 32; i++)
					{
						MB_BOARD_CFG.filter_input[i] = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);
					}

					// Last field, at offset 182, so a full read consumes exactly 184 bytes.
					MB_BOARD_CFG.out_min_val_20mA = FormatConvert.BytesToUInt16(new byte[] { br.ReadByte(), br.ReadByte() }, 0, true);

				}
			}
			return MB_BOARD_CFG;
		}
	}
}
