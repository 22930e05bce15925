/*
 * Handles the output-mode selectors, the debug log view, the firmware-upgrade entry point and the
 * bipolar filter settings of the main form. Choosing an output mode records a per-channel type in
 * shared UtilParam arrays and decides whether the value box is typed into or edited through a
 * dialog. Debug lines queued in UtilParam.QUEUE_DEBUG are drained into a bounded history list and
 * shown in a rich text box, either by a timer tick or by a background loop that marshals to the UI
 * thread. Filter writes follow a fixed order: pause and close the acquisition thread, write Modbus
 * registers from address 315 with retries, then reset the device and resume reading, or restart
 * acquisition if the write failed. UtilParam.is_working is the busy flag these paths share to
 * reject overlapping operations.
 */
using DAM_pro.entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// The combo's Tag carries the channel index. Index 0 clears the value box, stores type 0
        /// in OUT_SEL_TYPE and leaves the box editable. Index 1 clears it, stores type 1, may seed
        /// OUT_MODES with pulse defaults and makes the box read-only. Any exception, including a
        /// Tag that does not convert to an integer, is swallowed and the selection is left
        /// unprocessed.
        /// </summary>
        private void cmb_out_mode_sel_all_SelectionChangeCommitted(object sender, EventArgs e)//模式选择下拉选择改变事件
        {
            try
            {
                ComboBox cmb_tmp = (ComboBox)sender;
                // The channel number indexes txt_angly_out_arr, OUT_SEL_TYPE, OUT_VAL_D_ARR and
                // OUT_MODES, so the Tag must stay inside the bounds of all of them.
                Int32 chl = Convert.ToInt32(cmb_tmp.Tag);
                string myunits = "";
                // The unit comes from the first item of channel 0's combo, compared with the
                // localized voltage and current strings. If neither matches, myunits stays empty.
                if (cmb_out_mode_sel_arr[0].Items[0].Equals(DAM_pro.Tool.LocalizationManager.GetString("unit_voltage_lang")))//电压输出
                {
                    myunits = "V";
                }
                else if (cmb_out_mode_sel_arr[0].Items[0].Equals(DAM_pro.Tool.LocalizationManager.GetString("unit_current_lang")))//电流输出
                {
                    myunits = "mA";
                }
                // Index 0 is the directly typed mode, so the box is made writable again after an
                // earlier switch to pulse mode.
                if (cmb_tmp.SelectedIndex == 0)//输出类型选择为0-5mA
                {
                    txt_angly_out_arr[chl].Text = "";
                    UtilParam.OUT_SEL_TYPE[chl] = 0;
                    UtilParam.OLD_SHOW_TEXT = txt_angly_out_arr[chl].Text;
                    if (!(UtilParam.OLD_SHOW_TEXT.IndexOf(",") == -1))
                    {
                        UtilParam.OUT_VAL_D_ARR[chl] = UtilParam.RANGEOUT;
                    }
                    txt_angly_out_arr[chl].ReadOnly = false;
                }
                else if (cmb_tmp.SelectedIndex == 1)//输出类型选择为脉冲输出
                {
                    txt_angly_out_arr[chl].Text = "";
                    UtilParam.OUT_SEL_TYPE[chl] = 1;
                    UtilParam.OLD_SHOW_TEXT = txt_angly_out_arr[chl].Text;
                    // When the saved text has no comma, the channel's pulse settings get defaults:
                    // mode 1, loop 500 and RANGEOUT as the value.
                    if (UtilParam.OLD_SHOW_TEXT.IndexOf(",") == -1)
                    {
                        UtilParam.OUT_MODES[chl].mode = 1;
                        UtilParam.OUT_MODES[chl].loop = 500;
                        UtilParam.OUT_MODES[chl].val = UtilParam.RANGEOUT;
                    }
                    // In pulse mode the box is read-only because its value is entered through
                    // Out_Val_Set_Frm, which the KeyDown handler opens.
                    txt_angly_out_arr[chl].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Sets the selection from code. In WinForms, SelectionChangeCommitted fires only on user
        /// changes, so this call does not rerun the type bookkeeping in the handler above.
        /// </summary>
        public void set_cmb_out_mode_sel_index(Int32 chl, Int32 sel_index)
        {
            cmb_out_mode_sel_arr[chl].SelectedIndex = sel_index;
        }

        //设置通道模式选择1
        private void cmb_out_mode_sel_1_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        //设置通道输出线性映射值框内键盘回车触发事件
        public void txt_angly_out_all_KeyDown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This KeyEventArgs overload is the one that does work. Enter is forwarded to the
        /// temperature-set click handler. Any other key in a pulse-mode box opens the value dialog.
        /// Keys in a box in mode 0 pass through untouched so they can be typed normally.
        /// </summary>
        private void txt_angly_out_all_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)//设置通道输出线性映射值框内键盘回车触发事件
                {
                    // The text box is passed on as sender together with the key arguments, and
                    // Handled stops the Enter key from reaching the box itself.
                    lb_set_passage_all_temperature_Click(sender, e);
                    e.Handled = true;
                    return;
                }
                TextBox txt_tmp = (TextBox)sender;
                Int32 chl = Convert.ToInt32(txt_tmp.Tag);
                if (cmb_out_mode_sel_arr[chl].SelectedIndex == 1)//选择的脉冲输出时
                {
                    UtilParam.OLD_SHOW_TEXT = txt_angly_out_arr[chl].Text;
                    // The dialog receives the selected index, the first item text of this
                    // channel's combo, the channel and this form. ShowDialog blocks until the
                    // dialog closes. Modal forms are not disposed on close, so Dispose is called
                    // explicitly.
                    Out_Val_Set_Frm newFrm = new Out_Val_Set_Frm(cmb_out_mode_sel_arr[chl].SelectedIndex, cmb_out_mode_sel_arr[chl].Items[0].ToString(), chl, this);
                    newFrm.Owner = this;
                    newFrm.ShowDialog();
                    newFrm.Dispose();
                    // Marking the key handled keeps it from acting on the read-only box once the
                    // dialog has taken the input.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Hover highlight shared by any Label wired to it, since it works only through the sender
        /// cast. The leave handler below restores the default grey RGB(59,64,67).
        /// </summary>
        private void lb_out_mode_sel_set_0_MouseEnter(object sender, EventArgs e)//鼠标移到设置按钮上时
        {
            Label lb_tmp = (Label)sender;
            lb_tmp.ForeColor = Color.Blue;
        }

        private void lb_out_mode_sel_set_0_MouseLeave(object sender, EventArgs e)//鼠标离开设置按钮上时
        {
            Label lb_tmp = (Label)sender;
            lb_tmp.ForeColor = Color.FromArgb(59, 64, 67);
        }

        //设置模式下拉框键盘事件
        private void cmb_out_mode_sel_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Discarding every typed character means the mode can only be changed by picking from
            // the list.
            e.Handled = true;
        }

        //设置上传数据类型下拉框键盘事件
        private void txt_auto_upload_type_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //原子级测试使用
        public void show_debug_rec_m()
        {
            // Loops for as long as IS_APP_RUN is set. It sleeps 1 s while disconnected and 10 ms
            // while the queue is empty. Otherwise it drains the queue, redraws and pauses 200 ms.
            // It must run off the UI thread, because it sleeps and reaches the controls through
            // Invoke.
            while (UtilParam.IS_APP_RUN)
            {
                try
                {
                    if (UtilParam.CONSTATUS == 0)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }
                    if (UtilParam.QUEUE_DEBUG.Count == 0)
                    {
                        System.Threading.Thread.Sleep(10);
                        continue;
                    }
                    try
                    {
                        // Unlike the outer checks, which continue the loop, these return and end
                        // the loop and its thread.
                        if (UtilParam.CONSTATUS == 0)
                        {
                            return;
                        }
                        if (UtilParam.QUEUE_DEBUG.Count == 0)
                        {
                            return;
                        }
                        // The count is taken once, so items queued while the loop drains wait for
                        // the next pass.
                        Int32 qty = UtilParam.QUEUE_DEBUG.Count;
                        string tmp_queue = "";
                        for (int i = 0; i < qty; i++)
                        {
                            tmp_queue = UtilParam.QUEUE_DEBUG.Dequeue();
                            // Removal happens only when Count is already above 512, before the
                            // add. The list therefore peaks at 513 entries: at 512 nothing is
                            // removed and the add gives 513, then each later pass removes one and
                            // adds one.
                            if (show_debug_list.Count > 512)
                            {
                                show_debug_list.RemoveAt(0);
                            }
                            show_debug_list.Add(tmp_queue);
                        }
                        // The whole history is rebuilt on every pass, with each entry followed by
                        // "\n", including the last one.
                        string show_debug_rec_str = "";
                        for (int i = 0; i < show_debug_list.Count; i++)
                        {
                            show_debug_rec_str += show_debug_list[i] + "\n";
                        }
                        // Invoke runs the update on the UI thread and waits for it. If
                        // show_Get_Debug_Rec_Frm is null or disposed, the exception comes back
                        // through Invoke and is swallowed by the inner catch.
                        this.Invoke(new EventHandler(delegate
                        {
                            RichTextBox rt_debug_rec = show_Get_Debug_Rec_Frm.rt_debug_rec;
                            rt_debug_rec.Text = show_debug_rec_str;
                            //设置滚动条到最后一行
                            rt_debug_rec.SelectionStart = rt_debug_rec.TextLength;
                            // Placing the caret at the end and scrolling to it keeps the newest
                            // line in view after the text is replaced.
                            rt_debug_rec.ScrollToCaret();
                        }));
                    }
                    catch (Exception)
                    {

                    }
                    System.Threading.Thread.Sleep(200);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Disabling and re-enabling the timer restarts its countdown with a 300 ms interval on
        /// each tick. The draining mirrors show_debug_rec_m but writes straight to this form's own
        /// rt_debug_rec without Invoke.
        /// </summary>
        private void timer_show_debug_Tick(object sender, EventArgs e)
        {
            timer_show_debug.Enabled = false;
            timer_show_debug.Interval = 300;
            timer_show_debug.Enabled = true;
            try
            {
                if (UtilParam.CONSTATUS == 0)
                {
                    return;
                }
                if (UtilParam.QUEUE_DEBUG.Count == 0)
                {
                    return;
                }
                Int32 qty = UtilParam.QUEUE_DEBUG.Count;
                string tmp_queue = "";
                for (int i = 0; i < qty; i++)
                {
                    tmp_queue = UtilParam.QUEUE_DEBUG.Dequeue();
                    // The cap here is 500, so the list peaks at 501 entries by the same
                    // remove-then-add order.
                    if (show_debug_list.Count > 500)
                    {
                        show_debug_list.RemoveAt(0);
                    }
                    show_debug_list.Add(tmp_queue);
                }
                String show_debug_rec_str = "";
                String linefeed = "";
                for (int i = 0; i < show_debug_list.Count; i++)
                {
                    // No newline follows the last entry. For example, the list ["a","b"] yields
                    // "a\nb", so the box does not end on a blank line.
                    linefeed = "\n";
                    if (i == show_debug_list.Count - 1)
                    {
                        linefeed = "";
                    }
                    show_debug_rec_str += show_debug_list[i] + linefeed;
                }
                rt_debug_rec.Text = show_debug_rec_str;
                rt_debug_rec.SelectionStart = rt_debug_rec.TextLength;
                rt_debug_rec.ScrollToCaret();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Creates the log window when none exists or the old one was disposed. Otherwise it
        /// restores a minimized window. An already visible window is minimized and restored so it
        /// is redisplayed rather than duplicated.
        /// </summary>
        private void btn_show_get_t_Click(object sender, EventArgs e)
        {
            if (show_Get_Debug_Rec_Frm == null || show_Get_Debug_Rec_Frm.IsDisposed)
            {
                show_Get_Debug_Rec_Frm = new Show_Get_Debug_Rec_Frm(this);
                show_Get_Debug_Rec_Frm.Show();
                show_Get_Debug_Rec_Frm.Owner = this;
            }
            else
            {
                if (show_Get_Debug_Rec_Frm.WindowState == FormWindowState.Minimized)
                {
                    show_Get_Debug_Rec_Frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    show_Get_Debug_Rec_Frm.WindowState = FormWindowState.Minimized;
                    show_Get_Debug_Rec_Frm.WindowState = FormWindowState.Normal;
                }
                show_Get_Debug_Rec_Frm.Show();
                show_Get_Debug_Rec_Frm.Owner = this;
            }
        }

        //tabControl1内控件集合
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs 0 and 2 show the status panel p_temperature_second at (1014, 438). Both
            // connection types use the same point. Tabs 1, 3 and any others hide it.
            if (tabControl1.SelectedIndex == 0)//网络设置选中
            {
                p_temperature_second.Visible = true;//显示状态栏
                if (UtilParam.DEV_CON_TYPE == 0)
                {
                    //点击“基本设置”列表时，状态放在右下角
                    p_temperature_second.Location = new Point(1014, 438);
                }
                else
                {
                    //点击“基本设置”列表时，状态放在右下角
                    p_temperature_second.Location = new Point(1014, 438);
                }

            }
            else if (tabControl1.SelectedIndex == 1)//基本设置选中
            {
                p_temperature_second.Visible = false;//隐藏状态栏
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                p_temperature_second.Visible = true;
                if (UtilParam.DEV_CON_TYPE == 0)
                {
                    p_temperature_second.Location = new Point(1014, 438);
                }
                else
                {
                    p_temperature_second.Location = new Point(1014, 438);
                }
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                p_temperature_second.Visible = false;//隐藏状态栏
            }
            else
            {
                p_temperature_second.Visible = false;//隐藏状态栏
            }
        }

        #region Fun

        //固件升级介绍按钮响应事件 110 往对话框中写入信息
        private void tsm_upg__Click(object sender, EventArgs e)
        {
            // Proceeds only with an open connection and DEV_CON_TYPE 0. Any other type gets a
            // status message. A busy flag makes it return silently. The acquisition thread is
            // paused and closed before the upgrade form opens. UPG_STATUS stays 1 until upg_back
            // or upg_back_net clears it.
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
            }
            else
            {
                if (UtilParam.DEV_CON_TYPE == (byte)0)
                {
                    if (UtilParam.is_working == 1)
                    {
                        return;
                    }
                    // Setting GET_BY_IS_STOP to 0 followed by a 100 ms sleep gives the acquisition
                    // loop a chance to see the pause before close_get_by_my_thread(500). A 0
                    // result means the thread was not closed, and the upgrade is abandoned.
                    UtilParam.GET_BY_IS_STOP = 0;//挂起主频道数据获取线程

                    Thread.Sleep(100);
                    int thread_close_status = close_get_by_my_thread(500);
                    if (thread_close_status == 0)
                    {
                        return;
                    }

                    UtilParam.UPG_STATUS = 1;
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        // The serial port object is handed to the upgrade form. The form hands it
                        // back through upg_back, which reassigns the field.
                        Upg_frm newFrm = new Upg_frm(this, serialPort);//串口线程挂起，解除挂起 //端口  输入值直接退回
                        newFrm.Owner = this;
                        newFrm.ShowDialog();
                        newFrm.Dispose();
                    }
                    else if (UtilParam.DEV_CON_TYPE == (byte)1)
                    {
                        if (UtilParam.MODBUS_TYPE == 0 && UtilParam.NET_MODE == 0)
                        {
                            DAM_pro.Frm.NetUpg_frm newFrm = new DAM_pro.Frm.NetUpg_frm(this);
                            newFrm.Owner = this;
                            newFrm.ShowDialog();
                            newFrm.Dispose();
                        }
                        else
                        {
                            write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_网络模拟量目前只_d88855_lang"), Color.Red);
                        }
                    }
                }
                else
                {
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_连接非串口不能进_327ae1_lang"), Color.Red);
                }
            }
        }

        //固件更新返回，恢复主频道串口数据读取
        public void upg_back(SerialPort serialPort_)
        {
            try
            {
                // The port returned by the upgrade form replaces the field before reading
                // restarts. read_dev_btn_Click is called with null sender and args, so it must not
                // depend on them.
                serialPort = serialPort_;
                UtilParam.UPG_STATUS = 0;
                read_dev_btn_Click(null, null);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same return path as upg_back but keeps the current port, for the network upgrade form.
        /// </summary>
        public void upg_back_net()
        {
            try
            {
                UtilParam.UPG_STATUS = 0;
                read_dev_btn_Click(null, null);
            }
            catch (Exception ex)
            {

            }
        }



        #endregion

        #region 双极滤波界面操作

        /// <summary>
        /// Hover highlight for the per-channel filter labels. The leave handler below resets the
        /// colour to black, not to the grey used by the output-mode labels.
        /// </summary>
        private void btn_bipolar_filter_val_0_MouseEnter(object sender, EventArgs e)//双极滤波通道按钮mouseenter事
        {
            Label lb_tmp = (Label)sender;
            lb_tmp.ForeColor = Color.Blue;
        }

        private void btn_bipolar_filter_val_0_MouseLeave(object sender, EventArgs e)//双极滤波通道按钮mouseleave事
        {
            Label lb_tmp = (Label)sender;
            lb_tmp.ForeColor = Color.Black;
        }

        private void txt_bipolar_filter_val_0_KeyPress(object sender, KeyPressEventArgs e)//只能输入小数
        {
            // Key filtering is delegated to the shared Util helper, so the accepted characters are
            // defined there.
            Util.txtDoubleNumber_KeyPress(sender, e);
        }

        private void txt_bipolar_filter_val_0_Click(object sender, EventArgs e)//文本框点击
        {

        }

        private void btn_bipolar_filter_val_0_Click(object sender, EventArgs e)//按路滤波提交按钮点击
        {

        }
        /// <summary>
        /// Writes one channel's filter value to a single holding register at 315 + SET_CHL_FILTER,
        /// as a big-endian word. For example, channel 2 with value 35 goes to register 317 as bytes
        /// 0x00, 0x23. It returns 1 on success and 0 on any failure. It runs on the worker thread
        /// started by btn_bipolar_filter_val_all_Click.
        /// </summary>
        public int update_Bipolar_Filter_Val_modbus_sinal_chl()
        {
            // Acquisition is paused and its thread closed first, so the register write is the only
            // traffic on the connection.
            UtilParam.GET_BY_IS_STOP = 0;//挂起主频道数据获取线程

            Thread.Sleep(100);
            int thread_close_status = close_get_by_my_thread(500);
            if (thread_close_status == 0)
            {
                return 0;
            }
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
                UtilParam.is_working = 0;
                return 0;
            }
            try
            {
                write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("lb_status_setting"), Color.Gray);
                UInt16 val_set_arr_length = 1;
                Int32 slave_addr = UtilParam.SLAVE_ADDR;
                byte[] val_set_arr = new byte[val_set_arr_length * 2];
                // Registers for channels are consecutive from 315, one register per channel,
                // matching the batch write in update_Bipolar_Filter_Val.
                UInt16 set_chl_start_addr = (UInt16)(315 + UtilParam.SET_CHL_FILTER);
                int index_w = 0;
                // High byte first, then low byte, which is Modbus register byte order.
                val_set_arr[index_w++] = (byte)(((UtilParam.SET_FILTER_VAL)) >> 8);
                val_set_arr[index_w++] = (byte)(((UtilParam.SET_FILTER_VAL)));//通道值
                                                                              //通讯超时判断  
                Int32 write_status = 0;
                // Makes up to TIMEOUT_CNT_NET attempts and stops on the first status of 1. From
                // the second attempt on, a retry message is shown. With a count of 0, or a
                // DEV_CON_TYPE other than 0 or 1, write_status stays 0 and the result is failure.
                for (int z = 0; z < UtilParam.TIMEOUT_CNT_NET; z++)
                {
                    if (z > 0)
                    {
                        write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), Color.Gray);
                    }
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        write_status = Write_Many_REG((byte)slave_addr, set_chl_start_addr, val_set_arr_length, val_set_arr, UtilParam.TIMEOUT_OPERATE);
                    }
                    else if (UtilParam.DEV_CON_TYPE == 1)
                    {
                        write_status = Write_Many_REG_NET((byte)slave_addr, set_chl_start_addr, val_set_arr_length, val_set_arr, UtilParam.TIMEOUT_OPERATE);
                    }
                    if (write_status == 1)
                    {
                        break;
                    }
                }
                if (write_status == 1)
                {
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置滤波值完成_0cc1d6_lang"), Color.Blue);
                }
                else
                {
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置滤波值失败请_8bcb09_lang"), Color.Red);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置滤波值失败请_8bcb09_lang"), Color.Red);
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Worker body for the single-channel write. On success it holds is_working at 1 through a
        /// 500 ms pause and reset_modbus(1). It then starts thread_reset_read when data reading was
        /// active and the reset succeeded. On failure or an exception it restarts the acquisition
        /// thread instead, so polling resumes without a device reset.
        /// </summary>
        public void update_Bipolar_Filter_Val_thread()
        {
            try
            {
                int update_Bipolar_Filter_Val_status = update_Bipolar_Filter_Val_modbus_sinal_chl();
                if (update_Bipolar_Filter_Val_status == 1)
                {
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置完成_9f316c_lang"), Color.Blue);
                    UtilParam.is_working = 1;
                    System.Threading.Thread.Sleep(500);
                    int reset_status = reset_modbus(1);
                    UtilParam.is_working = 0;
                    if (UtilParam.GET_DATA_STATUS == 1 && reset_status == 1)
                    {
                        write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("lb_status_reboot_complete_reading"), Color.Blue);
                        System.Threading.Thread my_thread = new System.Threading.Thread(new System.Threading.ThreadStart(thread_reset_read));
                        my_thread.Start();
                    }
                    else
                    {
                        write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("form1_重启设备失败_71dc51_lang"), Color.Red);//"重启设备失败，请对设备重新上电！"
                    }
                }
                else
                {
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置失败请检查_0bfade_lang"), Color.Red);//"设置失败请检查及操作！"
                    try
                    {
                        if (get_by_my_thread != null && get_by_my_thread.IsAlive)
                        {
                            get_by_my_thread.Abort();
                            this.get_by_my_status = 1;
                        }
                        UtilParam.is_working = 0;
                        // GET_BY_IS_STOP is set to 1 before the new thread starts, so get_by_my
                        // does not begin in the paused state set earlier by the write.
                        UtilParam.GET_BY_IS_STOP = 1;
                        get_by_my_thread = new System.Threading.Thread(new System.Threading.ThreadStart(get_by_my));
                        get_by_my_thread.Priority = System.Threading.ThreadPriority.Highest;
                        get_by_my_thread.Start();
                        UtilParam.GET_DATA_STATUS = 1;
                        UtilParam.is_working = 0;
                    }
                    catch (Exception ex)
                    {
                        this.get_by_my_status = 1;
                        UtilParam.is_working = 0;
                        write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("lb_status_start_acquire_failed"), Color.Red);
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    if (get_by_my_thread != null && get_by_my_thread.IsAlive)
                    {
                        get_by_my_thread.Abort();
                        this.get_by_my_status = 1;
                    }
                    UtilParam.is_working = 0;
                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new System.Threading.Thread(new System.Threading.ThreadStart(get_by_my));
                    get_by_my_thread.Priority = System.Threading.ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                }
                catch (Exception ex1)
                {
                    this.get_by_my_status = 1;
                    UtilParam.is_working = 0;
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("lb_status_start_acquire_failed"), Color.Red);
                }
            }
        }//"启动获取失败！"

        private void btn_bipolar_filter_val_all_Click(object sender, EventArgs e)//双极滤波单路设置事件
        {
            try
            {
                Label lb_tmp = (Label)sender;
                Int32 chl = Convert.ToInt32(lb_tmp.Tag);
                double val_set_val = 0;
                double det_val = 0;
                try
                {
                    if (!txt_bipolar_filter_val_arr[chl].Text.Equals(""))
                    {
                        string csd = txt_bipolar_filter_val_arr[chl].Text;
                        det_val = Convert.ToDouble(csd);
                    }
                    else
                    {
                        write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_通道_e4f52e_lang") + (chl + 1) + DAM_pro.Tool.LocalizationManager.GetString("form1_设置值不能为空请_ce0199_lang"), Color.Red);
                        return;
                    }
                    if (det_val > 1 || det_val < 0.01)
                    {
                        write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_通道_e4f52e_lang") + (chl + 1) + DAM_pro.Tool.LocalizationManager.GetString("form1_设置值超出最大值_5dab32_lang") + 0.01 + "～" + 1 + DAM_pro.Tool.LocalizationManager.GetString("form1_请检查_2d09b5_lang"), Color.Red);//"设备最大滤波值范围在，请检查！"
                        return;
                    }
                    if (UtilParam.is_working == 1)
                    {
                        write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_工作中_1d89fb_lang"), Color.Gray);
                        return;
                    }
                    // Math.Round uses banker's rounding by default. For example, 0.125 becomes
                    // 12.5 and then 12, while 0.256 becomes 25.6 and then 26. The range check
                    // keeps results between 1 and 100.
                    val_set_val = Math.Round(det_val * 100);
                    UtilParam.SET_FILTER_VAL = (UInt16)val_set_val;
                    UtilParam.SET_CHL_FILTER = (UInt16)chl;
                    // is_working is raised before the thread starts, so a second click arriving
                    // before the worker runs is rejected by the check above.
                    UtilParam.is_working = 1;
                    System.Threading.Thread my_thr = new System.Threading.Thread(update_Bipolar_Filter_Val_thread);
                    my_thr.Start();

                }
                catch (Exception ex)
                {
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_值错误请检查_aaacbb_lang"), Color.Red);
                    return;
                }
                // Reached only after the worker was started, because every failing branch returns.
                // The same scaled value is also stored in BIPOLAR_FILTER_VAL_ARR so a later batch
                // write sends it.
                val_set_val = Math.Round(det_val * 100);
                UtilParam.BIPOLAR_FILTER_VAL_ARR[chl] = (UInt16)val_set_val;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Batch write of all CHL_QTY filter values as consecutive registers from 315. For example,
        /// CHL_QTY 4 gives 8 bytes covering registers 315–318. is_working is cleared on every exit.
        /// The method returns 1 only when the write status is 1.
        /// </summary>
        public int update_Bipolar_Filter_Val()
        {
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
                UtilParam.is_working = 0;
                return 0;
            }
            try
            {
                write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("lb_status_setting"), Color.Gray);
                UInt16 val_set_arr_length = (UInt16)(UtilParam.CHL_QTY);
                Int32 slave_addr = UtilParam.SLAVE_ADDR;
                byte[] val_set_arr = new byte[(UtilParam.CHL_QTY) * 2];
                UInt16 set_chl_start_addr = 315;
                int index_w = 0;
                for (int i = 0; i < UtilParam.CHL_QTY; i++)
                {
                    // Each value is sent high byte then low byte. Validated values of 1–100 give a
                    // zero high byte.
                    val_set_arr[index_w++] = (byte)(((UtilParam.BIPOLAR_FILTER_VAL_ARR[i])) >> 8);
                    val_set_arr[index_w++] = (byte)(((UtilParam.BIPOLAR_FILTER_VAL_ARR[i])));//通道值
                }
                int write_status = 0;
                for (int z = 0; z < UtilParam.TIMEOUT_CNT_NET; z++)
                {
                    if (z > 0)
                    {
                        write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), Color.Gray);
                    }
                    if (UtilParam.DEV_CON_TYPE == 0)
                    {
                        write_status = Write_Many_REG((byte)slave_addr, set_chl_start_addr, (UInt32)(UtilParam.CHL_QTY), val_set_arr, UtilParam.TIMEOUT_OPERATE);
                    }
                    else if (UtilParam.DEV_CON_TYPE == 1)
                    {
                        write_status = Write_Many_REG_NET((byte)slave_addr, set_chl_start_addr, (UInt32)(UtilParam.CHL_QTY), val_set_arr, UtilParam.TIMEOUT_OPERATE);
                    }
                    // Stops retrying on any status other than -1. So only -1 leads to another
                    // attempt, while success still requires a status of exactly 1 below.
                    if (write_status != -1)
                    {
                        break;
                    }
                }
                if (write_status == 1)
                {
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置设备输出完成_37080a_lang"), Color.Blue);
                    UtilParam.is_working = 0;
                }
                else
                {
                    if (write_status == 1)
                    {
                        write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置设备输出失败_26b43e_lang"), Color.Red);
                        UtilParam.is_working = 0;
                    }
                    else
                    {
                        write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置设备输出失败_26b43e_lang"), Color.Red);
                        UtilParam.is_working = 0;
                    }
                    return 0;
                }
            }
            catch (Exception ex)
            {
                write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_设置设备输出失败_26b43e_lang"), Color.Red);
                UtilParam.is_working = 0;
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Worker for the batch write started by btn_bipolar_all_set_Click. The success path
        /// matches update_Bipolar_Filter_Val_thread: pause 500 ms, reset the device, then resume
        /// reading. On failure it shows the message with delay_clear set to 2000 for
        /// clear_status_timit_thread, then restarts the acquisition thread.
        /// </summary>
        public void update_Bipolar_Filter_modbus_m()
        {
            UtilParam.is_working = 1;
            int update_Bipolar_Filter_Val_status = update_Bipolar_Filter_Val();
            if (update_Bipolar_Filter_Val_status == 1)
            {
                write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("form1_设置完成_9f316c_lang"), Color.Blue);
                UtilParam.is_working = 1;
                System.Threading.Thread.Sleep(500);
                int reset_status = reset_modbus(1);
                UtilParam.is_working = 0;
                if (UtilParam.GET_DATA_STATUS == 1 && reset_status == 1)
                {
                    write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("lb_status_reboot_complete_reading"), Color.Blue);
                    System.Threading.Thread my_thread = new System.Threading.Thread(new System.Threading.ThreadStart(thread_reset_read));
                    my_thread.Start();
                }
                else
                {
                    write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("form1_重启设备失败_71dc51_lang"), Color.Red);//"重启设备失败，请对设备重新上电！"
                }
            }
            else
            {
                write_lb_status_delegate(DAM_pro.Tool.LocalizationManager.GetString("form1_设置失败请检查_d0afdc_lang"), Color.Red);
                delay_clear = 2000;
                clear_status_timit_thread();

                // is_working stays 1 while the old acquisition thread is aborted and a new one
                // started. It drops to 0 afterwards or in the catch.
                UtilParam.is_working = 1;
                try
                {
                    if (get_by_my_thread != null && get_by_my_thread.IsAlive)
                    {
                        get_by_my_thread.Abort();
                        this.get_by_my_status = 1;
                    }
                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new System.Threading.Thread(new System.Threading.ThreadStart(get_by_my));
                    get_by_my_thread.Priority = System.Threading.ThreadPriority.Highest;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    UtilParam.is_working = 0;
                }
                catch (Exception ex)
                {
                    this.get_by_my_status = 1;
                    UtilParam.is_working = 0;
                    write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("lb_status_start_acquire_failed"), Color.Red);
                }
            }
        }

        /// <summary>
        /// Checks in order: connection open, device address present, at least one channel, not
        /// busy, every channel value valid. Each failure is shown for 1000 ms through
        /// show_lb_status_thread. An empty address box is filled with "1" but the click still stops
        /// there. Only after all checks does it pause acquisition, resolve the slave address and
        /// start the worker.
        /// </summary>
        private void btn_bipolar_all_set_Click(object sender, EventArgs e)
        {
            if (UtilParam.CONSTATUS == 0)
            {
                Lb_status lb_sts = new Lb_status();
                lb_sts.color = Color.Red;
                lb_sts.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_连接未打开_2ffa0e_lang");
                lb_sts.delay_time = 1000;
                show_lb_status_thread(lb_sts);
                return;
            }

            if (UtilParam.DEV_CON_TYPE == 0)
            {
                if (txt_slave.Text.Equals(""))
                {
                    txt_slave.Text = "1";
                    Lb_status lb_sts = new Lb_status();
                    lb_sts.color = Color.Red;
                    lb_sts.status_text = DAM_pro.Tool.LocalizationManager.GetString("lb_status_addr_empty");
                    lb_sts.delay_time = 1000;
                    show_lb_status_thread(lb_sts);
                    return;
                }
            }
            else if (UtilParam.DEV_CON_TYPE == 1)
            {
                if (txt_net_dev_addr.Text.Equals(""))
                {
                    txt_net_dev_addr.Text = "1";
                    Lb_status lb_sts = new Lb_status();
                    lb_sts.color = Color.Red;
                    lb_sts.status_text = DAM_pro.Tool.LocalizationManager.GetString("lb_status_addr_empty");
                    lb_sts.delay_time = 1000;
                    show_lb_status_thread(lb_sts);
                    return;
                }
            }
            if (UtilParam.CHL_QTY == 0)
            {
                Lb_status lb_sts = new Lb_status();
                lb_sts.color = Color.Red;
                lb_sts.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_输入通道为不设置_a2e8cb_lang");
                lb_sts.delay_time = 1000;
                show_lb_status_thread(lb_sts);
                return;
            }
            if (UtilParam.is_working == 1)//正在工作
            {
                Lb_status lb_sts = new Lb_status();
                lb_sts.color = Color.Gray;
                lb_sts.status_text = DAM_pro.Tool.LocalizationManager.GetString("lb_status_working");
                lb_sts.delay_time = 1000;
                show_lb_status_thread(lb_sts);
                return;
            }
            // Values are scaled and stored channel by channel. If channel k fails, channels before
            // k keep their new values in BIPOLAR_FILTER_VAL_ARR although nothing is written.
            for (int k = 0; k < UtilParam.CHL_QTY; k++)//检测是否出现非数字串
            {
                if (txt_bipolar_filter_val_arr[k].Text.Equals(""))
                {
                    Lb_status lb_sts = new Lb_status();
                    lb_sts.color = Color.Red;
                    lb_sts.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_通道_e4f52e_lang") + (k + 1) + DAM_pro.Tool.LocalizationManager.GetString("form1_值存在空值错误请_b0ea54_lang");
                    lb_sts.delay_time = 1000;
                    show_lb_status_thread(lb_sts);
                    return;
                }
                double det_val = 0;
                string csd = txt_bipolar_filter_val_arr[k].Text;
                try
                {
                    det_val = Convert.ToDouble(csd);
                    if (det_val > 1 || det_val < 0.01)
                    {
                        write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_通道_e4f52e_lang") + (k + 1) + DAM_pro.Tool.LocalizationManager.GetString("form1_设置值超出最大量_0b8f47_lang") + (0.01) + "～" + 1 + DAM_pro.Tool.LocalizationManager.GetString("form1_请检查_2d09b5_lang"), Color.Red);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Lb_status lb_sts = new Lb_status();
                    lb_sts.color = Color.Red;
                    lb_sts.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_通道_e4f52e_lang") + (k + 1) + DAM_pro.Tool.LocalizationManager.GetString("form1_设置值存在错误请_0abc65_lang");
                    lb_sts.delay_time = 1000;
                    show_lb_status_thread(lb_sts);
                    return;
                }
                // Same ×100 scaling as the single-channel path, so 0.5 is stored as 50.
                double val_set_val = Math.Round(det_val * 100);
                UtilParam.BIPOLAR_FILTER_VAL_ARR[k] = (Int32)val_set_val;
            }

            //停止主频道线程
            UtilParam.GET_BY_IS_STOP = 0;//挂起主频道数据获取线程
            Thread.Sleep(100);
            // If the acquisition thread cannot be closed, the click ends here with acquisition
            // still paused by GET_BY_IS_STOP = 0.
            int thread_close_status = close_get_by_my_thread(500);
            if (thread_close_status == 0)
            {
                return;
            }
            try
            {
                // The serial path reads txt_slave. A parse failure there falls to the outer catch,
                // which writes "1" back to the box and the address. The network path reads
                // txt_net_dev_addr through Invoke. Invoke runs synchronously from this UI-thread
                // handler, so slave_val is set before it is stored.
                int slave_val = 0;
                if (UtilParam.DEV_CON_TYPE == 0)
                {
                    slave_val = Convert.ToInt32(txt_slave.Text);
                }
                if (UtilParam.DEV_CON_TYPE == 1)//填充slave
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
                UtilParam.SLAVE_ADDR = slave_val;
            }
            catch
            {
                txt_slave.Text = "1";
                UtilParam.SLAVE_ADDR = 1;
            }
            System.Threading.Thread my_thr = new System.Threading.Thread(update_Bipolar_Filter_modbus_m);
            my_thr.Start();
        }
        /// <summary>
        /// Always shows a fresh Bipolar_Filter_Frm built over p_bipolar_filter_set, closing any
        /// instance still open, so the form starts from the panel's current values.
        /// </summary>
        private void btn_bipolar_param_set_Click(object sender, EventArgs e)
        {
            if (bipolar_Filter_Frm == null)
            {
                bipolar_Filter_Frm = new Bipolar_Filter_Frm(this, p_bipolar_filter_set);//传送用户定义的滤波寄存器值的副本
            }
            else
            {
                if (bipolar_Filter_Frm.IsDisposed)
                {
                    bipolar_Filter_Frm = new Bipolar_Filter_Frm(this, p_bipolar_filter_set);//传送用户定义的滤波寄存器值的副本
                }
                else
                {
                    bipolar_Filter_Frm.Close();
                    bipolar_Filter_Frm = new Bipolar_Filter_Frm(this, p_bipolar_filter_set);//传送用户定义的滤波寄存器值的副本
                }
            }
            bipolar_Filter_Frm.Show();
            bipolar_Filter_Frm.Owner = this;
        }

        #endregion
        /// <summary>
        /// Records the press point in the top bar's coordinates. TopBar_MouseMove uses it as the
        /// drag anchor.
        /// </summary>
        private void TopBar_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// While the left button is held, whatever is being dragged moves by the pointer's offset
        /// from the press point. For example, pressing at (10,5) and moving to (30,8) shifts it by
        /// (20,3). The target is the filter form when it exists and is visible, otherwise the
        /// p_bipolar_filter_set panel.
        /// </summary>
        private void TopBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (bipolar_Filter_Frm != null && bipolar_Filter_Frm.Visible)
            {
                if (e.Button == MouseButtons.Left)
                {
                    bipolar_Filter_Frm.Location = new Point(this.bipolar_Filter_Frm.Location.X + e.X - this.downPoint.X, bipolar_Filter_Frm.Location.Y + e.Y - this.downPoint.Y);
                }
            }
            else
            {
                if (e.Button == MouseButtons.Left)
                {
                    p_bipolar_filter_set.Location = new Point(this.p_bipolar_filter_set.Location.X + e.X - this.downPoint.X, p_bipolar_filter_set.Location.Y + e.Y - this.downPoint.Y);
                }
            }
        }

        private void gb_debug_rec_Enter(object sender, EventArgs e)
        {

        }
    }
}
