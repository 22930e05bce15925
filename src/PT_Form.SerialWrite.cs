/*
 * Builds Modbus-style request frames to read holding registers or to write one or several
 * registers, sends them over serialPort and checks the reply. Each method resets the shared
 * receive counters UtilParam.REV_LEN and usb_recv_index before writing. It then waits for REV_LEN
 * to reach the exact reply length it expects and reads the reply bytes from usb_recv_frame. A
 * reply is accepted only if its length matches, its CRC matches and its address and function bytes
 * echo the request. Failures are shown in red through write_lb_status_delegate with a localized
 * message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Drawing.Imaging;
using System.IO.Ports;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {

        /// <summary>
        /// Returns 1 and hands back the whole reply frame in data, header and CRC bytes included.
        /// It returns 0 on a wrong length, a CRC or echo mismatch, or any exception, and each of
        /// those cases sets wait_thread_get to 500. The wait loop is bounded by
        /// UtilParam.TIMEOUT_VAL.
        /// </summary>
        int Read_Many_Hold_REG_DEBUG(byte device_addr, uint start_addr, uint reg_num, ref byte[] data, uint time_out)
        {

            try
            {
                // Expected reply length is the address, function and byte-count bytes, two bytes
                // per register and two CRC bytes; for reg_num = 10 that is 3 + 20 + 2 = 25 bytes.
                uint read_len = reg_num * 2 + 5;

                byte[] send_data = new byte[8];
                send_data[0] = device_addr;
                send_data[1] = UtilParam.MB_READ_HOLDING_REG;
                // Start address and register count are sent high byte first, so start_addr 0x0102
                // gives bytes 0x01 then 0x02. Only the low 16 bits of each value are used.
                send_data[2] = (byte)(start_addr >> 8);
                send_data[3] = (byte)start_addr;
                send_data[4] = (byte)(reg_num >> 8);
                send_data[5] = (byte)reg_num;

                // The CRC is stored with crc16[1] before crc16[0]. The reply checks below compare
                // those same elements with the last two received bytes in the same order.
                byte[] crc16 = CRC.CRC16_Method_2(send_data);
                send_data[6] = crc16[1];
                send_data[7] = crc16[0];

                // Both counters are cleared before sending so that bytes left from an earlier
                // exchange are not counted toward this reply.
                UtilParam.REV_LEN = 0;
                usb_recv_index = 0;
                serialPort.Write(send_data, 0, send_data.Length);

                if (UtilParam.IS_SHOW_GET_T) write_rec_debug(Util.getTime() + "-TX:=" + Util.ByteToHexStrTrim(send_data, send_data.Length));

                // Sleeps 1 ms per pass, using Util.delayMs while record_Frm is visible and
                // Thread.Sleep otherwise. The loop ends once exactly read_len bytes have arrived
                // or after TIMEOUT_VAL passes, so a reply longer than read_len also runs to the
                // limit.
                int i = 0;
                while (true)
                {

                    if (UtilParam.REV_LEN == read_len) break;
                    i++;
                    if (i >= UtilParam.TIMEOUT_VAL) break;
                    if (record_Frm != null && record_Frm.Visible == true)
                    {
                        Util.delayMs(1);
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }

                if (UtilParam.REV_LEN > 0)
                {
                    if (UtilParam.IS_SHOW_GET_T) write_rec_debug(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.REV_LEN));
                }
                // Any length other than read_len, shorter or longer, is reported as a timeout.
                if (UtilParam.REV_LEN != read_len)
                {
                    write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                    wait_thread_get = 500;
                    return 0;
                }
                // Copies exactly REV_LEN bytes so the CRC call sees only this reply and not the
                // rest of the receive buffer.
                byte[] readData = new byte[UtilParam.REV_LEN];
                for (int l = 0; l < UtilParam.REV_LEN; l++)
                {
                    readData[l] = usb_recv_frame[l];
                }

                crc16 = CRC.CRC16_Method_2(readData);
                if (!(readData[UtilParam.REV_LEN - 1] == crc16[0] && readData[UtilParam.REV_LEN - 2] == crc16[1]))
                {
                    write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                    wait_thread_get = 500;
                    return 0;
                }
                // Address and function code must echo the request; a reply carrying any other
                // function byte is rejected here.
                if (readData[0] != device_addr || readData[1] != UtilParam.MB_READ_HOLDING_REG)
                {
                    write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                    wait_thread_get = 500;
                    return 0;
                }
                data = readData;

                return 1;
            }
            catch (Exception ex)
            {
                // One exception, matched either by a localized message or by its HResult, returns
                // 0 without a status message. Every other exception shows its message after the
                // read-error text.
                if (ex.Message.Equals(Tool.LocalizationManager.GetString("form1_正在中止线程_58ae15_lang")) || ex.HResult == -2146233040)
                {
                    wait_thread_get = 500;
                    return 0;
                }
                write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_read_error") + ex.Message, Color.Red);
                wait_thread_get = 500;
                return 0;
            }
        }

        /// <summary>
        /// Writes one 16-bit register value and expects an 8-byte reply. Returns 1 on success, -1
        /// when the reply length is wrong, -2 on CRC mismatch, -3 when address or function do not
        /// echo, and -4 on exception. Unlike the read, the TX and RX frames are always logged
        /// through write_rec.
        /// </summary>
        private int Write_One_REG(byte device_addr, uint addr, uint data, uint time_out)
        {
            try
            {

                uint index = 0;
                byte[] send_data = new byte[8];
                send_data[index++] = device_addr;
                send_data[index++] = UtilParam.MB_WRITE_ONE_REG;
                send_data[index++] = (byte)(addr >> 8);
                send_data[index++] = (byte)addr;
                // Only the low 16 bits of data are sent, high byte first, so data 0x1234 goes out
                // as 0x12, 0x34.
                send_data[index++] = (byte)(data >> 8);
                send_data[index++] = (byte)data;

                byte[] readData;
                byte[] crc16 = CRC.CRC16_Method_2(send_data);
                send_data[index++] = crc16[1];
                send_data[index++] = crc16[0];


                uint ret_len = 8;

                write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_data));

                UtilParam.REV_LEN = 0;
                usb_recv_index = 0;
                serialPort.Write(send_data, 0, send_data.Length);


                // is_timeout_operate gets the expected length and time_out. Afterward the outcome
                // is judged only from REV_LEN.
                is_timeout_operate(ret_len, time_out);
                if (UtilParam.REV_LEN > 0) write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.REV_LEN));
                if (UtilParam.REV_LEN != ret_len)
                {
                    write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                    return -1;
                }
                readData = new byte[UtilParam.REV_LEN];
                for (int l = 0; l < UtilParam.REV_LEN; l++)
                {
                    readData[l] = usb_recv_frame[l];
                }

                crc16 = CRC.CRC16_Method_2(readData);
                if (!(readData[UtilParam.REV_LEN - 1] == crc16[0] && readData[UtilParam.REV_LEN - 2] == crc16[1]))
                {
                    write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                    return -2;
                }
                if (readData[0] != device_addr || readData[1] != UtilParam.MB_WRITE_ONE_REG)
                {
                    write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                    return -3;
                }
                return 1;
            }
            catch
            {
                write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_write_error"), Color.Red);
                return -4;
            }
        }

        /// <summary>
        /// Writes reg_num consecutive registers from data, which must hold at least reg_num * 2
        /// bytes; they are copied into the frame as given. Return codes match Write_One_REG.
        /// </summary>
        private int Write_Many_REG(byte device_addr, uint start_addr, uint reg_num, byte[] data, uint time_out)
        {
            try
            {
                uint reg_bytes = reg_num * 2;
                uint index = 0;
                // Frame layout is 7 header bytes, the register bytes, then 2 CRC bytes. For
                // reg_num = 3 the array has 9 + 6 = 15 bytes, data fills indexes 7 to 12 and the
                // CRC sits at 13 and 14.
                byte[] send_data = new byte[8 + reg_bytes + 1];
                send_data[index++] = device_addr;
                send_data[index++] = UtilParam.MB_WRITE_MANY_REG;
                send_data[index++] = (byte)(start_addr >> 8);
                send_data[index++] = (byte)start_addr;
                send_data[index++] = (byte)(reg_num >> 8);
                send_data[index++] = (byte)reg_num;
                // The byte-count field is the register byte total cast to one byte.
                send_data[index++] = (byte)reg_bytes;

                for (int i = 0; i < reg_bytes; i++)
                {
                    send_data[index++] = data[i];
                }
                byte[] crc16 = CRC.CRC16_Method_2(send_data);
                send_data[index++] = crc16[1];
                send_data[index++] = crc16[0];

                uint ret_len = 8;

                write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_data));

                // Unlike the other two methods, this one calls clearSerial before resetting the
                // counters and sending.
                clearSerial();
                UtilParam.REV_LEN = 0;
                usb_recv_index = 0;
                serialPort.Write(send_data, 0, send_data.Length);

                is_timeout_operate(ret_len, time_out);
                if (UtilParam.REV_LEN > 0) write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.REV_LEN));
                if (UtilParam.REV_LEN != ret_len)
                {
                    write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                    return -1;
                }
                byte[] readData = new byte[UtilParam.REV_LEN];
                for (int l = 0; l < UtilParam.REV_LEN; l++)
                {
                    readData[l] = usb_recv_frame[l];
                }

                crc16 = CRC.CRC16_Method_2(readData);
                if (!(readData[UtilParam.REV_LEN - 1] == crc16[0] && readData[UtilParam.REV_LEN - 2] == crc16[1]))
                {
                    write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                    return -2;
                }
                // The reply must echo address and function, and its byte 5 must equal the low byte
                // of reg_num; only that byte of the register count is compared.
                if (!(readData[0] == device_addr && readData[1] == UtilParam.MB_WRITE_MANY_REG) || readData[5] != (byte)reg_num)
                {
                    write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                    return -3;
                }
                // Success also requires the function byte to be 0x10. If this test fails, the
                // method falls through to the final return of -4.
                if (readData[0] == device_addr && readData[1] == 0x10 && readData[5] == (byte)reg_num)
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {

                write_lb_status_delegate(Tool.LocalizationManager.GetString("lb_status_write_error") + ex.Message, Color.Red);
                return -4;
            }
            return -4;
        }

    }
}
