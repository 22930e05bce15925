/*
 * Handles the analog-output part of the form. The set-all button and the per-channel click check
 * the connection and their input, then parse the value text into numbers. The set-all button
 * stores each channel's value and its scaled register value in static UtilParam arrays, then
 * starts update_out_modbus_m on a new thread. The per-channel path puts one encoded value into
 * UtilParam.SET_CHL_OUT and SET_VAL_OUT and starts a worker, which calls
 * update_out_modbus_sinal_chl. The register writers and the reader share one sequence. They stop
 * the get_by_my polling thread, build a register buffer with the high byte first, and retry the
 * serial or network call up to TIMEOUT_CNT_NET times. Once a write or read has been tried, they
 * start a new polling thread and clear the is_working busy flag that the click handlers check.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DAM_pro.Tool;
using System.Threading;
using DAM_pro.entity;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// Runs on the UI thread when all outputs are set at once. The checks run in this order:
        /// connection, slave address, channel count, busy flag, then each channel's text. Any
        /// failed check shows a red message for 1000 ms through show_lb_status_thread and returns
        /// before polling is touched. Only after every check passes is polling stopped and the
        /// write handed to a new thread.
        /// </summary>
        private void btn_set_out_Click(object sender, EventArgs e)
        {
            //启动 modbus rtu。操作。
            if (UtilParam.CONSTATUS == 0)
            {
                Lb_status lb = new Lb_status();
                lb.color = System.Drawing.Color.Red;
                lb.status_text = LocalizationManager.GetString("form1_连接未打开_2ffa0e_lang");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }
            // DEV_CON_TYPE 0 uses the serial slave-address box and 1 uses the network
            // device-address box. An empty box is refilled with 1, but this click still ends here,
            // so the user has to press again to send.
            if (UtilParam.DEV_CON_TYPE == 0)
            {
                if (txt_slave.Text.Equals(""))
                {
                    txt_slave.Text = "1";

                    Lb_status lb = new Lb_status();
                    lb.color = System.Drawing.Color.Red;
                    lb.status_text = LocalizationManager.GetString("lb_status_addr_empty");
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }

            }
            else if (UtilParam.DEV_CON_TYPE == 1)
            {
                if (txt_net_dev_addr.Text.Equals(""))
                {
                    txt_net_dev_addr.Text = "1";

                    Lb_status lb = new Lb_status();
                    lb.color = System.Drawing.Color.Red;
                    lb.status_text = LocalizationManager.GetString("lb_status_addr_empty");
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }
            }
            if (UtilParam.DEV_CON_TYPE == 1)
            {
                if (txt_net_dev_addr.Text.Equals(""))
                {
                    txt_net_dev_addr.Text = "1";

                    Lb_status lb = new Lb_status();
                    lb.color = System.Drawing.Color.Red;
                    lb.status_text = LocalizationManager.GetString("lb_status_addr_empty");
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }
            }

            // With zero configured output channels there is nothing to validate or send.
            if (UtilParam.OUT_CHL_QTY == 0)
            {
                Lb_status lb = new Lb_status();
                lb.color = System.Drawing.Color.Red;
                lb.status_text = LocalizationManager.GetString("form1_输出为不设置_7b3d96_lang");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }
            // is_working is 1 while a background write owns the link. The click is then dropped
            // without a message, even though the checks above have already passed.
            if (UtilParam.is_working == 1) return;
            int i = 0;
            // The first pass parses and stores every channel before any encoding. One empty or
            // unparsable channel therefore aborts the whole set and nothing is sent.
            for (i = 0; i < UtilParam.OUT_CHL_QTY; i++)
            {
                if (txt_angly_out_arr[i].Text.Equals(""))
                {
                    Lb_status lb = new Lb_status();
                    lb.color = System.Drawing.Color.Red;
                    lb.status_text = LocalizationManager.GetString("form1_通道_e4f52e_lang")+(i+1)+" "+ LocalizationManager.GetString("form1_输出值存在空值错_c24055_lang"); 
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }
                double zdb = 0;
                // SelectedIndex 0 is the direct-output mode. Any other selection takes the
                // waveform branch below and does not parse the text box.
                if (cmb_out_mode_sel_arr[i].SelectedIndex == 0)
                {//当为输出模式直流时，数值转化
                    String val_str = txt_angly_out_arr[i].Text;
                    // The unit suffix, which this method and the channel click write back, is
                    // stripped first. Text such as "4.5mA" or "4.5V" then parses as 4.5.
                    val_str = val_str.Replace("mA", "");
                    val_str = val_str.Replace("V", "");
                    try
                    {
                        zdb = Convert.ToDouble(val_str);
                    }
                    catch (Exception ex)
                    {
                        Lb_status lb = new Lb_status();
                        lb.color = System.Drawing.Color.Red;
                        lb.status_text = LocalizationManager.GetString("form1_通道_e4f52e_lang") +(i+1)+" "+ LocalizationManager.GetString("form1_输出值存在错误请_4f035e_lang"); 
                        lb.delay_time = 1000;
                        show_lb_status_thread(lb);
                        return;
                    }
                    // Only direct-mode channels write OUT_VAL_D_ARR here. For a waveform channel,
                    // the second pass encodes whatever entry that array already holds.
                    UtilParam.OUT_VAL_D_ARR[i] = zdb;
                    // The text is rewritten from the parsed number, for example "04.50" becomes
                    // "4.5mA" when OUT_TYPE is 1. OUT_TYPE 0 appends "V", and any other OUT_TYPE
                    // leaves the bare number.
                    if (UtilParam.OUT_TYPE == 1)
                    {
                        txt_angly_out_arr[i].Text = zdb + "mA";
                    }
                    else if (UtilParam.OUT_TYPE == 0)
                    {
                        txt_angly_out_arr[i].Text = zdb + "V";
                    }
                    else
                    {
                        txt_angly_out_arr[i].Text = zdb + "";
                    }
                }
                else
                {//当为输出模式为波形时，数据赋值模式
                    zdb = UtilParam.OUT_MODES[i].val;
                }

            }
            // A new 16-entry array replaces the previous one on every set. Entries at or past
            // OUT_CHL_QTY stay 0.
            UtilParam.OUT_VAL_ARR = new ushort[16];
            for (i = 0; i < UtilParam.OUT_CHL_QTY; i++)
            {
                // An exception in this pass, such as a channel index past the 16 entries, shows a
                // red message for that channel and returns. At that point polling has not been
                // stopped and nothing has been sent.
                try
                {
                    double zdb_ushort = 0;
                    // Each value is scaled by 1000, plus 30000 when the device range text contains
                    // "±". For example, 4.5 in a one-sided range gives 4500, and -2.5 in a "±"
                    // range gives -2500 + 30000 = 27500.
                    if (UtilParam.RANGE_OUT_DEV.IndexOf("±") != -1)
                    { //有正反向时
                        zdb_ushort = UtilParam.OUT_VAL_D_ARR[i] * 1000 + 30000;
                    }
                    else
                    {
                        zdb_ushort = UtilParam.OUT_VAL_D_ARR[i] * 1000;
                    }
                    // Math.Round uses round-half-to-even by default, so 2.0005 scaled to 2000.5
                    // becomes 2000, not 2001.
                    ushort b = (ushort)Math.Round(zdb_ushort);
                    UtilParam.OUT_VAL_ARR[i] = b;
                }
                catch (Exception ex)
                {
                    Lb_status lb = new Lb_status();
                    lb.color = System.Drawing.Color.Red;
                    lb.status_text = LocalizationManager.GetString("form1_通道_e4f52e_lang")+ (i + 1) + LocalizationManager.GetString("form1_输出值设置错误请_1022dd_lang");
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }
            }
            // This stop sequence is shared with the register methods below. GET_BY_IS_STOP is set
            // to 0 here and back to 1 wherever polling is restarted. After a 100 ms pause,
            // close_get_by_my_thread(500) returns 0 when the polling thread could not be closed.
            UtilParam.GET_BY_IS_STOP = 0;
            Thread.Sleep(100);
            int li_close = close_get_by_my_thread(500);
            // Returning here leaves polling stopped, with the values stored in UtilParam but not
            // sent.
            if (li_close == 0) return;
            try
            {
                // Over serial, the address comes from txt_slave. A non-numeric entry throws into
                // the outer catch, which puts 1 in the box and in SLAVE_ADDR.
                int slave_val = 0;
                if (UtilParam.DEV_CON_TYPE == 0)
                {
                    slave_val = Convert.ToInt32(txt_slave.Text);

                }
                if (UtilParam.DEV_CON_TYPE == 1)
                {
                    // The network box is read through Invoke; from the UI thread this runs at
                    // once. A non-numeric entry falls back to 1 inside the delegate, so this
                    // branch does not reach the outer catch.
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
                        catch (Exception ex)
                        {
                            slave_val = 1;
                            txt_net_dev_addr.Text = "1";
                        }
                    }));
                }
                // SLAVE_ADDR is the shared address that the register methods below read and cast
                // to byte.
                UtilParam.SLAVE_ADDR = slave_val;
            }
            catch (Exception ex)
            {
                txt_slave.Text = "1";
                UtilParam.SLAVE_ADDR = 1;
            }

            // update_out_modbus_m runs on a new foreground thread, so the serial or network
            // exchange does not block the UI thread.
            Thread tet = new Thread(update_out_modbus_m);
            tet.Start();
        }


        /// <summary>
        /// This is the shared key filter for the output value boxes; the channel 0 and channel 1
        /// handlers only forward to it.
        /// </summary>
        public void txt_angly_out_all_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.txtDoubleNumber_KeyPress(sender, e);

        }
        private void txt_angly_out_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_angly_out_all_KeyPress(sender, e);
        }
        private void txt_angly_out_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_angly_out_all_KeyPress(sender, e);
        }

        /// <summary>
        /// The channel-number and loop-time mode boxes take unsigned integers, while the mode value
        /// box takes decimals.
        /// </summary>
        private void txt_out_chl_mode_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        private void txt_out_loop_time_mode_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        private void txt_val_out_mode_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Double_textBox_KeyPress(sender, e);
        }
  
        //更新信号输出通道模式配置
        public int update_out_mode_modbus_sinal_chl()
        {
            // Writes one channel's three mode registers (type, loop and value) from the
            // SET_MODE_*_OUT fields and returns 1 on success, 0 otherwise. With no connection it
            // returns 0 before stopping polling, so polling keeps running.
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status(LocalizationManager.GetString("lb_status_connection_not_open"), System.Drawing.Color.Red);
                UtilParam.is_working = 0;
                return 0;
            }
            UtilParam.GET_BY_IS_STOP = 0;
            Thread.Sleep(100);
            // If polling cannot be closed, the busy flag is cleared and 0 is returned, with
            // polling left stopped.
            int li_close = close_get_by_my_thread(500);
            if (li_close == 0)
            {
                UtilParam.is_working = 0;
                return 0;
            }
            try
            {

                write_lb_status(LocalizationManager.GetString("lb_status_setting"), System.Drawing.Color.Gray);
                int slave = UtilParam.SLAVE_ADDR;
                // Three registers mean six bytes, with each 16-bit field split into its high and
                // low byte.
                uint cnt = 3;
                byte[] hi_lo_buf = new byte[cnt * 2];
                // Each channel owns three consecutive registers. Channel 2, for example, starts at
                // 0x0200 + 2 * 3 = 0x0206.
                ushort start = (ushort)(0x0200 + UtilParam.SET_MODE_CHL_OUT * 3);
                int chang_cos = 0;
                // The high byte comes first in each register, as Modbus expects. A loop value of
                // 1000 (0x03E8), for example, becomes bytes 0x03 then 0xE8.
                hi_lo_buf[chang_cos++] = (byte)(UtilParam.SET_MODE_TYPE_OUT >> 8);
                hi_lo_buf[chang_cos++] = (byte)(UtilParam.SET_MODE_TYPE_OUT);
                hi_lo_buf[chang_cos++] = (byte)(UtilParam.SET_MODE_LOOP_OUT >> 8);
                hi_lo_buf[chang_cos++] = (byte)(UtilParam.SET_MODE_LOOP_OUT);
                hi_lo_buf[chang_cos++] = (byte)(UtilParam.SET_MODE_VAL_OUT >> 8);
                hi_lo_buf[chang_cos++] = (byte)(UtilParam.SET_MODE_VAL_OUT);
                int li_mo = 0;
                // There are up to TIMEOUT_CNT_NET attempts, each with TIMEOUT_OPERATE, and a
                // result of 1 ends them. If the count is 0, or DEV_CON_TYPE is neither 0 nor 1,
                // li_mo stays 0 and the method reports failure.
                for (int i = 0; i < UtilParam.TIMEOUT_CNT_NET; i++)
                {
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        li_mo = Write_Many_REG((byte)slave, (ushort)start, cnt, hi_lo_buf, UtilParam.TIMEOUT_OPERATE);
                    }
                    else if (UtilParam.DEV_CON_TYPE == 1)
                    {
                        li_mo = Write_Many_REG_NET((byte)slave, (ushort)start, cnt, hi_lo_buf, UtilParam.TIMEOUT_OPERATE);
                    }
                    if (li_mo == 1) break;
                }
                // Success and failure both restart polling: a new background thread at highest
                // priority runs get_by_my, GET_BY_IS_STOP returns to 1, GET_DATA_STATUS is set to
                // 1, and is_working is cleared.
                if (li_mo == 1)
                {
                    write_lb_status(LocalizationManager.GetString("form1_设置完成_b05aaa_lang"), System.Drawing.Color.Blue);
                    UtilParam.is_working = 0;

                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new Thread(get_by_my);
                    get_by_my_thread.IsBackground = true;
                    get_by_my_thread.Priority = ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                    
                }
                else
                {
                    write_lb_status(LocalizationManager.GetString("form1_设置失败请重试_6b53fd_lang"), System.Drawing.Color.Red);
                    UtilParam.is_working = 0;

                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new Thread(get_by_my);
                    get_by_my_thread.IsBackground = true;
                    get_by_my_thread.Priority = ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                    return 0;
                }
                
            }
            catch (Exception ex)
            {
                write_lb_status(LocalizationManager.GetString("form1_设置失败请重试_6b53fd_lang"), System.Drawing.Color.Red);
                UtilParam.is_working = 0;

                UtilParam.GET_BY_IS_STOP = 1;
                get_by_my_thread = new Thread(get_by_my);
                get_by_my_thread.IsBackground = true;
                get_by_my_thread.Priority = ThreadPriority.Highest;
                get_by_my_thread.Start();
                UtilParam.GET_DATA_STATUS = 1;
                UtilParam.is_working = 0;
                return 0;
            }
            return 1;
        }
        public void update_out_mode_modbus_sinal_chl_m()
        {
            // is_working is raised for the duration of the worker, and the inner method clears it
            // on every return. The inner method's status message is then replaced by this worker's
            // own result text.
            UtilParam.is_working = 1;
            int li_mo = update_out_mode_modbus_sinal_chl();
            if (li_mo == 1)
            {
                write_lb_status(LocalizationManager.GetString("form1_设置完成_9f316c_lang"), System.Drawing.Color.Blue);
            }
            else
            {
                write_lb_status(LocalizationManager.GetString("lb_status_set_failed"), System.Drawing.Color.Red);
            }
            // The result message stays visible for 1.5 s. Polling was already restarted by
            // update_out_mode_modbus_sinal_chl.
            Thread.Sleep(1500);
        }
        
        //更新信号输出通道配置
        public int update_out_modbus_sinal_chl()
        {
            // Unlike the mode writer, this method stops polling before checking the connection. A
            // closed connection therefore returns 0 with polling left stopped.
            UtilParam.GET_BY_IS_STOP = 0;
            Thread.Sleep(100);
            int li_close = close_get_by_my_thread(500);
            if (li_close == 0)
            {
                UtilParam.is_working = 0;
                return 0;
            }

            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status(LocalizationManager.GetString("lb_status_connection_not_open"), System.Drawing.Color.Red);
                UtilParam.is_working = 0;
                return 0;
            }
            try
            {
                write_lb_status(LocalizationManager.GetString("lb_status_setting"), System.Drawing.Color.Gray);
                int slave = UtilParam.SLAVE_ADDR;
                // One register holds one channel's output value.
                uint cnt = 1;
                byte[] hi_lo_buf = new byte[cnt * 2];
                // The register address is 0x0050 plus the channel index, so channel 3 writes
                // 0x0053. SET_VAL_OUT already holds the scaled value, for example 4500, which is
                // sent as bytes 0x11 then 0x94.
                ushort start = (ushort)(0x0050 + UtilParam.SET_CHL_OUT);
                int chang_cos = 0;
                hi_lo_buf[chang_cos++] = (byte)(UtilParam.SET_VAL_OUT >> 8);
                hi_lo_buf[chang_cos++] = (byte)(UtilParam.SET_VAL_OUT);
                int li_mo = 0;
                for (int i = 0; i < UtilParam.TIMEOUT_CNT_NET; i++)
                {
                    // From the second attempt onward, a grey retry message is shown through
                    // write_lb_status_delegate before the write is repeated.
                    if (i > 0)
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), System.Drawing.Color.Gray);
                    }
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        li_mo = Write_Many_REG((byte)slave, (ushort)start, cnt, hi_lo_buf, UtilParam.TIMEOUT_OPERATE);
                    }
                    else if (UtilParam.DEV_CON_TYPE == 1)
                    {
                        li_mo = Write_Many_REG_NET((byte)slave, (ushort)start, cnt, hi_lo_buf, UtilParam.TIMEOUT_OPERATE);
                    }
                    if (li_mo == 1) break;
                }
                // Polling is restarted and the busy flag cleared whether or not the write
                // succeeded. Only the status text and the return value differ.
                if (li_mo == 1)
                {
                    write_lb_status(LocalizationManager.GetString("form1_设置输出完成_8a0143_lang"), System.Drawing.Color.Blue);
                    UtilParam.is_working = 0;

                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new Thread(get_by_my);
                    get_by_my_thread.IsBackground = true;
                    get_by_my_thread.Priority = ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                }
                else
                {
                    write_lb_status(LocalizationManager.GetString("form1_设置输出失败请重_d4f2ce_lang"), System.Drawing.Color.Red);
                    UtilParam.is_working = 0;

                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new Thread(get_by_my);
                    get_by_my_thread.IsBackground = true;
                    get_by_my_thread.Priority = ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                    return 0;
                }

            }
            catch (Exception ex)
            {
                write_lb_status(LocalizationManager.GetString("form1_设置输出失败请重_d4f2ce_lang"), System.Drawing.Color.Red);
                UtilParam.is_working = 0;

                UtilParam.GET_BY_IS_STOP = 1;
                get_by_my_thread = new Thread(get_by_my);
                get_by_my_thread.IsBackground = true;
                get_by_my_thread.Priority = ThreadPriority.Highest;
                get_by_my_thread.Start();
                UtilParam.GET_DATA_STATUS = 1;
                UtilParam.is_working = 0;
                return 0;
            }
            return 1;
        }
        //0-串口操作失败，1-成功
        public int update_out_modbus_out_20ma_min_val()
        {
            // Writes one register at 0x015B from SET_OUT_20mA_Min_VAL and returns 0 on any
            // failure. If polling cannot be closed, it returns without clearing is_working.
            UtilParam.GET_BY_IS_STOP = 0;
            Thread.Sleep(100);
            int li_close = close_get_by_my_thread(500);
            if (li_close == 0)
            {
                return 0;
            }
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status(LocalizationManager.GetString("lb_status_connection_not_open"), System.Drawing.Color.Red);
                UtilParam.is_working = 0;
                return 0;
            }
            try
            {

                write_lb_status(LocalizationManager.GetString("lb_status_setting"), System.Drawing.Color.Gray);
                int slave = UtilParam.SLAVE_ADDR;
                uint cnt = 1;
                byte[] hi_lo_buf = new byte[cnt * 2];
                ushort start = (ushort)(0x015B);
                int chang_cos = 0;
                // The value is scaled by 1000, and the int cast drops the fraction toward zero.
                // For example, 3.9996 gives 3999.6, which becomes 3999 (0x0F9F) and is sent as
                // bytes 0x0F then 0x9F; only the low 16 bits reach the buffer.
                int temp_val = (int)(UtilParam.SET_OUT_20mA_Min_VAL * 1000);
                hi_lo_buf[chang_cos++] = (byte)(temp_val >> 8);
                hi_lo_buf[chang_cos++] = (byte)(temp_val);
                int li_mo = 0;
                for (int i = 0; i < UtilParam.TIMEOUT_CNT_NET; i++)
                {
                    if (i > 0)
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), System.Drawing.Color.Gray);
                    }
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        li_mo = Write_Many_REG((byte)slave, (ushort)start, cnt, hi_lo_buf, UtilParam.TIMEOUT_OPERATE);
                    }
                    else if (UtilParam.DEV_CON_TYPE == 1)
                    {
                        li_mo = Write_Many_REG_NET((byte)slave, (ushort)start, cnt, hi_lo_buf, UtilParam.TIMEOUT_OPERATE);
                    }
                    if (li_mo == 1) break;
                }
                // After a tried write, the polling restart matches the channel writer above.
                if (li_mo == 1)
                {
                    write_lb_status(LocalizationManager.GetString("form1_设置输出最小值完_8d1566_lang"), System.Drawing.Color.Blue);
                    UtilParam.is_working = 0;

                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new Thread(get_by_my);
                    get_by_my_thread.IsBackground = true;
                    get_by_my_thread.Priority = ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                }
                else
                {
                    write_lb_status(LocalizationManager.GetString("form1_设置输出最小值失_b20704_lang"), System.Drawing.Color.Red);
                    UtilParam.is_working = 0;

                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new Thread(get_by_my);
                    get_by_my_thread.IsBackground = true;
                    get_by_my_thread.Priority = ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                    return 0;
                }
                
            }
            catch (Exception ex)
            {
                write_lb_status(LocalizationManager.GetString("form1_设置输出最小值失_b20704_lang"), System.Drawing.Color.Red);
                UtilParam.is_working = 0;

                UtilParam.GET_BY_IS_STOP = 1;
                get_by_my_thread = new Thread(get_by_my);
                get_by_my_thread.IsBackground = true;
                get_by_my_thread.Priority = ThreadPriority.Highest;
                get_by_my_thread.Start();
                UtilParam.GET_DATA_STATUS = 1;
                UtilParam.is_working = 0;
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Reads the same register at 0x015B into the caller's back_arr through ref. The buffer's
        /// contents are whatever Read_Many_Hold_REG or its network variant puts there, and 1 means
        /// the read succeeded.
        /// </summary>
        public int read_out_modbus_out_20ma_min_val(ref byte[] back_arr)
        {
            UtilParam.GET_BY_IS_STOP = 0;
            Thread.Sleep(100);
            int li_close = close_get_by_my_thread(500);
            if (li_close == 0)
            {
                return 0;
            }
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status(LocalizationManager.GetString("lb_status_connection_not_open"), System.Drawing.Color.Red);
                UtilParam.is_working = 0;
                return 0;
            }
            try
            {

                write_lb_status(LocalizationManager.GetString("form1_读取值中_eb4609_lang"), System.Drawing.Color.Gray);
                int slave = UtilParam.SLAVE_ADDR;
                uint cnt = 1;
                byte[] hi_lo_buf = new byte[cnt * 2];
                ushort start = (ushort)(0x015B);
                int li_mo = 0;
                // Same retry rule as the writers: up to TIMEOUT_CNT_NET attempts, with a grey
                // retry message from the second attempt on.
                for (int i = 0; i < UtilParam.TIMEOUT_CNT_NET; i++)
                {
                    if (i > 0)
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("form1_读取失败重新读取_24ed64_lang"), System.Drawing.Color.Gray);
                    }
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        li_mo = Read_Many_Hold_REG((byte)slave, (ushort)start, cnt, ref back_arr, UtilParam.TIMEOUT_OPERATE);
                    }
                    else if (UtilParam.DEV_CON_TYPE == 1)
                    {
                        li_mo = Read_Many_Hold_REG_NET((byte)slave, (ushort)start, cnt, ref back_arr, UtilParam.TIMEOUT_OPERATE);
                    }
                    if (li_mo == 1) break;
                }
                // On success the status label is cleared instead of showing a message. The caller
                // then reads the reply from back_arr.
                if (li_mo == 1)
                {
                    write_lb_status("", System.Drawing.Color.Black);//表示：读取完成
                    UtilParam.is_working = 0;

                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new Thread(get_by_my);
                    get_by_my_thread.IsBackground = true;
                    get_by_my_thread.Priority = ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                }
                else
                {
                    write_lb_status(LocalizationManager.GetString("form1_查询输出最小值失_bcfa90_lang"), System.Drawing.Color.Red);
                    UtilParam.is_working = 0;

                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new Thread(get_by_my);
                    get_by_my_thread.IsBackground = true;
                    get_by_my_thread.Priority = ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                    return 0;
                }
                
            }
            catch (Exception ex)
            {
                write_lb_status(LocalizationManager.GetString("form1_查询输出最小值失_bcfa90_lang"), System.Drawing.Color.Red);
                UtilParam.is_working = 0;

                UtilParam.GET_BY_IS_STOP = 1;
                get_by_my_thread = new Thread(get_by_my);
                get_by_my_thread.Priority = ThreadPriority.Highest;
                get_by_my_thread.Start();
                UtilParam.GET_DATA_STATUS = 1;
                UtilParam.is_working = 0;
                return 0;
            }
            return 1;
        }
        
        //更新串口信号输出线程
        public void update_out_modbus_sinal_m()
        {
            // This worker raises the busy flag, runs the single-channel write and shows its own
            // result text.
            UtilParam.is_working = 1;
            int li_mo = update_out_modbus_sinal_chl();
            if (li_mo == 1)
            {
                write_lb_status(LocalizationManager.GetString("form1_设置完成_9f316c_lang"), System.Drawing.Color.Blue);
            }
            else
            {
                write_lb_status(LocalizationManager.GetString("lb_status_set_failed"), System.Drawing.Color.Red);
            }
            // The result text stays for 1.5 s before the polling check below.
            Thread.Sleep(1500);

            // update_out_modbus_sinal_chl restarts polling itself where its write was tried, so
            // a second thread starts only where it left polling stopped.
            if (UtilParam.is_working != 1 && UtilParam.GET_BY_IS_STOP != 1)
            {
                UtilParam.GET_BY_IS_STOP = 1;
                get_by_my_thread = new Thread(get_by_my);
                get_by_my_thread.Priority = ThreadPriority.Highest;
                get_by_my_thread.Start();
                UtilParam.GET_DATA_STATUS = 1;
            }
        }



        private void btn_set_out_mode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing the form shuts the device connection down through close_dev_con(1).
        /// </summary>
        private void PT_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            close_dev_con(1);
        }

        /// <summary>
        /// Clicking a channel's value box opens the waveform dialog only when that channel is in
        /// waveform mode (index 1). The box's Tag holds the channel index.
        /// </summary>
        public void txt_passage_all_temperature_Click(object sender, EventArgs e)　//设置按键：0-3Channel
        {
            try
            {
                TextBox txt1 = (TextBox)sender;
                int i = Convert.ToInt32(txt1.Tag);

                if (cmb_out_mode_sel_arr[i].SelectedIndex == 1)//输出波形
                {
                    // The current text is kept in OLD_SHOW_TEXT before the dialog opens. The
                    // dialog receives the mode index, the first combo item's text, the channel
                    // index and this form.
                    UtilParam.OLD_SHOW_TEXT = txt_angly_out_arr[i].Text;

                    Out_Val_Set_Frm ovsf = new Out_Val_Set_Frm(cmb_out_mode_sel_arr[i].SelectedIndex, cmb_out_mode_sel_arr[i].Items[0].ToString(), i, this);
                    ovsf.Owner = this;
                    // ShowDialog blocks until the dialog closes, and only then is it disposed.
                    ovsf.ShowDialog();
                    ovsf.Dispose();
                }
            }
            catch (Exception ex)
            {

            }
        }

        //通道标签：Channel0-3
        public void lb_set_passage_all_temperature_Click(object sender, EventArgs e)　
        {
            // The same handler serves both a channel's label and its text box. Either way, the
            // control's Tag gives the channel index.
            try
            {
                int i = -1;
                TextBox txt1 = sender as TextBox;
                Label lb1 = sender as Label;
                if (txt1 != null)
                {
                    i = Convert.ToInt32(txt1.Tag);
                }
                else if (lb1 != null)
                {
                    i = Convert.ToInt32(lb1.Tag);
                }
                else
                {
                    write_lb_status(LocalizationManager.GetString("form1_错误请检查_213a95_lang"), System.Drawing.Color.Red);
                    return;
                }
                // The busy check comes after the index is resolved, so a click during a background
                // write is dropped without a message.
                if (UtilParam.is_working == 1) return;//在后台在操作连接

                UtilParam.OLD_SHOW_TEXT = txt_angly_out_arr[i].Text;
                // Waveform mode opens the dialog. Direct mode parses, encodes and sends just this
                // one channel.
                if (cmb_out_mode_sel_arr[i].SelectedIndex == 1)//输出波形
                {
                    Out_Val_Set_Frm ovsf = new Out_Val_Set_Frm(cmb_out_mode_sel_arr[i].SelectedIndex, cmb_out_mode_sel_arr[i].Items[0].ToString(), i, this);
                    ovsf.Owner = this;
                    ovsf.ShowDialog();
                    ovsf.Dispose();

                }
                else//输出直流  设置按键
                {
                    double importé = 0;
                    try
                    {
                        if (!txt_angly_out_arr[i].Text.Equals(""))
                        {
                            // Parsing follows the set-all button: strip "mA" and "V", then convert
                            // using the current culture.
                            String val_str = txt_angly_out_arr[i].Text;
                            val_str = val_str.Replace("mA", "");
                            val_str = val_str.Replace("V", "");
                            importé = Convert.ToDouble(val_str);
                        }
                        else
                        {
                            write_lb_status(LocalizationManager.GetString("form1_通道_e4f52e_lang") + (i + 1) + LocalizationManager.GetString("form1_设置值不能为空请_ce0199_lang"), System.Drawing.Color.Red);
                            return;
                        }
                        // The box text is normalized with the unit that matches OUT_TYPE before
                        // sending, as in the set-all pass.
                        if (UtilParam.OUT_TYPE == 1)
                        {
                            txt_angly_out_arr[i].Text = importé + "mA";
                        }
                        else if (UtilParam.OUT_TYPE == 0)
                        {
                            txt_angly_out_arr[i].Text = importé + "V";
                        }
                        else
                        {
                            txt_angly_out_arr[i].Text = importé + "";
                        }
                        // SET_CHL_OUT and SET_VAL_OUT are the shared inputs that
                        // update_out_modbus_sinal_chl reads on the worker thread. They must be set
                        // before that thread starts.
                        UtilParam.SET_CHL_OUT = (ushort)i;
                        double zdb = 0;
                        // Same scaling as the set-all button: 4.5 gives 4500, or 34500 when the
                        // range text contains "±".
                        if (UtilParam.RANGE_OUT_DEV.IndexOf("±") != -1)
                        { //有正反向时
                            zdb = importé * 1000 + 30000;
                        }
                        else
                        {
                            zdb = importé * 1000;
                        }
                        UtilParam.SET_VAL_OUT = (ushort)Math.Round(zdb);
                        // is_working is raised on the UI thread before the worker starts. A second
                        // click is then rejected by the busy check above while this write runs.
                        UtilParam.is_working = 1;
                        Thread tet = new Thread(update_out_modbus_sinal_chl_m);
                        tet.Start();

                    }
                    catch (Exception ex)
                    {
                        write_lb_status(LocalizationManager.GetString("form1_值错误请检查_aaacbb_lang"), System.Drawing.Color.Red);
                        lb1.Enabled = true;
                        return;
                    }
                    // OUT_VAL_D_ARR is updated only after parsing succeeded and the worker has
                    // been started.
                    UtilParam.OUT_VAL_D_ARR[i] = importé;
                }
            }
            catch (Exception ex)
            {

            }
        }

        public void update_out_modbus_sinal_chl_m()
        {
            // The caller has already raised is_working and this worker does not sleep. The inner
            // method clears the flag on each of its returns, and the catch below clears it if an
            // exception escapes.
            try
            {
                int li_mo = update_out_modbus_sinal_chl();
                if (li_mo == 1)
                {
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置完成_9f316c_lang"), System.Drawing.Color.Blue);
                }
                else
                {
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置失败请检查_0bfade_lang"), System.Drawing.Color.Red);
                    return;
                }
            }
            catch (Exception ex)
            {
                UtilParam.is_working = 0;
                write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置失败请检查_0bfade_lang"), System.Drawing.Color.Red);
            }
        }


        private void cmb_out_mode_sel_all_Click(object sender, EventArgs e)
        {
            ComboBox cmb1 = (ComboBox)sender;
            // Clicking the combo box opens its drop-down list at once.
            cmb1.DroppedDown = true;
        }

        private void cmb_out_mode_sel_1_Click(object sender, EventArgs e)
        {
            // This handler opens cmb_arb_baud's list, whichever control raised the click.
            cmb_arb_baud.DroppedDown = true;
        }

        //改变输出框中的文本
        public void change_txt_angly_out_by_chl(int chl, String text)
        {
            // Clears the selection length of the box for channel chl.
            for (int i = 0; i < txt_angly_out_arr.Length; i++)
            {
                txt_angly_out_arr[chl].SelectionLength = 0;
            }
            // The box text is replaced, and focus moves to that box. A chl outside
            // txt_angly_out_arr throws IndexOutOfRangeException to the caller.
            txt_angly_out_arr[chl].Text = text;
            txt_angly_out_arr[chl].Focus();
            txt_angly_out_arr[chl].Select();
        }


    }
}
