/*
 * Reads device settings from the form's controls, packs them into Modbus holding-register data,
 * and writes that data to a device over a serial or network link; it can also reopen the shared
 * TCP client. Each update_ method checks UtilParam.CONSTATUS and picks the target address from
 * txt_slave or txt_net_dev_addr according to UtilParam.DEV_CON_TYPE. It reads its inputs through
 * synchronous Invoke calls on the UI thread, builds a byte buffer, and tries Write_Many_REG or
 * Write_Many_REG_NET up to UtilParam.TIMEOUT_CNT_NET times, returning 1 on a confirmed write and 0
 * otherwise. update_dev_modbus_all fills the shared mB_BOARD_CFG_Type and, for device types 2 and
 * 7, also decodes CAN timing from a custom baud string. tcp_client_con replaces
 * UtilParam.TCPCLIENT only when a fresh connection succeeds.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using DAM_pro.Net_.TcpClient_;
using DAM_pro.Tool;
using System.Threading;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        //生产配置工具
        #region "生产配置工具"

        public int update_dev_modbus_all()
        {


            // Returns 1 only when the whole board configuration has been written and confirmed;
            // every other path returns 0. Failures inside the inner try set a failed status before
            // returning, while the outer catch returns 0 without a message.
            try
            {
                // With no open connection, nothing is read from the form and no register is
                // written.
                if (UtilParam.CONSTATUS == 0)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("form1_连接未打开_6acbc0_lang"), Color.Red);
                    return 0;
                }


                try
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_setting"), Color.Gray);
                    short auto_upload_i = 0;
                    // Control.Invoke runs the delegate on the UI thread and blocks until it
                    // finishes, so auto_upload_i already holds the parsed value when the next line
                    // runs. An empty box or a value outside the Int16 range leaves it at 0 without
                    // any message.
                    this.Invoke(new EventHandler(delegate
                    {
                        try
                        {
                            if (!(txt_auto_upload).Text.Equals(""))
                            {
                                auto_upload_i = Convert.ToInt16(txt_auto_upload.Text);
                            }
                        }
                        catch (Exception)
                        {

                        }

                    }));

                    // An empty slave box is filled with 1 here; the serial branch below then reads
                    // it back from the box.
                    this.Invoke(new EventHandler(delegate
                    {
                        if (txt_slave.Text.Equals(""))
                        {
                            txt_slave.Text = "1";
                        }
                    }));

                    // slave_val stays 0 when DEV_CON_TYPE is neither 0 nor 1; in that case neither
                    // write call in the retry loop runs, and the method reports failure.
                    int slave_val = 0;
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            try
                            {
                                // A non-numeric entry is replaced by 1, both in the box and in
                                // slave_val. A number above 255 is cut down by the later (byte)
                                // cast, so 257 becomes 1.
                                slave_val = Convert.ToInt32(txt_slave.Text);
                            }
                            catch (Exception)
                            {
                                slave_val = 1;
                                txt_slave.Text = "1";
                            }

                        }));


                    }

                    if (UtilParam.DEV_CON_TYPE == 1)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            // Network links take the address from txt_net_dev_addr, with the same
                            // fallback to 1 for empty or non-numeric text.
                            if (txt_net_dev_addr.Text.Equals(""))
                            {
                                txt_net_dev_addr.Text = "1";
                            }
                            try
                            {
                                slave_val = Convert.ToInt32(txt_net_dev_addr.Text);
                            }
                            catch (Exception)
                            {
                                slave_val = 1;
                                txt_net_dev_addr.Text = "1";
                            }

                        }));

                    }



                    // tx_slave_set supplies the address stored into the configuration
                    // (mB_BOARD_CFG_Type.addr), while slave_val is the address the write request
                    // is sent to.
                    this.Invoke(new EventHandler(delegate
                    {
                        if (tx_slave_set.Text.Equals(""))
                        {
                            tx_slave_set.Text = "1";
                        }
                    }));

                    int slave_set_val = 0;
                    int baud_set = 0;
                    int databit = 0;
                    int checkbit = 0;
                    int stopbit = 0;
                    // cfg_parse_ok turns false if any of the five serial settings fails. This
                    // includes an unselected combo box, whose SelectedIndex of -1 throws when used
                    // as an array index.
                    bool cfg_parse_ok = true;
                    this.Invoke(new EventHandler(delegate
                    {

                        try
                        {
                            slave_set_val = Convert.ToInt32(tx_slave_set.Text);
                            // The baud rate is sent divided by 100 so that it fits one register;
                            // for example, 115200 becomes 1152. If any parse in this block throws,
                            // nothing is sent.
                            baud_set = Convert.ToInt32(com_baudrate_set.Text) / 100;
                            databit = Convert.ToInt32(cm_databit_set.Text);
                            // Parity and stop bits are sent as the UtilParam.PARRITY_ARR and
                            // STOPBIT_ARR entries at the selected index, not as the index itself.
                            checkbit = UtilParam.PARRITY_ARR[cm_p_set.SelectedIndex];
                            stopbit = UtilParam.STOPBIT_ARR[cm_stopbit_set.SelectedIndex];
                        }
                        catch (Exception)
                        {
                            cfg_parse_ok = false;
                        }
                        

                    }));
                    
                    



                    if (!cfg_parse_ok)
                    {
                        // Any serial-setting parse failure gets the general failed status, not one
                        // naming the field, and nothing is sent.
                        write_lb_status(LocalizationManager.GetString("lb_status_set_device_failed"), Color.Red);
                        Thread.Sleep(300);
                        return 0;
                    }

                    // message is reassigned from mB_BOARD_CFG_Type.Serialize() before any write,
                    // so the serialized structure, not this array, is what gets sent.
                    byte[] message = new byte[UtilParam.MB_BOARD_INFO_WRITE_REG_NUM * 2];

                    // These values go into the shared mB_BOARD_CFG_Type field, which keeps them
                    // after this call. For device types other than 2 and 7, its CAN members are
                    // not touched here and go into serialization with whatever values they already
                    // hold.
                    mB_BOARD_CFG_Type.addr = (UInt16)slave_set_val;
                    mB_BOARD_CFG_Type.report_timer = (UInt16)auto_upload_i;
                    mB_BOARD_CFG_Type.uart_baud = (UInt16)baud_set;
                    mB_BOARD_CFG_Type.databits = (UInt16)databit;
                    mB_BOARD_CFG_Type.parity = (UInt16)checkbit;
                    mB_BOARD_CFG_Type.stopbits = (UInt16)stopbit;

                    // Device types 2 and 7 also carry CAN settings. The eight timing values start
                    // at 0 and change only when the custom-baud box is checked and its string
                    // decodes.
                    if(UtilParam.DEV_TYPE == 2 || UtilParam.DEV_TYPE == 7)
                    {
                        UInt32 sjw = 0, tseg1 = 0, tseg2 = 0, brp = 0, dsjw = 0, dtseg1 = 0, dtseg2 = 0, dbrp = 0;

                        bool cb_can_is_cust_baud_checked = false;
                        this.Invoke(new EventHandler(delegate
                        {
                            cb_can_is_cust_baud_checked = cb_can_is_cust_baud_lang.Checked;
                        }));
                        //如果勾选定制波特率
                        if (cb_can_is_cust_baud_checked)
                        {
                            string txt_baud_custom_val_str = "";
                            this.Invoke(new EventHandler(delegate
                            {
                                txt_baud_custom_val_str = txt_baud_custom_val.Text;
                            }));


                            // A checked box with an empty string stops with the not-set status. A
                            // string that does not split into 3 or 5 parts stops with the
                            // format-error status.
                            if (!txt_baud_custom_val_str.Equals(""))
                            {
                                //定制fd和定制can波特率解析
                                string temp = txt_baud_custom_val_str.ToString().Replace("(", "");

                                // Parentheses are dropped and the rest is split on commas, so
                                // "(a,b,c)" yields the three parts a, b and c.
                                temp = temp.Replace(")", "");

                                string[] s = temp.Split(',');

                                int cmb_can_type_index = 0;
                                this.Invoke(new EventHandler(delegate
                                {
                                    cmb_can_type_index = cmb_can_type.SelectedIndex;
                                }));
                                //定制can不变
                                if (s.Length == 3)
                                {
                                    string[] s1 = { s[0], s[0], s[1], s[2], s[2] };
                                    s = s1;
                                }

                                if (s.Length == 5)
                                {
                                    // Util.SplitByLen must return at least four pieces of s[3]; a
                                    // shorter result throws on the indexing below and lands in the
                                    // catch that reports the failed status.
                                    string[] data = Util.SplitByLen(s[3], 2);
                                    byte[] temp1 = FormatConvert.StrToHexByte(data[2]);
                                    byte[] temp1_1 = new byte[4] { temp1[0], 0x00, 0x00, 0x00 };
                                    // Each timing value is one byte widened to an int, reduced by
                                    // 1 unless it is already 0, and stored as the first byte
                                    // FormatConvert.intToBytes returns. Piece 2 ends up in tseg1,
                                    // and piece 3 in tseg2.
                                    int sjw_temp = BitConverter.ToUInt16(temp1_1, 0);
                                    if(sjw_temp > 0)
                                    {
                                        sjw_temp--;
                                    }
                                    byte[] temp2 = FormatConvert.intToBytes(sjw_temp);
                                    tseg1 = temp2[0];
                                    byte[] temp3 = FormatConvert.StrToHexByte(data[3]);
                                    byte[] temp3_1 = new byte[4] { temp3[0], 0x00, 0x00, 0x00 };
                                    int tseg1_temp = BitConverter.ToUInt16(temp3_1, 0);
                                    if(tseg1_temp > 0)
                                    {
                                        tseg1_temp--;
                                    }
                                    byte[] temp4 = FormatConvert.intToBytes(tseg1_temp);
                                    tseg2 = temp4[0];
                                    // brp is ten bits wide: piece 0 is the low byte, and only the
                                    // two lowest bits of piece 1 form the high byte. With pieces
                                    // 0x1F and 0xC2, 0xC2 & 0x03 = 0x02, and BitConverter on a
                                    // little-endian machine gives 0x021F, i.e. 543.
                                    byte[] temp5 = new byte[2] { (byte)FormatConvert.StrToHexByte(data[0])[0], (byte)FormatConvert.StrToHexByte(data[1])[0] };
                                    byte temp5_5 = temp5[1];
                                    temp5[1] = (byte)(temp5[1] & 0x03);
                                    UInt16 temp6 = BitConverter.ToUInt16(temp5, 0);
                                    brp = (UInt32)temp6;

                                    byte[] temp7 = FormatConvert.StrToHexByte(data[1]);



                                    // Piece 1 is tested against the UtilParam.BIT_GET masks at
                                    // entries 7 down to 2, and each result is passed to
                                    // Util.set_bit as positions 1 to 6 of a new byte. That byte,
                                    // reduced by 1 unless it is 0, becomes sjw.
                                    byte temp8 = 0;
                                    //bit1 - bit6
                                    temp8 = Util.set_bit(temp8, 1, ((temp7[0]) & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7] ? true : false);
                                    temp8 = Util.set_bit(temp8, 2, ((temp7[0]) & UtilParam.BIT_GET[6]) == UtilParam.BIT_GET[6] ? true : false);
                                    temp8 = Util.set_bit(temp8, 3, ((temp7[0]) & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? true : false);
                                    temp8 = Util.set_bit(temp8, 4, ((temp7[0]) & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? true : false);
                                    temp8 = Util.set_bit(temp8, 5, ((temp7[0]) & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false);
                                    temp8 = Util.set_bit(temp8, 6, ((temp7[0]) & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? true : false);
                                    byte[] temp8_1 = new byte[4] { temp8, 0x00, 0x00, 0x00 };
                                    int brp_temp = BitConverter.ToUInt16(temp8_1, 0);
                                    if(brp_temp > 0)
                                    {
                                        brp_temp--;
                                    }
                                    byte[] temp9 = FormatConvert.intToBytes(brp_temp);
                                    sjw = temp9[0];
                                    //波特率2
                                    string[] data1 = Util.SplitByLen(s[4], 2);
                                    byte[] temp10 = FormatConvert.StrToHexByte(data1[2]);
                                    byte[] temp10_1 = new byte[4] { temp10[0], 0x00, 0x00, 0x00 };
                                    int sjw_temp1 = BitConverter.ToUInt16(temp10_1, 0);
                                    if (sjw_temp1 > 0)
                                    {
                                        sjw_temp1--;
                                    }
                                    byte[] temp11 = FormatConvert.intToBytes(sjw_temp1);
                                    dtseg1 = temp11[0];
                                    byte[] temp12 = FormatConvert.StrToHexByte(data1[3]);
                                    byte[] temp12_1 = new byte[4] { temp12[0], 0x00, 0x00, 0x00 };
                                    int tseg1_temp1 = BitConverter.ToUInt16(temp12_1, 0);
                                    if (tseg1_temp1 > 0)
                                    {
                                        tseg1_temp1--;
                                    }
                                    byte[] temp13 = FormatConvert.intToBytes(tseg1_temp1);
                                    dtseg2 = temp13[0];
                                    byte[] temp14 = new byte[2] { (byte)FormatConvert.StrToHexByte(data1[0])[0], (byte)FormatConvert.StrToHexByte(data1[1])[0] };
                                    byte temp14_4 = temp14[1];
                                    temp14[1] = (byte)(temp14[1] & 0x03);
                                    UInt16 temp15 = BitConverter.ToUInt16(temp14, 0);
                                    dbrp = (UInt32)temp15;

                                    byte[] temp16 = FormatConvert.StrToHexByte(data1[1]);



                                    byte temp17 = 0;
                                    //bit1 - bit6
                                    temp17 = Util.set_bit(temp17, 1, ((temp16[0]) & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7] ? true : false);
                                    temp17 = Util.set_bit(temp17, 2, ((temp16[0]) & UtilParam.BIT_GET[6]) == UtilParam.BIT_GET[6] ? true : false);
                                    temp17 = Util.set_bit(temp17, 3, ((temp16[0]) & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? true : false);
                                    temp17 = Util.set_bit(temp17, 4, ((temp16[0]) & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? true : false);
                                    temp17 = Util.set_bit(temp17, 5, ((temp16[0]) & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? true : false);
                                    temp17 = Util.set_bit(temp17, 6, ((temp16[0]) & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? true : false);
                                    byte[] temp17_1 = new byte[4] { temp17, 0x00, 0x00, 0x00 };
                                    int brp_temp1 = BitConverter.ToUInt16(temp17_1, 0);
                                    if (brp_temp1 > 0)
                                    {
                                        brp_temp1--;
                                    }
                                    byte[] temp18 = FormatConvert.intToBytes(brp_temp1);
                                    dsjw = temp18[0];

                                }
                                else
                                {
                                    write_lb_status(LocalizationManager.GetString("lb_status_custom_baudrate_error"), Color.Red);
                                    Thread.Sleep(300);
                                    return 0;
                                }

                            }
                            else
                            {
                                write_lb_status(LocalizationManager.GetString("lb_status_custom_baudrate_not_set"), Color.Red);
                                Thread.Sleep(300);
                                return 0;
                            }
                            
                            




                        }

                        //CAN自环标志位
                        byte can_self_flag = 0;

                        cb_can_is_cust_baud_checked = false;
                        this.Invoke(new EventHandler(delegate
                        {
                            cb_can_is_cust_baud_checked = cb_can_is_cust_baud_lang.Checked;
                        }));
                        if (cb_can_is_cust_baud_checked)
                        {
                            can_self_flag = 1;
                        }

                        byte can_baud_i = 0;

                        this.Invoke(new EventHandler(delegate
                        {
                            // can_baud_i packs the arbitration-rate index into the high nibble and
                            // the data-rate index into the low one, so indices 2 and 5 give 0x25,
                            // i.e. 37. An index above 15 spills into the other nibble.
                            can_baud_i = (byte)(((byte)cmb_arb_baud.SelectedIndex << 4) | (byte)cmb_data_baud.SelectedIndex);
                        }));
                        

                        // CAN type, BRS and frame type are stored as raw combo-box indices, so the
                        // order of entries in those lists decides the values sent.
                        this.Invoke(new EventHandler(delegate
                        {
                            mB_BOARD_CFG_Type.can_type = (UInt16)cmb_can_type.SelectedIndex;
                        }));

                        
                        this.Invoke(new EventHandler(delegate
                        {
                            mB_BOARD_CFG_Type.brs = (UInt16)cmb_can_brs.SelectedIndex;
                        }));

                        mB_BOARD_CFG_Type.self_flag = can_self_flag;
                        mB_BOARD_CFG_Type.arbit_data = can_baud_i;

                        // The timing fields are assigned even when the custom-baud box is
                        // unchecked; in that case they are all 0.
                        mB_BOARD_CFG_Type.arbit_SJW = (UInt16)sjw;
                        mB_BOARD_CFG_Type.arbit_TSEG1 = (UInt16)tseg1;
                        mB_BOARD_CFG_Type.arbit_TSEG2 = (UInt16)tseg2;
                        mB_BOARD_CFG_Type.arbit_BRP = (UInt16)brp;

                        mB_BOARD_CFG_Type.data_SJW = (UInt16)dsjw;
                        mB_BOARD_CFG_Type.data_TSEG1 = (UInt16)dtseg1;
                        mB_BOARD_CFG_Type.data_TSEG2 = (UInt16)dtseg2;
                        mB_BOARD_CFG_Type.data_BRP = (UInt16)dbrp;


                        this.Invoke(new EventHandler(delegate
                        {
                            mB_BOARD_CFG_Type.frame_type = (UInt16)cmb_ff.SelectedIndex;
                        }));

                        // -1 marks a failed parse. Convert.ToUInt16 throws on empty text,
                        // non-digits, or values outside 0 to 65535, and the method then stops with
                        // the upload-time error instead of sending.
                        int can_auto_upload_uint16 = -1;
                        this.Invoke(new EventHandler(delegate
                        {
                            try
                            {
                                can_auto_upload_uint16 = Convert.ToUInt16(txt_can_auto_upload.Text);
                            }
                            catch (Exception)
                            {
                                write_lb_status(LocalizationManager.GetString("lb_status_can_auto_upload_time_error"), Color.Red);
                            }
                        }));



                        if (can_auto_upload_uint16 == -1)
                        {
                            write_lb_status(LocalizationManager.GetString("lb_status_can_auto_upload_time_error"), Color.Red);
                            Thread.Sleep(300);
                            return 0;
                        }

                        this.Invoke(new EventHandler(delegate
                        {
                            mB_BOARD_CFG_Type.can_report_timer = (UInt16)can_auto_upload_uint16;
                        }));

                    }


                    // Serialize turns the filled structure into the register payload; its layout
                    // and length come from mB_BOARD_CFG_Type. The write below covers
                    // MB_BOARD_INFO_REG_NUM_SAVE_All registers starting at
                    // MB_BOARD_INFO_START_ADDR.
                    message = mB_BOARD_CFG_Type.Serialize();
                    
                    int data2 = 0;

                    // Up to UtilParam.TIMEOUT_CNT_NET attempts are made, stopping at the first
                    // call that returns 1; the retry status appears from the second attempt on. If
                    // the count is 0 or every attempt fails, data2 is not 1 and failure is
                    // reported.
                    for (int cnt_num = 0; cnt_num < UtilParam.TIMEOUT_CNT_NET; cnt_num++)
                    {
                        if (cnt_num > 0)
                        {
                            write_lb_status(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), Color.Gray);
                        }

                        if (UtilParam.DEV_CON_TYPE == 0)
                        {
                            data2 = Write_Many_REG((byte)slave_val, UtilParam.MB_BOARD_INFO_START_ADDR, UtilParam.MB_BOARD_INFO_REG_NUM_SAVE_All, message, UtilParam.TIMEOUT_OPERATE);
                        }
                        else if (UtilParam.DEV_CON_TYPE == 1)
                        {
                            data2 = Write_Many_REG_NET((byte)slave_val, UtilParam.MB_BOARD_INFO_START_ADDR, UtilParam.MB_BOARD_INFO_REG_NUM_SAVE_All, message, UtilParam.TIMEOUT_OPERATE);
                        }

                        if (data2 == 1)
                        {
                            break;
                        }
                    }

                    if (data2 == 1)
                    {
                        write_lb_status(LocalizationManager.GetString("lb_status_set_device_complete_reboot"), Color.Blue);
                    }
                    else
                    {

                        write_lb_status(LocalizationManager.GetString("lb_status_set_device_failed"), Color.Red);
                        Thread.Sleep(300);
                        return 0;
                    }

                }
                catch (Exception)
                {
                    // Any exception after the connection check, whether from control access,
                    // decoding, Serialize or the write calls, ends here with the failed status and
                    // 0.
                    write_lb_status(LocalizationManager.GetString("lb_status_set_device_failed"), Color.Red);
                    Thread.Sleep(300);
                    return 0;
                }

                // Reached only after a write returned 1.
                return 1;

            }
            catch (Exception)
            {

                // Only exceptions thrown outside the inner try, such as from the connection check
                // or from a status call in the inner catch, reach here, and no status is shown.
                return 0;

            }



        }

        /// <summary>
        /// Writes the auto-upload start register, register count and upload type to the device.
        /// Returns 1 on a confirmed write and 0 otherwise, using the same connection check, address
        /// lookup and retry pattern as update_dev_modbus_all.
        /// </summary>
        public int update_auto_upload_modbus()
        {
            try
            {
                


                if (UtilParam.CONSTATUS == 0)
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
                    return 0;
                }

                try
                {

                    write_lb_status(LocalizationManager.GetString("lb_status_setting"), Color.Gray);


                    // Unlike update_dev_modbus_all, an empty txt_slave is not pre-filled here.
                    // Convert.ToInt32 throws on the empty text, so the catch still sets the
                    // address to 1.
                    int slave_val = 0;
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            try
                            {
                                slave_val = Convert.ToInt32(txt_slave.Text);
                            }
                            catch (Exception)
                            {
                                slave_val = 1;
                                txt_slave.Text = "1";
                            }

                        }));


                    }

                    if (UtilParam.DEV_CON_TYPE == 1)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            if (txt_net_dev_addr.Text.Equals(""))
                            {
                                txt_net_dev_addr.Text = "1";
                            }
                            try
                            {
                                slave_val = Convert.ToInt32(txt_net_dev_addr.Text);
                            }
                            catch (Exception)
                            {
                                slave_val = 1;
                                txt_net_dev_addr.Text = "1";
                            }

                        }));

                    }

                    // Only the first six bytes are filled, as three registers; any further bytes
                    // allowed by MB_AUTO_UPLOAD_WRITE_REG_NUM stay 0.
                    byte[] message = new byte[UtilParam.MB_AUTO_UPLOAD_WRITE_REG_NUM * 2];

                    string auto_upload_start_addr_str = "";
                    string auto_upload_cnt_str = "";
                    this.Invoke(new EventHandler(delegate
                    {
                        try
                        {
                            auto_upload_start_addr_str = txt_auto_upload_start_addr.Text;
                            auto_upload_cnt_str = txt_auto_upload_cnt.Text;
                        }
                        catch (Exception)
                        {

                        }

                    }));

                    // UInt16.Parse throws on empty, non-numeric or out-of-range text; that skips
                    // the write and reports the auto-upload failure.
                    UInt16 auto_upload_start_addr = UInt16.Parse(auto_upload_start_addr_str);
                    UInt16 auto_upload_cnt = UInt16.Parse(auto_upload_cnt_str);


                    int auto_upload_type_i = 0;
                    this.Invoke(new EventHandler(delegate
                    {
                        try
                        {
                            auto_upload_type_i = txt_auto_upload_type.SelectedIndex;
                            // On devices flagged by UtilParam.isDMDev, list indices 1 and 2 are
                            // swapped before sending, so the same list position maps to a
                            // different type code there; other indices pass through unchanged.
                            if (UtilParam.isDMDev)
                            {
                                if (auto_upload_type_i == 1)
                                {
                                    auto_upload_type_i = 2;
                                }
                                else if (auto_upload_type_i == 2)
                                {
                                    auto_upload_type_i = 1;
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }

                    }));
                    string min_out_val_str = "0";
                    this.Invoke(new EventHandler(delegate
                    {
                        try
                        {
                            min_out_val_str = txt_out_min_val.Text;
                        }
                        catch (Exception)
                        {

                        }

                    }));
                    double out_min_d;
                    double.TryParse(min_out_val_str, out out_min_d);
                    UInt16 out_min_val = (UInt16)(out_min_d * 1000);
                    // Each value goes out high byte first, so a start address of 300 (0x012C)
                    // becomes the bytes 0x01, 0x2C. An unselected type list gives -1, which is
                    // sent as 0xFF, 0xFF.
                    message[0] = (byte)(auto_upload_start_addr >> 8);
                    message[1] = (byte)(auto_upload_start_addr);
                    message[2] = (byte)(auto_upload_cnt >> 8);
                    message[3] = (byte)(auto_upload_cnt);
                    message[4] = (byte)(auto_upload_type_i >> 8);
                    message[5] = (byte)(auto_upload_type_i);

                    int data2 = 0;
                    // Same retry rule as the board configuration write, but without the pause
                    // after a failure.
                    for (int cnt_num = 0; cnt_num < UtilParam.TIMEOUT_CNT_NET; cnt_num++)
                    {
                        if (cnt_num > 0)
                        {
                            write_lb_status(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), Color.Gray);
                        }
                        if (UtilParam.DEV_CON_TYPE == 0)
                        {
                            data2 = Write_Many_REG((byte)slave_val, UtilParam.MB_AUTO_UPLOAD_START_ADDR, UtilParam.MB_AUTO_UPLOAD_WRITE_REG_NUM, message, UtilParam.TIMEOUT_OPERATE);
                        }
                        else if (UtilParam.DEV_CON_TYPE == 1)
                        {
                            data2 = Write_Many_REG_NET((byte)slave_val, UtilParam.MB_AUTO_UPLOAD_START_ADDR, UtilParam.MB_AUTO_UPLOAD_WRITE_REG_NUM, message, UtilParam.TIMEOUT_OPERATE);
                        }

                        if (data2 == 1)
                        {
                            break;
                        }
                    }
                    if (data2 == 1)
                    {
                        write_lb_status(LocalizationManager.GetString("lb_status_set_auto_upload_complete_reboot"), Color.Blue);
                    }
                    else
                    {

                        write_lb_status(LocalizationManager.GetString("lb_status_set_auto_upload_failed"), Color.Red);
                        return 0;
                    }
                }
                catch (Exception)
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_set_auto_upload_failed"), Color.Red);
                    return 0;
                }

                return 1;

            }
            catch (Exception)
            {

                return 0;

            }
        }

        /// <summary>
        /// Writes the value from txt_out_min_val, scaled by 1000, to the registers at
        /// MB_Out_20mA_Min_Val_START_ADDR. Returns 1 on a confirmed write and 0 otherwise.
        /// </summary>
        public int update_out_20mA_min_val_modbus()
        {
            try
            {



                if (UtilParam.CONSTATUS == 0)
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
                    return 0;
                }

                try
                {

                    write_lb_status(LocalizationManager.GetString("lb_status_setting"), Color.Gray);


                    // Address lookup is the same as in update_auto_upload_modbus, with 1 as the
                    // fallback for unreadable text.
                    int slave_val = 0;
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            try
                            {
                                slave_val = Convert.ToInt32(txt_slave.Text);
                            }
                            catch (Exception)
                            {
                                slave_val = 1;
                                txt_slave.Text = "1";
                            }

                        }));


                    }

                    if (UtilParam.DEV_CON_TYPE == 1)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            if (txt_net_dev_addr.Text.Equals(""))
                            {
                                txt_net_dev_addr.Text = "1";
                            }
                            try
                            {
                                slave_val = Convert.ToInt32(txt_net_dev_addr.Text);
                            }
                            catch (Exception)
                            {
                                slave_val = 1;
                                txt_net_dev_addr.Text = "1";
                            }

                        }));

                    }

                    byte[] message = new byte[UtilParam.MB_Out_20mA_Min_Val_WRITE_REG_NUM * 2];

                    string min_out_val_str = "0";
                    this.Invoke(new EventHandler(delegate
                    {
                        try
                        {
                            min_out_val_str = txt_out_min_val.Text;
                        }
                        catch (Exception)
                        {

                        }

                    }));
                    // double.Parse uses the current culture and throws on empty text, which ends
                    // in the failed status. Otherwise the value is multiplied by 1000 and
                    // truncated, so 4.5 becomes 4500 and is sent as 0x11, 0x94.
                    UInt16 out_min_val = (UInt16)(double.Parse(min_out_val_str) * 1000);
                    message[0] = (byte)(out_min_val >> 8);
                    message[1] = (byte)(out_min_val);

                    int data2 = 0;
                    // Up to TIMEOUT_CNT_NET attempts, stopping at the first one that returns 1.
                    for (int cnt_num = 0; cnt_num < UtilParam.TIMEOUT_CNT_NET; cnt_num++)
                    {
                        if (cnt_num > 0)
                        {
                            write_lb_status(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), Color.Gray);
                        }

                        if (UtilParam.DEV_CON_TYPE == 0)
                        {
                            data2 = Write_Many_REG((byte)slave_val, UtilParam.MB_Out_20mA_Min_Val_START_ADDR, UtilParam.MB_Out_20mA_Min_Val_WRITE_REG_NUM, message, UtilParam.TIMEOUT_OPERATE);
                        }
                        else if (UtilParam.DEV_CON_TYPE == 1)
                        {
                            data2 = Write_Many_REG_NET((byte)slave_val, UtilParam.MB_Out_20mA_Min_Val_START_ADDR, UtilParam.MB_Out_20mA_Min_Val_WRITE_REG_NUM, message, UtilParam.TIMEOUT_OPERATE);
                        }

                        if (data2 == 1)
                        {
                            break;
                        }
                    }

                    if (data2 == 1)
                    {
                        write_lb_status(LocalizationManager.GetString("lb_status_set_20ma_min_complete_reboot"), Color.Blue);
                    }
                    else
                    {

                        write_lb_status(LocalizationManager.GetString("lb_status_set_20ma_min_failed"), Color.Red);
                        return 0;
                    }

                }
                catch (Exception)
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_set_20ma_min_failed"), Color.Red);
                    return 0;
                }

                return 1;

            }
            catch (Exception)
            {

                return 0;

            }
        }

        /// <summary>
        /// Opens a new TCP connection to UtilParam.TARGET_IP and TARGET_PORT; only if that succeeds
        /// does it close the old UtilParam.TCPCLIENT and install the new one. Returns true on
        /// success; on failure it returns false and leaves the old client in place.
        /// </summary>
        public bool tcp_client_con()
        {

            write_lb_status_delegate(LocalizationManager.GetString("lb_status_reconnecting"), Color.Gray);

            TcpClient client_try = null;
            try
            {
                // Any exception from the timed connect counts as a failed attempt and leads to the
                // false return.
                client_try = new TcpClientWithTimeout(UtilParam.TARGET_IP, UtilParam.TARGET_PORT, 100).Connect();
            }
            catch (Exception)
            {
                client_try = null;
            }

            if (client_try != null)
            {
                // The old client's local endpoint text is split at its first colon: the text
                // before it goes to ip_str and the text after it to port_stir. This happens before
                // the old client is closed.
                string buff = (UtilParam.TCPCLIENT.Client.LocalEndPoint).ToString();
                //本机PORT
                int totlelen = buff.Length;
                int buff_start_pos = (buff.IndexOf(":") + 1);
                int buff_len = totlelen - buff_start_pos;
                string port_stir = buff.Substring(buff_start_pos, buff_len);
                string ip_str = buff.Substring(0, (buff_start_pos - 1));
                try
                {
                    // Any exception from closing the old client is ignored, so the swap to the new
                    // client still completes.
                    UtilParam.TCPCLIENT.Close();
                }
                catch (Exception)
                {

                }

                // From here on, every caller that reads UtilParam.TCPCLIENT uses the new
                // connection.
                UtilParam.TCPCLIENT = client_try;

                // The timeouts are set on the new client object; settings of the closed client do
                // not carry over.
                UtilParam.TCPCLIENT.ReceiveTimeout = 1000; // 设置接收超时为1秒
                UtilParam.TCPCLIENT.SendTimeout = 1000;      // 设置发送超时为1秒
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_reconnected"), Color.Blue);

                return true;
            }
            else
            {



                return false;
            }
        }

        #endregion
    }
}
