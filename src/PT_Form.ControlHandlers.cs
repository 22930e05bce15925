/*
 * Handles the control events of PT_Form and pushes output-channel settings to the device. Most
 * handlers are small: clicking a combo box opens its list, key filters limit what can be typed,
 * the CAN type and custom-baud checkboxes enable or disable related combos, and menu items open
 * links or dialogs. Shared state lives in static UtilParam fields, which a worker-thread handler,
 * the UI timer and the Modbus writer all read and write. update_out_modbus_m is the entry point
 * for applying outputs: it calls update_out_modbus, which splits channels into runs of consecutive
 * indexes and writes each run as one register block. It then restarts the get_by_my polling
 * thread.
 */
using DAM_pro.Tool;
using DAM_pro.entity;
using System;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// Toggles whether incoming data is shown for debugging. Turning it off also empties
        /// QUEUE_DEBUG, so any entries queued while it was on are dropped rather than kept for a
        /// later session.
        /// </summary>
        private void cb_show_get_t_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_show_get_t_lang.Checked)
            {
                UtilParam.IS_SHOW_GET_T = true;
            }
            else
            {
                UtilParam.QUEUE_DEBUG.Clear();
                UtilParam.IS_SHOW_GET_T = false;
            }
        }

   

        /// <summary>
        /// Passes the key to the shared Util.Uint32_textBox_KeyPress filter. The auto-upload boxes
        /// further down use the same filter, so this box and those boxes accept the same keys.
        /// </summary>
        private void tx_slave_set_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Public so it can be run outside the event as well as from the handler below. At type
        /// index 0 the baud-rate-switch combo is forced to its first entry and locked. Any other
        /// index unlocks it without changing its selection. The custom-baud branch is empty, so
        /// that checkbox has no effect here.
        /// </summary>
        public void cmb_can_type_SelectedIndexChanged_m()
        {
            if (cmb_can_type.SelectedIndex == 0)
            {
                //CND2.0的话，只有同一波特率
                cmb_can_brs.SelectedIndex = 0;
                cmb_can_brs.Enabled = false;
            }
            else
            {
                cmb_can_brs.Enabled = true;
                if (cb_can_is_cust_baud_lang.Checked)
                {

                }
            }
        }
        /// <summary>
        /// Thin wrapper so the same logic can be run without an event.
        /// </summary>
        private void cmb_can_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_can_type_SelectedIndexChanged_m();
        }



        /// <summary>
        /// open_url_m throws when no opener process can be started. That exception becomes a red
        /// status message instead of reaching the UI thread unhandled.
        /// </summary>
        private void tsm_url_website_Click(object sender, EventArgs e)
        {
            try
            {
                open_url_m("https://www.vendor-site.example/");
            }
            catch (Exception)
            {
                write_lb_status(LocalizationManager.GetString("form1_打开失败_4a9bb1_lang"), Color.Red);
            }
        }

        /// <summary>
        /// Hands an address to the browser. Mono hands none to the desktop's opener, so on Linux
        /// xdg-open gets it. Throws when no opener can be started.
        /// </summary>
        private static void open_url_m(string url)
        {
            // PlatformID.Unix selects the xdg-open path. Any other platform value passes the
            // address straight to Process.Start.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", url);
            else
                System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// Shows the about dialog modally with this form passed to its constructor.
        /// </summary>
        private void tsm_about_Click(object sender, EventArgs e)
        {
            Abort_Frm abort_Frm = new Abort_Frm(this);
            // A form shown with ShowDialog is not disposed when it closes, so the explicit Dispose
            // afterwards releases its handles.
            abort_Frm.ShowDialog();
            abort_Frm.Dispose();
        }

        /// <summary>
        /// Runs on its own worker thread, started from the TextChanged and KeyUp handlers, and
        /// applies the typed polling period. The value is copied into AUTO_READ_PROQTY_TIME and
        /// GET_CYCLE. When the record form is open, it is also copied into TIMER_TIME and
        /// SAVE_DELAY_TIME and into that form's timer text box. Each key press starts such threads,
        /// so several may run at once and the last one to finish decides the stored value.
        /// </summary>
        public void thread_m_auto_read_proqty_time_change()
        {
            string time_str = "";
            // The text box may only be read on the UI thread. Invoke blocks until the delegate has
            // run, so time_str is filled before the check below.
            this.Invoke(new EventHandler(delegate
            {
                time_str = this.txt_auto_read_proqty_time.Text;
            }));
            if (time_str.Equals(""))
            {
                UtilParam.AUTO_READ_PROQTY_TIME = 100;
                this.Invoke(new EventHandler(delegate
                {
                }));
            }
            try
            {
                // Convert.ToInt32 throws on text that is not an integer. In that case the
                // assignment does not happen, so the previous period stays stored and the outer
                // catch reports the error.
                UtilParam.AUTO_READ_PROQTY_TIME = Convert.ToInt32(time_str);
                // The period is kept at least 1. For example, typing 0 or -5 stores 1, while 250
                // is stored as 250.
                if (UtilParam.AUTO_READ_PROQTY_TIME <= 0)
                {
                    UtilParam.AUTO_READ_PROQTY_TIME = 1;
                    this.Invoke(new EventHandler(delegate
                    {
                    }));
                }
                // GET_CYCLE always follows the accepted period, whether or not the record form
                // exists.
                UtilParam.GET_CYCLE = UtilParam.AUTO_READ_PROQTY_TIME;
                try
                {
                    // The record form's timers are synced only when that form is alive. A null or
                    // disposed form leaves TIMER_TIME and SAVE_DELAY_TIME untouched.
                    if (record_Frm == null || record_Frm.IsDisposed)
                    {
                    }
                    else
                    {
                        // TIMER_TIME and SAVE_DELAY_TIME are both set to the same period before
                        // the record form's text box is updated. Any exception from that form is
                        // swallowed by the inner catch, so the new GET_CYCLE still stands.
                        UtilParam.TIMER_TIME = UtilParam.AUTO_READ_PROQTY_TIME;
                        UtilParam.SAVE_DELAY_TIME = UtilParam.TIMER_TIME;
                        record_Frm.chage_txt_timer_time(UtilParam.AUTO_READ_PROQTY_TIME + "");
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
                // Reached when the text cannot be parsed as an integer. The method returns without
                // touching GET_CYCLE or the record form.
                write_lb_status(LocalizationManager.GetString("form1_设置定时上传值错_ec93d8_lang"), Color.Red);
                return;
            }
        }

        /// <summary>
        /// Thread body for show_lb_status_thread. It takes object because ParameterizedThreadStart
        /// requires it, and it must receive an Lb_status. It shows the text and color, waits
        /// delay_time milliseconds, then empties the label. If the argument cannot be cast, or any
        /// step throws, a red error text is shown instead.
        /// </summary>
        public void show_lb_status_(object obj)
        {
            try
            {
                Lb_status lbstatus = (Lb_status)obj;
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = lbstatus.status_text;
                    lb_status.ForeColor = lbstatus.color;
                }));
                // The sleep happens on the worker thread, so the UI stays responsive while the
                // message is visible. Only the two label updates go through Invoke.
                Thread.Sleep(lbstatus.delay_time);
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = "";
                }));
            }
            catch (Exception)
            {
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = LocalizationManager.GetString("form1_写入提示错误_e39692_lang");
                    lb_status.ForeColor = Color.Red;
                }));
            }
        }

        /// <summary>
        /// Starts a new thread for each message. Overlapping calls each clear the label when their
        /// own delay ends, which can cut a later message short.
        /// </summary>
        public void show_lb_status_thread(Lb_status lb_Status)
        {
            Thread thread = new Thread(new ParameterizedThreadStart(show_lb_status_));
            thread.Start(lb_Status);
        }

        /// <summary>
        /// Re-reads the period on a worker thread after every text change. Because the worker uses
        /// Invoke, it needs the UI thread free, so it cannot be run directly from this handler.
        /// </summary>
        private void txt_auto_read_proqty_time_TextChanged(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(thread_m_auto_read_proqty_time_change));
            thread.Start();
        }

        /// <summary>
        /// Marking every key as handled blocks typing in this combo box, so a value can only be
        /// picked from its list. The parity and stop-bit combos below do the same.
        /// </summary>
        private void cm_databit_set_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cm_p_set_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }



        private void cm_stopbit_set_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Empty, so the baud-rate combo, unlike its neighbours, still accepts typed text.
        /// </summary>
        private void com_baudrate_set_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opening the dropdown on click lets the whole box act as a list button. The handlers that
        /// follow do the same for the other serial and CAN combos.
        /// </summary>
        private void com_baudrate_set_Click(object sender, EventArgs e)
        {
            com_baudrate_set.DroppedDown = true;
        }

        private void cm_databit_set_Click(object sender, EventArgs e)
        {
            cm_databit_set.DroppedDown = true;
        }

        private void cm_p_set_Click(object sender, EventArgs e)
        {
            cm_p_set.DroppedDown = true;
        }

        private void cm_stopbit_set_Click(object sender, EventArgs e)
        {
            cm_stopbit_set.DroppedDown = true;
        }





        private void cmb_can_type_Click(object sender, EventArgs e)
        {
            cmb_can_type.DroppedDown = true;
        }
        private void cmb_can_brs_Click(object sender, EventArgs e)
        {
            cmb_can_brs.DroppedDown = true;
        }
        private void cmb_arb_baud_Click(object sender, EventArgs e)
        {
            cmb_arb_baud.DroppedDown = true;
        }
        private void cmb_data_baud_Click(object sender, EventArgs e)
        {
            cmb_data_baud.DroppedDown = true;
        }
        private void cmb_ff_Click(object sender, EventArgs e)
        {
            cmb_ff.DroppedDown = true;
        }


        /// <summary>
        /// Opens the manual's download address. Failures are reported the same way as for the
        /// website item.
        /// </summary>
        private void tsm_use_manaul_Click(object sender, EventArgs e)
        {
            try
            {
                open_url_m("http://203.0.113.10/download/user/vendor/AN/DAM/DAM5x03D/");
            }
            catch (Exception)
            {
                write_lb_status(LocalizationManager.GetString("form1_打开失败_4a9bb1_lang"), Color.Red);
            }
        }

        /// <summary>
        /// While custom baud is checked, the arbitration and data baud combos are disabled and the
        /// custom text box is used instead. A preset is filled in only when the box is empty, so
        /// text the user already typed survives toggling. Type index 0 and index 1 get different
        /// presets; any other index leaves the box as it is. Unchecking re-enables both combos and
        /// keeps the custom text.
        /// </summary>
        private void cb_can_is_cust_baud_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_can_is_cust_baud_lang.Checked)
            {
                //自定义波特率
                cmb_arb_baud.Enabled = false;
                cmb_data_baud.Enabled = false;

                if (cmb_can_type.SelectedIndex == 0)
                {
                    //CAN2.0
                    if (txt_baud_custom_val.Text.Equals(""))
                    {
                        txt_baud_custom_val.Text = "500kbps(71%),(36,03801007)";
                    }
                }
                else if (cmb_can_type.SelectedIndex == 1)
                {
                    //CANFD
                    if (txt_baud_custom_val.Text.Equals(""))
                    {
                        txt_baud_custom_val.Text = "1000kbps(70%),1000kbps(70%),(60,03800D06,03800D06)";
                    }
                }
            }
            else
            {
                cmb_arb_baud.Enabled = true;
                cmb_data_baud.Enabled = true;
                if (cmb_can_type.SelectedIndex == 0)
                {
                }
            }
        }

        /// <summary>
        /// Empty handler; key presses in the serial port combo are not filtered.
        /// </summary>
        private void cm_serialport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Applies the quantity units and names first, then opens or re-shows the record form. A
        /// new form is created only when none exists or the old one was disposed. When no settings
        /// file exists (EXIST_FILE false), the period is reset to 10 and X_SHOW_VAL to 200 before
        /// GET_CYCLE and TIMER_TIME copy it. An existing form keeps its timers and is only restored
        /// from minimized and shown. IS_OPEN_CHART becomes 1 in both paths.
        /// </summary>
        private void btn_save_rec_Click(object sender, EventArgs e)
        {

            this.set_input_show_quantitySets_unit();
            this.set_input_show_quantitySets_name();
            if (record_Frm == null || record_Frm.IsDisposed)
            {
                if (!UtilParam.EXIST_FILE)
                {
                    UtilParam.AUTO_READ_PROQTY_TIME = 10;
                    UtilParam.X_SHOW_VAL = 200;
                }
                UtilParam.GET_CYCLE = UtilParam.AUTO_READ_PROQTY_TIME;
                UtilParam.TIMER_TIME = UtilParam.AUTO_READ_PROQTY_TIME;
                record_Frm = new Record_Frm(this);
                // Setting Owner keeps the record form above this form and lets it minimize and
                // close along with it.
                record_Frm.Owner = this;
                record_Frm.Show();
                UtilParam.IS_OPEN_CHART = 1;
            }
            else
            {
                if (record_Frm.WindowState == FormWindowState.Minimized)
                {
                    record_Frm.WindowState = FormWindowState.Normal;
                }
                record_Frm.Show();
                UtilParam.IS_OPEN_CHART = 1;
            }


        }

        /// <summary>
        /// Casts sender, so this and the next handlers may only be wired to ComboBox controls. Any
        /// other sender throws InvalidCastException.
        /// </summary>
        private void cm_serialport_Click(object sender, EventArgs e)
        {
            ComboBox cm = (ComboBox)sender;
            cm.DroppedDown = true;
        }

        private void com_baudrate_show_Click(object sender, EventArgs e)
        {
            ComboBox cm = (ComboBox)sender;
            cm.DroppedDown = true;
        }

        private void comDataBits_Click(object sender, EventArgs e)
        {
            ComboBox cm = (ComboBox)sender;
            cm.DroppedDown = true;
        }

        private void comParityBits_Click(object sender, EventArgs e)
        {
            ComboBox cm = (ComboBox)sender;
            cm.DroppedDown = true;
        }

        private void comStopBits_Click(object sender, EventArgs e)
        {
            ComboBox cm = (ComboBox)sender;
            cm.DroppedDown = true;
        }

        /// <summary>
        /// Rebuilds the serial port list from SerialPort.GetPortNames. The first port is selected
        /// when any are found; otherwise the combo text is emptied so no stale port name stays
        /// visible. The status label is blanked first, and any exception along the way ends with a
        /// red failure message.
        /// </summary>
        private void pictureBox_reflash_Click(object sender, EventArgs e)
        {
            try
            {
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = "";
                    lb_status.ForeColor = Color.Blue;
                }));
                cm_serialport.Items.Clear();
                string[] str = System.IO.Ports.SerialPort.GetPortNames();
                foreach (string s in str)
                {
                    cm_serialport.Items.Add(s);
                }
                // Selecting index 0 only when the list is non-empty is required, because setting
                // SelectedIndex on an empty list throws ArgumentOutOfRangeException.
                if (str.Length != 0)
                {
                    cm_serialport.SelectedIndex = 0;
                }
                else
                {
                    cm_serialport.Text = "";
                }
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = LocalizationManager.GetString("lb_status_refresh_serial_success");
                    lb_status.ForeColor = Color.Blue;
                }));
            }
            catch (Exception)
            {
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = LocalizationManager.GetString("lb_status_refresh_serial_failed");
                    lb_status.ForeColor = Color.Red;
                }));
            }
        }

        /// <summary>
        /// The auto-upload count, value and start-address boxes all use the same numeric key filter
        /// as the slave address box.
        /// </summary>
        private void txt_auto_upload_cnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        private void txt_auto_upload_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        private void txt_auto_upload_start_addr_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Opens the upload-type list on click, like the other combo handlers.
        /// </summary>
        private void txt_auto_upload_type_Click(object sender, EventArgs e)
        {

            this.txt_auto_upload_type.DroppedDown = true;
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releasing a key also re-applies the period, so one keystroke can start two worker
        /// threads: one from TextChanged and one from here.
        /// </summary>
        private void txt_auto_read_proqty_time_KeyUp(object sender, KeyEventArgs e)
        {

            Thread thread = new Thread(new ThreadStart(thread_m_auto_read_proqty_time_change));
            thread.Start();
        }

        /// <summary>
        /// UI-timer tick with two jobs. While polling runs (GET_BY_IS_STOP is 1), it copies
        /// TEMPERATURE_VALS into the display boxes chosen by DEVICE_TYPE and clears a non-empty
        /// status label after 100 such ticks. Every 50th tick, whether polling runs or not, it
        /// resizes the window and panels. Any exception is swallowed so the timer keeps firing.
        /// </summary>
        private void timer_show_analog_Tick(object sender, EventArgs e)
        {
            try
            {
                if (UtilParam.GET_BY_IS_STOP == 1)
                {
                    if (UtilParam.DEVICE_TYPE == 0)
                    {
                        // When the first value equals -500, every box shows 0 instead of the
                        // stored values.
                        if (UtilParam.TEMPERATURE_VALS[0] == -500)
                        {
                            for (int i = 0; i < UtilParam.TEMPERATURE_VALS.Length; i++)
                            {
                                temperature_arr[i].Text = "0";
                            }
                        }
                        else
                        {
                            // With quantity sets configured, each channel shows k·x+b when its
                            // entry exists and the raw value otherwise. For example, x = 20, k = 2
                            // and b = 1 show 41. The format 0.###### gives at most six decimals
                            // and drops trailing zeros, so 2.5 shows as 2.5 and 3.0 as 3.
                            if (Util.quantitySets_is_set())
                            {
                                for (int i = 0; i < UtilParam.TEMPERATURE_VALS.Length; i++)
                                {
                                    if (UtilParam.quantitySets[i] != null)
                                    {
                                        temperature_arr[i].Text = (UtilParam.TEMPERATURE_VALS[i] * UtilParam.quantitySets[i].k + UtilParam.quantitySets[i].b).ToString("0.######") + "";
                                    }
                                    else
                                    {
                                        temperature_arr[i].Text = (UtilParam.TEMPERATURE_VALS[i]).ToString("0.######") + "";
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < UtilParam.TEMPERATURE_VALS.Length; i++)
                                {
                                    temperature_arr[i].Text = (UtilParam.TEMPERATURE_VALS[i]).ToString("0.######") + "";
                                }
                            }
                        }
                    }
                    else if (UtilParam.DEVICE_TYPE == 1)
                    {
                        // Device type 1 writes the raw values, without scaling or formatting, into
                        // the second set of boxes.
                        for (int i = 0; i < UtilParam.TEMPERATURE_VALS.Length; i++)
                        {
                            txt_chl_pt100_val_arr[i].Text = "" + UtilParam.TEMPERATURE_VALS[i];
                        }
                    }

                    // The counter only advances while the label has text. After 100 such ticks the
                    // label is emptied and the count restarts.
                    if (!(this.lb_status.Text.Equals("")))
                    {
                        this.timer_show_analog_cnt++;
                        if (this.timer_show_analog_cnt == 100)
                        {
                            this.lb_status.Text = "";
                            this.timer_show_analog_cnt = 0;
                        }
                    }
                }

                // Layout is rechecked on every 50th tick rather than every tick. The check runs
                // even when polling is stopped.
                this.check_screen_change++;
                if (this.check_screen_change % 50 == 0)
                {
                    int work_h = Screen.PrimaryScreen.WorkingArea.Height;
                    // langType 1 uses a window 114 pixels wider than init_size_window and larger
                    // fixed panel widths. Other languages use the smaller set.
                    int sub_h = LocalizationManager.langType == 1 ? this.init_size_window + 114 : this.init_size_window;
                    int sub_p_h = LocalizationManager.langType == 1 ? 1317 : 1203;
                    int sub_tab_p_h = LocalizationManager.langType == 1 ? 1313 : 1199;
                    int sub_temp_h = LocalizationManager.langType == 1 ? 1305 : 1191;
                    int sub_param_set_h = LocalizationManager.langType == 1 ? 1297 : 1183;
                    int sub_param_set_set_h = LocalizationManager.langType == 1 ? 1285 : 1171;
                    // When the initial height does not fit the primary screen's working area, the
                    // window is capped to that height and made 18 pixels wider. Otherwise it keeps
                    // its initial height.
                    if (this.init_size_window_height > work_h)
                    {
                        this.Size = new Size(sub_h + 18, work_h);
                    }
                    else
                    {
                        this.Size = new Size(sub_h, this.init_size_window_height);
                    }
                    this.p_con_info.Width = sub_p_h;
                    this.pn_infoshow.Width = sub_p_h;
                    this.set_p.Width = sub_p_h;
                    this.tabControl1.Width = sub_tab_p_h;
                    this.gb_debug_rec_lang.Width = sub_p_h;
                    this.p_temperature_get_outside.Width = sub_p_h;

                    this.p_temperature_get.Width = sub_p_h;
                    this.gb_param_set_lang.Width = sub_param_set_h;
                    this.p_param_set.Width = sub_param_set_set_h;
                    this.Analog_Qty_Collection_lang.Width = sub_temp_h;
                    this.tab_page_analog_out_lang.Width = sub_temp_h;
                    this.tab_page_pt100_show_lang.Width = sub_temp_h;
                }
            }
            catch (Exception)
            {
            }
        }

        // 调用函数，修改对象属性，一次完成所有的 modbus操作
        public int update_out_modbus()
        {

            // With no open connection (CONSTATUS 0), nothing is sent. is_working is cleared and 0
            // is returned.
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
                UtilParam.is_working = 0;
                return 0;
            }

            try
            {
                // Returns 1 only when every register write succeeded and 0 otherwise. Every path
                // that ends, including the catch, sets is_working back to 0.
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_setting"), Color.Gray);

                //获取从站地址
                int slave_addr = UtilParam.SLAVE_ADDR;

                //存储通过电流/电压模式的通道
                int[] adc_dac_mode = new int[32];
                //存储通道为方波发生器模式的通道
                int[] square_generat_mode = new int[32];

                //统计模式
                int n_adc_dac_mode = 0;
                // Splits channel indexes by OUT_SEL_TYPE. Type 0 channels go to adc_dac_mode and
                // type 1 channels to square_generat_mode, both kept in ascending order. Channels
                // with any other type are written by neither part. Each array holds at most 32
                // indexes.
                int n_square_generat_mode = 0;
                for (int i = 0; i < UtilParam.OUT_CHL_QTY; i++)
                {
                    if (UtilParam.OUT_SEL_TYPE[i] == 0)
                    {
                        adc_dac_mode[n_adc_dac_mode++] = i;
                    }
                    else if (UtilParam.OUT_SEL_TYPE[i] == 1)
                    {
                        square_generat_mode[n_square_generat_mode++] = i;
                    }
                }
                Console.WriteLine(LocalizationManager.GetString("form1_处理普通电流电压_6d3d28_lang"));
                // Walks the ascending index list and sends one block per run of consecutive
                // channels. For example, channels 0, 1, 2, 5 and 6 give two writes: registers 80
                // to 82 for channels 0 to 2, then 85 and 86 for channels 5 and 6.
                if (n_adc_dac_mode != 0)
                {
                    //普通转换器处理  
                    int begin_addr = adc_dac_mode[0];
                    int end_addr = 0;
                    for (int i = 0; i < n_adc_dac_mode; i++)
                    {
                        // At the last index the current run always ends, whether or not it is
                        // consecutive. The loop exits after the run is sent.
                        if (i + 1 == n_adc_dac_mode)
                        {
                            //所有的模式通道都连续
                            end_addr = adc_dac_mode[i];

                            //算长度
                                int out_len_test = end_addr - begin_addr + 1;
                                //存储发送的数据
                                byte[] data_out_data_arr = new byte[out_len_test * 2];
                                // One register per channel, at 80 plus the channel index. Each
                                // OUT_VAL_ARR value is sent high byte first, so 0x1234 becomes
                                // 0x12 then 0x34.
                                ushort addr_out_data = 80;
                                ushort data_out_data_sel = (ushort)(out_len_test);

                                int nm_out_data = 0;
                                for (int n = 0; n < data_out_data_sel; n++)
                                {
                                    data_out_data_arr[nm_out_data++] = (byte)((UtilParam.OUT_VAL_ARR[begin_addr + n]) >> 8);
                                    data_out_data_arr[nm_out_data++] = (byte)(UtilParam.OUT_VAL_ARR[begin_addr + n]);
                                }
                                //最后一位数据组合好了，开始发送数据
                                int ret_do_status = 0;
                                // Tries up to TIMEOUT_CNT_NET times and stops at the first result
                                // other than -1. Only 1 counts as success. If TIMEOUT_CNT_NET is
                                // 0, no write is made and the result stays 0, so the run is
                                // treated as failed.
                                for (int j = 0; j < UtilParam.TIMEOUT_CNT_NET; j++)
                                {
                                    if (j > 0)
                                    {
                                        write_lb_status_delegate(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), Color.Gray);
                                    }
                                    // DEV_CON_TYPE chooses the serial writer (0) or the network
                                    // writer (1). Any other value sends nothing and leaves
                                    // ret_do_status at 0.
                                    if (UtilParam.DEV_CON_TYPE == 0)
                                    {
                                        ret_do_status = Write_Many_REG((byte)slave_addr, (uint)(addr_out_data + begin_addr), data_out_data_sel, data_out_data_arr, UtilParam.TIMEOUT_OPERATE);
                                    }
                                    else if (UtilParam.DEV_CON_TYPE == 1)
                                    {
                                        ret_do_status = Write_Many_REG_NET((byte)slave_addr, (uint)(addr_out_data + begin_addr), data_out_data_sel, data_out_data_arr, UtilParam.TIMEOUT_OPERATE);
                                    }
                                    if (ret_do_status != -1)
                                    {
                                        break;
                                    }
                                }
                                //发送到这里考虑如果 ret_do_status 为失败，提示信息
                                if (ret_do_status != 1)
                                {
                                    write_lb_status(LocalizationManager.GetString("form1_设置设备输出失败_26b43e_lang"), Color.Red);
                                    UtilParam.is_working = 0;
                                    return 0;
                                }
                                Console.WriteLine(LocalizationManager.GetString("form1_开始地址_af4b73_lang") + begin_addr + "," + LocalizationManager.GetString("form1_结束地址_167a71_lang") + end_addr);
                                Console.WriteLine();
                            break;
                        }
                        // If the next index continues the run, nothing is sent yet and the run
                        // grows.
                        if (adc_dac_mode[i + 1] == adc_dac_mode[i] + 1)
                        {
                            //继续下一个通道
                        }
                        else
                        {
                            //发现不连续
                            end_addr = adc_dac_mode[i];//结束通道的地址

                            //算长度
                            int out_len_test = end_addr - begin_addr + 1;
                            //存储发送的数据
                            byte[] data_out_data_arr = new byte[out_len_test * 2];
                            // Same packing and register base as the final-run case above.
                            ushort addr_out_data = 80;
                            ushort data_out_data_sel = (ushort)(out_len_test);

                            int nm_out_data = 0;
                            for (int n = 0; n < data_out_data_sel; n++)
                            {
                                data_out_data_arr[nm_out_data++] = (byte)((UtilParam.OUT_VAL_ARR[begin_addr + n]) >> 8);
                                data_out_data_arr[nm_out_data++] = (byte)(UtilParam.OUT_VAL_ARR[begin_addr + n]);
                            }
                            //最后一位数据组合好了，开始发送数据
                            int ret_do_status = 0;
                            // Same retry rule as the final-run case: stop at the first result
                            // other than -1, and succeed only on 1.
                            for (int j = 0; j < UtilParam.TIMEOUT_CNT_NET; j++)
                            {
                                if (j > 0)
                                {
                                    write_lb_status_delegate(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), Color.Gray);
                                }
                                if (UtilParam.DEV_CON_TYPE == 0)
                                {
                                    ret_do_status = Write_Many_REG((byte)slave_addr, (uint)(addr_out_data + begin_addr), data_out_data_sel, data_out_data_arr, UtilParam.TIMEOUT_OPERATE);
                                }
                                else if(UtilParam.DEV_CON_TYPE == 1)
                                {
                                    ret_do_status = Write_Many_REG_NET((byte)slave_addr, (uint)(addr_out_data + begin_addr), data_out_data_sel, data_out_data_arr, UtilParam.TIMEOUT_OPERATE);
                                }
                                if (ret_do_status != -1)
                                {
                                    break;
                                }
                            }
                            //发送到这里考虑如果 ret_do_status 为失败，提示信息
                            if (ret_do_status != 1)
                            {
                                write_lb_status(LocalizationManager.GetString("form1_设置设备输出失败_26b43e_lang"), Color.Red);
                                UtilParam.is_working = 0;
                                return 0;
                            }
                            Console.WriteLine(LocalizationManager.GetString("form1_开始地址_af4b73_lang") + begin_addr + "," + LocalizationManager.GetString("form1_结束地址_167a71_lang") + end_addr);
                            Console.WriteLine();

                            // The next run starts at the index that broke the sequence.
                            begin_addr = adc_dac_mode[i + 1];
                            end_addr = 0;
                        }
                    }

                }


                Console.WriteLine(LocalizationManager.GetString("form1_处理方波输出_1912ec_lang"));
                // Each square-wave channel takes three registers: mode, loop, then val scaled by
                // 1000. The start register is 512 plus three times the first channel index. For
                // example, channels 0, 1 and 3 give a write of 6 registers (12 bytes) at 512, then
                // 3 registers at 521.
                if (n_square_generat_mode != 0)
                {
                    //方波模式设置寄存器地址：512 for channel1 512+3
                    //通道数量是3的倍数
                    //代表方波模式的发送 512+3*方波发生器数
                    //通过数组存储n个通道，判断数字是否连续，不连续就发送
                    int begin_addr = square_generat_mode[0];
                    int end_addr = 0;
                    for (int i = 0; i < n_square_generat_mode; i++)
                    {
                        if (i + 1 == n_square_generat_mode)
                        {
                            //所有的模式通道都连续
                            end_addr = square_generat_mode[i];

                            //算长度
                            //存储发送的数据
                                int out_len_test = end_addr - begin_addr + 1;
                                // The buffer length is channels × 3 registers × 2 bytes, matching
                                // the data_out_data_sel * 3u register count passed to the writer.
                                byte[] data_out_data_arr = new byte[out_len_test * 3 * 2];
                                ushort addr_out_data = 512;
                                ushort data_out_data_sel = (ushort)(out_len_test);

                                int nm_out_data = 0;
                                for (int n = 0; n < data_out_data_sel; n++)
                                {
                                    // mode and loop are each sent as two bytes, high byte first.
                                    data_out_data_arr[nm_out_data++] = (byte)((UtilParam.OUT_MODES[begin_addr + n].mode) >> 8);
                                    data_out_data_arr[nm_out_data++] = (byte)(UtilParam.OUT_MODES[begin_addr + n].mode);

                                    data_out_data_arr[nm_out_data++] = (byte)((UtilParam.OUT_MODES[begin_addr + n].loop) >> 8);
                                    data_out_data_arr[nm_out_data++] = (byte)(UtilParam.OUT_MODES[begin_addr + n].loop);

                                    double temp_get_time = 0;
                                    // The time value is scaled by 1000 and rounded to int, and
                                    // only its low 16 bits are sent. Example: val 1.5 becomes
                                    // 1500, sent as 0x05, 0xDC.
                                    temp_get_time = Math.Round(UtilParam.OUT_MODES[begin_addr + n].val * 1000);
                                    data_out_data_arr[nm_out_data++] = (byte)(((int)temp_get_time) >> 8);
                                    data_out_data_arr[nm_out_data++] = (byte)((int)temp_get_time);
                                }
                                Console.WriteLine(LocalizationManager.GetString("form1_开始地址_af4b73_lang") + begin_addr + "," + LocalizationManager.GetString("form1_结束地址_167a71_lang") + end_addr);
                                Console.WriteLine();
                                //最后一位数据组合好了，开始发送数据
                                int ret_do_status = 0;
                                for (int j = 0; j < UtilParam.TIMEOUT_CNT_NET; j++)
                                {
                                    if (j > 0)
                                    {
                                        write_lb_status_delegate(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), Color.Gray);
                                    }
                                    if (UtilParam.DEV_CON_TYPE == 0)
                                    {
                                        // The address scales by 3 and the register count is
                                        // tripled, because each channel uses three consecutive
                                        // registers.
                                        ret_do_status = Write_Many_REG((byte)slave_addr, (uint)(addr_out_data + begin_addr * 3), data_out_data_sel * 3u, data_out_data_arr, UtilParam.TIMEOUT_OPERATE);
                                    }
                                    else if (UtilParam.DEV_CON_TYPE == 1)
                                    {
                                        ret_do_status = Write_Many_REG_NET((byte)slave_addr, (uint)(addr_out_data + begin_addr * 3), data_out_data_sel * 3u, data_out_data_arr, UtilParam.TIMEOUT_OPERATE);
                                    }
                                    if (ret_do_status != -1)
                                    {
                                        break;
                                    }
                                }
                                //发送到这里考虑如果 ret_do_status 为失败，提示信息
                                if (ret_do_status != 1)
                                {
                                    write_lb_status(LocalizationManager.GetString("form1_设置设备输出失败_26b43e_lang"), Color.Red);
                                    UtilParam.is_working = 0;
                                    return 0;
                                }
                            break;
                        }

                        // Same run-splitting rule as the current and voltage part.
                        if (square_generat_mode[i + 1] == square_generat_mode[i] + 1)
                        {
                            //继续下一个通道
                        }
                        else
                        {
                            //发现不连续
                            end_addr = square_generat_mode[i];//结束通道的地址
                                                         //算长度
                            int out_len_test = end_addr - begin_addr + 1;
                            //存储发送的数据
                            byte[] data_out_data_arr = new byte[out_len_test * 3 * 2];
                            ushort addr_out_data = 512;
                            ushort data_out_data_sel = (ushort)(out_len_test);

                            int nm_out_data = 0;
                            for (int n = 0; n < data_out_data_sel; n++)
                            {
                                data_out_data_arr[nm_out_data++] = (byte)((UtilParam.OUT_MODES[begin_addr + n].mode) >> 8);
                                data_out_data_arr[nm_out_data++] = (byte)(UtilParam.OUT_MODES[begin_addr + n].mode);

                                data_out_data_arr[nm_out_data++] = (byte)((UtilParam.OUT_MODES[begin_addr + n].loop) >> 8);
                                data_out_data_arr[nm_out_data++] = (byte)(UtilParam.OUT_MODES[begin_addr + n].loop);

                                double temp_get_time = 0;
                                // Same ×1000 rounding and low-16-bit packing as in the final-run
                                // case.
                                temp_get_time = Math.Round(UtilParam.OUT_MODES[begin_addr + n].val * 1000);
                                data_out_data_arr[nm_out_data++] = (byte)(((int)temp_get_time) >> 8);
                                data_out_data_arr[nm_out_data++] = (byte)((int)temp_get_time);
                            }
                            //最后一位数据组合好了，开始发送数据
                            int ret_do_status = 0;
                            for (int j = 0; j < UtilParam.TIMEOUT_CNT_NET; j++)
                            {
                                if (j > 0)
                                {
                                    write_lb_status_delegate(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), Color.Gray);
                                }
                                if (UtilParam.DEV_CON_TYPE == 0)
                                {
                                    // Same three-registers-per-channel address and count as the
                                    // final-run case.
                                    ret_do_status = Write_Many_REG((byte)slave_addr, (uint)(addr_out_data + begin_addr * 3), data_out_data_sel * 3u, data_out_data_arr, UtilParam.TIMEOUT_OPERATE);
                                }
                                else if (UtilParam.DEV_CON_TYPE == 1)
                                {
                                    ret_do_status = Write_Many_REG_NET((byte)slave_addr, (uint)(addr_out_data + begin_addr * 3), data_out_data_sel * 3u, data_out_data_arr, UtilParam.TIMEOUT_OPERATE);
                                }
                                
                                if (ret_do_status != -1)
                                {
                                    break;
                                }
                            }
                            //发送到这里考虑如果 ret_do_status 为失败，提示信息
                            if (ret_do_status != 1)
                            {
                                write_lb_status(LocalizationManager.GetString("form1_设置设备输出失败_26b43e_lang"), Color.Red);
                                UtilParam.is_working = 0;
                                return 0;
                            }
                            Console.WriteLine(LocalizationManager.GetString("form1_开始地址_af4b73_lang") + begin_addr + "," + LocalizationManager.GetString("form1_结束地址_167a71_lang") + end_addr);
                            Console.WriteLine();

                            // The next square-wave run starts at the index that broke the
                            // sequence.
                            begin_addr = square_generat_mode[i + 1];
                            end_addr = 0;
                        }
                    }
                }
                // Reached only when every block in both parts returned 1, or when there was
                // nothing to send.
                write_lb_status(LocalizationManager.GetString("form1_设置设备输出完成_37080a_lang"), Color.Blue);

                UtilParam.is_working = 0;
            }
            catch (Exception)
            {
                write_lb_status(LocalizationManager.GetString("form1_设置设备输出失败_26b43e_lang"), Color.Red);
                UtilParam.is_working = 0;
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Thread body that waits delay_clear milliseconds, then empties the status label on the UI
        /// thread through Invoke.
        /// </summary>
        public void clear_status_timit_m()
        {
            Thread.Sleep(delay_clear);
            this.Invoke(new EventHandler(delegate (object sender, EventArgs eventArgs)
            {
                lb_status.Text = "";
            }));
        }

        /// <summary>
        /// Starts the clear on its own thread so the caller is not blocked for the delay.
        /// </summary>
        public void clear_status_timit_thread()
        {
            Thread get_class_data = new Thread(new ThreadStart(clear_status_timit_m));
            get_class_data.Start();
        }

        /// <summary>
        /// Runs a full output update, shows its result, and schedules the label to clear after 2000
        /// ms. It then restarts polling. The restart happens whether the update succeeded or
        /// failed.
        /// </summary>
        public void update_out_modbus_m()
        {
            UtilParam.is_working = 1;

            int settingRet = update_out_modbus();
            if (settingRet == 1)
            {
                write_lb_status_delegate(LocalizationManager.GetString("form1_设置完成_9f316c_lang"), Color.Blue);
            }
            else
            {
                write_lb_status_delegate(LocalizationManager.GetString("form1_设置失败请检查_d0afdc_lang"), Color.Red);
            }
            delay_clear = 2000;
            clear_status_timit_thread();
            UtilParam.is_working = 1;
            //重启数据获取线程

            UtilParam.GET_BY_IS_STOP = 1;
            get_by_my_thread = new Thread(new ThreadStart(get_by_my));
            get_by_my_thread.IsBackground = true;
            get_by_my_thread.Priority = ThreadPriority.Highest;
            get_by_my_thread.Start();
            UtilParam.GET_DATA_STATUS = 1;
            UtilParam.is_working = 0;
            return;
        }

    }
}
