/*
 * Runs data acquisition and saving for a chart form, plus the handlers that tune the chart. A
 * polling thread (get_temperature_m) cuts device replies in the shared UtilParam buffer into
 * frames, decodes each frame by DEVICE_TYPE into an Analog_Entoty and queues it on analog_Queue.
 * The same thread times the calls to save_file_m, which hands queued samples to
 * M00.CurrentFileSaveCSV. A second loop, write_data_t, drains RINGBUFFER_C_LIST into rolling CSV
 * files through writeCsvRTimeData. The fs/sr writer pair is shared by that loop, the save button
 * and the close path. Changing the point count aborts and restarts the polling thread, and closing
 * the form stores settings, ends any recording and aborts the worker threads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DAM_pro.entity;
using DAM_pro.Tool;

namespace DAM_pro
{
    public partial class Record_Frm : Form
    {
        /// <summary>
        /// Runs once when the form loads: it builds the chart, keeps the current MODEL_STR in
        /// model_old_str and fills the save-settings panel from UtilParam. The same drag handlers
        /// go on the panel and both of its title controls, so pressing on any of them moves
        /// p_save_set.
        /// </summary>
        private void Record_Frm_Load(object sender, EventArgs e)
        {
            this.init_chart();
            this.model_old_str = UtilParam.MODEL_STR;
            this.p_save_set.MouseDown += new MouseEventHandler(this.TopBar_MouseDown);
            this.p_save_set.MouseMove += new MouseEventHandler(this.TopBar_MouseMove);
            this.p_save_set_title.MouseDown += new MouseEventHandler(this.TopBar_MouseDown);
            this.p_save_set_title.MouseMove += new MouseEventHandler(this.TopBar_MouseMove);
            this.p_save_set_title_p.MouseDown += new MouseEventHandler(this.TopBar_MouseDown);
            this.p_save_set_title_p.MouseMove += new MouseEventHandler(this.TopBar_MouseMove);
            // SAVE_FILE_MAX_COUNT shown here is the row limit that writeCsvRTimeData checks before
            // it starts a new file.
            this.txt_save_set_record_qty.Text = UtilParam.SAVE_FILE_MAX_COUNT.ToString();
            this.txt_save_set_url.Text = UtilParam.SAVE_FILE_URL;
            this.lb_unit_unify.Text = "";
            // When langType is 1, the point label and the delay label move right by 20 and 22
            // pixels. For any other value they stay where they were placed.
            if (LocalizationManager.langType == 1)
            {
                this.lb_x_point.Location = new System.Drawing.Point(this.lb_x_point.Location.X + 20, this.lb_x_point.Location.Y);
                this.lb_delay_val.Location = new Point(this.lb_delay_val.Location.X + 22, this.lb_delay_val.Location.Y);
            }
        }

        /// <summary>
        /// Blocks the caller for 500 ms, marks acquisition as open and starts get_temperature_m on
        /// a new foreground thread. The handle is kept in tt_gettemperature_m so that
        /// btn_x_val_Click and close_ing_get_ready can abort it.
        /// </summary>
        public void start_get_thread_m()
        {
            //实时数据
            Thread.Sleep(500);
            this.is_open_get_temp = true;
            this.tt_gettemperature_m = new Thread(new ThreadStart(this.get_temperature_m));
            this.tt_gettemperature_m.Start();
        }

        //画折线图
        public void point_line()
        {
            // For each of the CHL_QTY channels the x values are the sample indexes 0..n-1 of that
            // channel's list. With 4 samples, x_val_list is {0, 1, 2, 3}.
            for (int i = 0; i < UtilParam.CHL_QTY; i++)
            {
                this.x_val_list = new int[this.vs_list[i].Count];
                for (int j = 0; j < this.x_val_list.Length; j++)
                {
                    this.x_val_list[j] = j;
                }

                // Invoke runs the delegate synchronously on the UI thread, so it sees this pass's
                // x_val_list and index i before the next pass replaces them. A disabled series is
                // emptied instead of bound, so hidden channels draw nothing.
                this.Invoke(new EventHandler(delegate (object a2, EventArgs b2)
                {
                    if (this.chart_show.Series[i].Enabled)
                    {
                        this.chart_show.Series[i].Points.DataBindXY(this.x_val_list, this.vs_list[i]);
                    }
                    else
                    {
                        this.chart_show.Series[i].Points.Clear();
                    }
                }));
            }
        }

        //双机型时读取数据
        public void get_temperature_m()
        {
            // The whole polling loop sits in one try. Any exception, including an abort from
            // close_ing_get_ready or btn_x_val_Click, ends this thread once its message reaches
            // the console.
            try
            {
                // Each pass sleeps 10 ms and then does two independent jobs: timing the periodic
                // save under channel status 0, and parsing device replies under channel status 1.
                while (true)
                {
                    Thread.Sleep(10);
                    // While channel status 0 is zero or saving is off, last_ms is not updated. The
                    // first interval after resuming therefore includes the paused time, unless
                    // last_ms is still 0.
                    if (UtilParam.chl_status_array[0] != 0)
                    {
                        if (UtilParam.SAVE_FILE_STATUS)
                        {
                            // A last_ms of 0 means timing has not started. The first pass in save
                            // mode only records the time, so the first interval is measured from
                            // here.
                            if (last_ms == 0L)
                            {
                                last_ms = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                            }
                            else
                            {
                                long ms_int = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond; //获得当前毫秒
                                // Whole milliseconds since a fixed start, so the difference
                                // between two readings holds across second boundaries.
                                ms_counter = ms_counter + (ms_int - last_ms); //累计经过的计时器数以后的下一个间隔
                                last_ms = ms_int; //重置计时器
                                // The save fires once the running total reaches
                                // TIMER_TIME_SAVE_VAL, including a total that steps over it.
                                if (ms_counter >= UtilParam.TIMER_TIME_SAVE_VAL)
                                {
                                    // Example: with TIMER_TIME_SAVE_VAL 1000 and passes that take
                                    // 250 ms, the totals run 250, 500, 750, 1000 and the fourth
                                    // pass saves. The counter then restarts at 0, so any overshoot
                                    // is dropped, and save_file_m runs on this thread.
                                    ms_counter = 0;
                                    this.save_file_m();//保存数据
                                }
                            }
                        }
                    }

                    // Without channel status 1 the pass ends here and skips both the wait and the
                    // parse. Otherwise the thread waits TIMER_TIME ms, the poll period from
                    // txt_timer_time, before it looks at the reply.
                    if (UtilParam.chl_status_array[1] == 0) continue;
                    Debug.WriteLine("1：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss:fff"));
                    Thread.Sleep(UtilParam.TIMER_TIME);
                    Debug.WriteLine("2：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss:fff"));
                    ulong[] analogs = UtilParam.ANALOG_RETURN_VALUES;
                    Debug.WriteLine("2.5：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss:fff"));
                    // request_analog_ret must be 0 for the reply to be parsed. Any other value
                    // skips the parse, and the status is set to -1 at the end of the pass in
                    // either case.
                    int stauts = UtilParam.request_analog_ret;
                    Debug.WriteLine("2.6：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss:fff"));
                    if (stauts == 0)
                    {
                        Debug.WriteLine("3：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss:fff"));
                        //如果需要对比，将rx_chl_status_count_array设置为0.
                        UtilParam.rx_chl_status_count_array[0] = 0;
                        UtilParam.rx_chl_status_count_array[1] = 0;
                        //预防数据错乱时，一个数据框内有多个数据。
                        while (true)
                        {
                            // Each inner pass takes one frame from the front of the shared
                            // ANALOG_RETURN_VALUES. Several frames that arrive in one reply
                            // therefore become several queued entities.
                            analogs = UtilParam.ANALOG_RETURN_VALUES;
                            if (analogs.Length == 0) break;
                            Analog_Entoty analog_Entoty = new Analog_Entoty();
                            // Frames are 64 words by default. For DEVICE_TYPE 2 the first word
                            // holds a count and the frame is that count plus 3 words, so a first
                            // word of 13 gives max_len 16.
                            int max_len = 64;

                            //串口检查
                            if (UtilParam.is_choice_usb)
                            {
                                // With USB chosen, the length word is read only while
                                // COM_USB_CFG.com is set. Otherwise max_len stays 64, even for
                                // DEVICE_TYPE 2.
                                if (COM_USB_CFG.com != null)
                                {
                                    analog_Entoty.analogs[0] = ByteUtil.BytesToInt32_ForNTD(analogs, 0);
                                    if (2 == UtilParam.DEVICE_TYPE)
                                    {
                                        max_len = analog_Entoty.analogs[0] + 3;
                                    }
                                }
                            }
                            else
                            {
                                analog_Entoty.analogs[0] = ByteUtil.BytesToInt32_ForNTD(analogs, 0);

                                if (2 == UtilParam.DEVICE_TYPE)
                                {
                                    max_len = analog_Entoty.analogs[0] + 3;
                                }
                            }
                            ulong[] analogs_clone;
                            if (max_len == 64)
                            {
                                analogs_clone = analogs;
                            }
                            else
                            {
                                // For a counted frame the clone keeps words 2 through max_len-1.
                                // With max_len 16 that is 14 words.
                                analogs_clone = analogs.Take(max_len).Skip(2).ToArray();
                            }

                            // The buffer loses max_len words from its front on every pass. Skip
                            // past the end of a shorter array gives an empty array, which ends the
                            // loop on the next read.
                            UtilParam.ANALOG_RETURN_VALUES = UtilParam.ANALOG_RETURN_VALUES.Skip(max_len).ToArray();
                            // analogs is re-read from the shared buffer at the top of each pass,
                            // and the loop ends there once the buffer is used up.
                            if (analogs.Length == 0)
                            {
                                break;
                            }
                            // The raw first word of the frame also serves as the per-channel
                            // validity mask for DEVICE_TYPE 2.
                            ulong recv_valid = analogs[0];
                            switch (UtilParam.DEVICE_TYPE)
                            {
                                // DEVICE_TYPE 0 reads CHL_QTY values from byte offsets (i*2+1)*4,
                                // that is 4, 12, 20 and so on, leaving four bytes between
                                // channels.
                                case 0:
                                    for (int i = 0; i < UtilParam.CHL_QTY; i++)
                                    {
                                        analog_Entoty.analogs[i] = (Int32)ByteUtil.BytesToUInt32(analogs, (i * 2 + 1) * 4);
                                    }
                                    //若出现重复的数据，则不处理
                                    if (analog_Entoty.analogs[temp_index] == UtilParam.RECORD_TEMP_EQUAL_VAL)
                                    {
                                        break;
                                    }
                                    // The value at temp_index is kept in RECORD_TEMP_EQUAL_VAL so
                                    // that the next frame can be compared with it.
                                    UtilParam.RECORD_TEMP_EQUAL_VAL = analog_Entoty.analogs[temp_index];
                                    break;
                                // DEVICE_TYPE 1 uses the same offsets, but reads one value for
                                // each entry of TEMPERATURE_VALS instead of CHL_QTY values.
                                case 1:
                                    for (int i = 0; i < UtilParam.TEMPERATURE_VALS.Length; i++)
                                    {
                                        analog_Entoty.analogs[i] = (Int32)ByteUtil.BytesToUInt32(analogs, (i * 2 + 1) * 4);
                                    }
                                    break;
                                // DEVICE_TYPE 2 packs values at offsets (i+1)*4, that is 4, 8, 12,
                                // and bit i of recv_valid says whether channel i is present. With
                                // recv_valid 5 (binary 101), channels 0 and 2 are read and channel
                                // 1 gets PARAM_INVALID.
                                case 2:
                                    for (UInt32 i = 0; i < UtilParam.TEMPERATURE_VALS.Length; i++)
                                    {
                                        if (((recv_valid >> (int)i) & 0x1) == 1)
                                        {
                                            analog_Entoty.analogs[i] = (Int32)ByteUtil.BytesToUInt32(analogs, (int)((i + 1) * 4));
                                        }
                                        else
                                        {
                                            analog_Entoty.analogs[i] = UtilParam.PARAM_INVALID;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            //存储有效数据
                            Debug.WriteLine("4：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss:fff"));
                            // Every frame taken from the buffer is queued, whatever its
                            // DEVICE_TYPE. For a type outside 0 to 2, only the first value is
                            // filled in.
                            UtilParam.analog_Queue.Enqueue(analog_Entoty);
                            Debug.WriteLine("5：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss:fff"));
                        }
                    }
                    // Marking the request as handled means the parse runs again only once
                    // request_analog_ret is 0 again. rx_chl_status_count_array[1] goes back to 1
                    // after being cleared to 0 before the parse.
                    UtilParam.request_analog_ret = -1;
                    UtilParam.rx_chl_status_count_array[1] = 1;
                } //end while
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }

        }

        /// <summary>
        /// Counts changes of the clock's millisecond field (0 to 999) across calls, not elapsed
        /// time. Each call that sees a new value adds one, and the call that brings the count to t
        /// returns 1 and restarts it. It shares the last_ms and ms_counter fields that
        /// get_temperature_m uses for save timing.
        /// </summary>
        public byte Is_Send_Time(int t)
        {
            if (DateTime.Now.Millisecond != last_ms)
            {
                last_ms = DateTime.Now.Millisecond;
                ms_counter++;
                if (ms_counter >= t)
                {
                    ms_counter = 0;
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Called from the polling thread each time the save interval elapses. It takes the samples
        /// gathered since old_save_timestap from the queue center that matches DEVICE_TYPE and
        /// moves old_save_timestap to the stamp that comes back. Each sample then goes to
        /// M00.CurrentFileSaveCSV with the channel labels, names, units and scaling arrays.
        /// </summary>
        public void save_file_m()
        {
            try
            {
                if (UtilParam.SAVE_FILE_STATUS)
                {
                    // isNameUnitSame is 1 when all channels share one name and unit, and is passed
                    // to CurrentFileSaveCSV as an int flag.
                    int isNameUnitSame = 0;
                    if (Util.quantitySets_is_name_unit_unified())
                    {
                        isNameUnitSame = 1;
                    }
                    //获取当前时间
                    string SaveName = Util.getTimeFile2() + ".csv";
                    Analog_Entoty analog_Entoty = null;
                    CopySample<Analog_Entoty> copySample = null;
                    //依次_type,_arr_name,_qty,通道值,时间标识
                    switch (UtilParam.DEVICE_TYPE)
                    {
                        case 0:
                            // take receives the recording's start stamp and the stamp reached by
                            // the previous call. Keeping the returned stamp lets the next call
                            // continue where this one stopped.
                            copySample = UtilParam.save_Data_Queue_center_cj.take(UtilParam.save_start_timestap, this.old_save_timestap);
                            this.old_save_timestap = copySample.timeStamp;
                            if (copySample.res.Queue.Count > 0)
                            {
                                // Every sample taken is written: the stamp has already moved
                                // past them.
                                while (copySample.res.Queue.Count > 0)
                                {
                                    analog_Entoty = copySample.res.Queue.Dequeue();
                                    M00.CurrentFileSaveCSV(
                                        UtilParam.SAVE_FILE_URL,
                                        SaveName,
                                        UtilParam.MODEL_,
                                        isNameUnitSame,
                                        UtilParam.CHL_QTY,
                                        UtilParam.SAVE_CHL_STR_ARRS,
                                        UtilParam.in_name_arr,
                                        UtilParam.in_unit_arr,
                                        UtilParam.in_is_ture_arr,
                                        UtilParam.in_y_zero_arr,
                                        UtilParam.in_y_full_arr,
                                        UtilParam.in_i_zero_arr,
                                        UtilParam.in_i_full_arr,
                                        UtilParam.in_rate_arr,
                                        UtilParam.TEMPERATURE_VALS,
                                        analog_Entoty.analogs,
                                        DateTime.Now,
                                        UtilParam.MAX_ERROUT_VAL,
                                        UtilParam.MIN_ERROUT_VAL);
                                }
                            }
                            else
                            {
                                // With no samples to write, the call only sleeps for 1 ms.
                                Thread.Sleep(1);
                            }
                            break;
                        case 1:
                            // DEVICE_TYPE 1 uses save_Data_Queue_center and passes the sample
                            // values in both value positions of CurrentFileSaveCSV, where
                            // DEVICE_TYPE 0 passes TEMPERATURE_VALS first.
                            copySample = UtilParam.save_Data_Queue_center.take(UtilParam.save_start_timestap, this.old_save_timestap);
                            this.old_save_timestap = copySample.timeStamp;
                            if (copySample.res.Queue.Count > 0)
                            {
                                while (copySample.res.Queue.Count > 0)
                                {
                                    analog_Entoty = copySample.res.Queue.Dequeue();
                                    M00.CurrentFileSaveCSV(
                                        UtilParam.SAVE_FILE_URL,
                                        SaveName,
                                        UtilParam.MODEL_,
                                        isNameUnitSame,
                                        UtilParam.CHL_QTY,
                                        UtilParam.SAVE_CHL_STR_ARRS,
                                        UtilParam.in_name_arr,
                                        UtilParam.in_unit_arr,
                                        UtilParam.in_is_ture_arr,
                                        UtilParam.in_y_zero_arr,
                                        UtilParam.in_y_full_arr,
                                        UtilParam.in_i_zero_arr,
                                        UtilParam.in_i_full_arr,
                                        UtilParam.in_rate_arr,
                                        analog_Entoty.analogs,
                                        analog_Entoty.analogs,
                                        DateTime.Now,
                                        UtilParam.MAX_ERROUT_VAL,
                                        UtilParam.MIN_ERROUT_VAL);
                                }
                            }
                            else
                            {
                                Thread.Sleep(1);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                // A failure clears cur_save_timestap and ends this save. The next timed call tries
                // again.
                this.cur_save_timestap = 0;
            }
        }

        #region 关闭窗口，窗口缩放相关
        //只有1个图表时，鼠标移出时设置焦点为其它控件
        private void chart1_MouseLeave(object sender, EventArgs e)
        {
            // Focus moves to the chart when the pointer enters and back to its parent when it
            // leaves, so focus-based input reaches the chart only while the pointer is over it.
            if (this.chart_show.Focused)
                this.chart_show.Parent.Focus();
        }

        private void chart1_MouseEnter(object sender, EventArgs e)
        {
            if (!this.chart_show.Focused)
                this.chart_show.Focus();
        }


        //定时器编辑框只能输入数字
        private void txt_timer_time_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Util.Uint32_textBox_KeyPress filters the keys typed into the poll-time box.
            Util.Uint32_textBox_KeyPress(sender, e);
        }
        #endregion

        #region 打开历史数据窗口
        /// <summary>
        /// Runs on a background thread but builds and shows Record_Show_Frm through Invoke, so the
        /// form is created on the UI thread that owns this one. Setting Owner ties the history
        /// window to this form.
        /// </summary>
        public void thread_open_show_history_frm_m()
        {
            int RC = 0;
            try
            {
                if (0 == RC)
                {
                    this.Invoke(new EventHandler(delegate (object a2, EventArgs b2)
                    {
                        Record_Show_Frm record_Show_Frm = new Record_Show_Frm(this, this.main_Frm_temp);
                        record_Show_Frm.Owner = this;
                        record_Show_Frm.Show();
                    }));
                }
            }
            catch (Exception e)
            {

            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // At a CPUUSAGE of 80 or more, the check waits 1.6 s on the UI thread and reads
                // again. Only a second reading of 80 or more refuses to open the window, so
                // readings of 85 then 60 open it after the pause.
                if (UtilParam.CPUUSAGE >= 80)
                {
                    Thread.Sleep(1600);
                    if (UtilParam.CPUUSAGE >= 80)
                    {
                        MessageBox.Show("当前CPU使用率过高，请稍后再试.");
                        return;
                    }
                }
            }
            catch (Exception err)
            {
            }

            // A background thread does not keep the process alive if the app exits before the
            // history form opens.
            Thread thread_open_show_history_frm = new Thread(new ThreadStart(this.thread_open_show_history_frm_m));
            thread_open_show_history_frm.IsBackground = true;
            thread_open_show_history_frm.Start();
        }
        #endregion

        #region 保存文件
        /// <summary>
        /// The save button toggles. While saving, it closes the real-time CSV writer and stream,
        /// turns SAVE_FILE_STATUS off, restores the button and clears both save stamps. When not
        /// saving, it only shows the settings panel.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                //取消保存
                if (UtilParam.SAVE_FILE_STATUS)
                {
                    // Closing the writer before the stream flushes its buffered text into the file
                    // first.
                    if (sr != null)
                    {
                        sr.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    UtilParam.SAVE_FILE_STATUS = false;
                    btn_save.Text = LocalizationManager.GetString("Record_Frm_btn_save_lang");
                    btn_save.ForeColor = System.Drawing.Color.Black;
                    // Both save stamps are left at 0 for the first take of the next recording.
                    UtilParam.save_start_timestap = 0;
                    this.old_save_timestap = 0;
                    return;
                }
            }
            catch (Exception err)
            {
                // If closing throws, the same reset still runs, so a failed close still leaves
                // save mode off and the button restored.
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
                UtilParam.SAVE_FILE_STATUS = false;
                btn_save.Text = LocalizationManager.GetString("Record_Frm_btn_save_lang");
                btn_save.ForeColor = System.Drawing.Color.Black;
                UtilParam.save_start_timestap = 0;
                this.old_save_timestap = 0;
                return;
            }

            this.p_save_set.Visible = true;
            // Centers the panel on the form: an 800 by 600 form and a 400 by 200 panel put it at
            // (200, 200). BringToFront keeps it above the chart.
            this.p_save_set.Location = new Point(this.Size.Width / 2 - this.p_save_set.Width / 2, this.Size.Height / 2 - this.p_save_set.Height / 2);
            this.p_save_set.BringToFront();
        }
        #endregion

        #region 保存文件设置面板

        private void TopBar_MouseDown(object sender, MouseEventArgs e)
        {
            // downPoint is in the grabbed control's own coordinates. It stays valid during the
            // drag because moving the panel moves that control under the pointer too.
            downPoint = new System.Drawing.Point(e.X, e.Y);
        }

        private void TopBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Each move shifts the panel by the pointer's offset from downPoint. Grabbed at
                // (10, 5) and now at (25, 5), the panel moves 15 pixels right.
                this.p_save_set.Location = new System.Drawing.Point(this.p_save_set.Location.X + e.X - downPoint.X, this.p_save_set.Location.Y + e.Y - downPoint.Y);
            }
        }
        #endregion

        #region 保存实时数据

        /// <summary>
        /// Endless consumer of RINGBUFFER_C_LIST. Each dequeued Data_show has its time_s turned
        /// from epoch milliseconds into local time text and goes to writeCsvRTimeData, which
        /// ignores it unless saving is on. An empty buffer costs a 1 ms sleep, and exceptions are
        /// swallowed so the loop keeps running until the thread is aborted.
        /// </summary>
        public void write_data_t()
        {
            while (true)
            {
                try
                {
                    if (!UtilParam.RINGBUFFER_C_LIST.IsEmpty())
                    {
                        for (int i = 0 ; i < UtilParam.RINGBUFFER_C_LIST.Count ; i++)
                        {
                            Data_show res = UtilParam.RINGBUFFER_C_LIST.Dequeue();
                            // time_s holds milliseconds since 1970-01-01 UTC as text. "1000"
                            // becomes 00:00:01.000 UTC, is converted to local time and is
                            // formatted to the millisecond.
                            DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                            date = date.AddMilliseconds(Convert.ToDouble(res.time_s));
                            date = date.ToLocalTime();
                            res.time_s = date.ToString("yyyy/MM/dd HH:mm:ss.fff");

                            //将设备数据放入实时保存文件
                            this.writeCsvRTimeData(res);
                        }
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }
                catch (Exception err)
                {
                    
                }

            }

        }

        #endregion

        #region 写文件


        //行数超过预设值时，创建新的csv文件
        public void writeCsvRTimeData(Data_show datac_Show)
        {
            // Writes one Data_show as a CSV row to the real-time file held in fs and sr. When no
            // file is open or the current one is full, it first opens a new file with two header
            // lines. sava_row counts rows of the open file and starts at 1 after the headers.
            try
            {
                // A null row only increments err_write.
                if (datac_Show == null)
                {
                    this.err_write++;
                    return;
                }

                if (UtilParam.SAVE_FILE_STATUS)
                {
                    // With no folder chosen, nothing is written and the row count stays as it is.
                    if (UtilParam.SAVE_FILE_URL.Equals(""))
                    {
                        return;
                    }
                    //文件行数大于预设值，新建文件
                    if ((this.sava_row == 0 || this.sava_row > UtilParam.SAVE_FILE_MAX_COUNT))
                    {
                        if (sr != null)
                        {
                            sr.Close();
                        }
                        if (fs != null)
                        {
                            fs.Close();
                        }

                        // The first header line names the model and the channel count. When all
                        // channels share one name and unit, the chart's Y-axis title is given as
                        // the unit.
                        string cojn_chl_title_level_0_0 = "型号:" + UtilParam.MODEL_ + ",  通道数:" + UtilParam.CHL_QTY+",标题说明: 通道号(工程量名: 单位)";
                        if (Util.quantitySets_is_name_unit_unified())
                        {
                            cojn_chl_title_level_0_0 = "型号:" + UtilParam.MODEL_ + ", 通道数:" + UtilParam.CHL_QTY + ", 单位:" + this.chart_show.ChartAreas[0].AxisY.Title;
                        }

                        String cojn_chl_title_level_0_1 = "";
                        //将工程量名和单位放在每个通道表头，每个通道前面不用带有序号，直接用逗号分隔
                        cojn_chl_title_level_0_1 += "序号,时间标识";
                        // Each channel label from SAVE_CHL_STR_ARRS is appended as is. Without a
                        // shared name and unit, the channel's name and unit follow in parentheses,
                        // as label(name: unit).
                        for (Int32 i = 0; i < UtilParam.CHL_QTY; i++)
                        {
                            if (Util.quantitySets_is_name_unit_unified())
                            {
                                cojn_chl_title_level_0_1 += UtilParam.SAVE_CHL_STR_ARRS[i];
                            }
                            else
                            {
                                cojn_chl_title_level_0_1 += UtilParam.SAVE_CHL_STR_ARRS[i] + "(" + UtilParam.in_name_arr[i] + ": " + UtilParam.in_unit_arr[i] + ")";
                            }
                        }

                        // Files are named from the current time and created with FileMode.Create,
                        // which overwrites a file of the same name. The text is encoded as GB2312.
                        real_file_url = Path.Combine(UtilParam.SAVE_FILE_URL, Util.getTimeFile2() + ".csv");
                        fs = new FileStream(real_file_url, FileMode.Create, FileAccess.Write);
                        sr = new StreamWriter(fs, System.Text.Encoding.GetEncoding("GB2312"));
                        sr.WriteLine(cojn_chl_title_level_0_0);
                        sr.WriteLine(cojn_chl_title_level_0_1);
                        if (sr != null)
                        {
                            sr.Flush();
                        }
                        if (fs != null)
                        {
                            fs.Flush();
                        }
                        this.sava_row = 1;
                    }

                    string[] output_strs_arr = null;

                    // Sixteen channel slots are gathered, but only the first CHL_QTY go into the
                    // row.
                    output_strs_arr = new string[] { datac_Show.chl0_val, datac_Show.chl1_val, datac_Show.chl2_val, datac_Show.chl3_val, datac_Show.chl4_val, datac_Show.chl5_val, datac_Show.chl6_val, datac_Show.chl7_val, 
                        datac_Show.chl8_val, datac_Show.chl9_val, datac_Show.chl10_val, datac_Show.chl11_val, datac_Show.chl12_val, datac_Show.chl13_val, datac_Show.chl14_val, datac_Show.chl15_val };
                    if (1 == UtilParam.DEVICE_TYPE)
                    {
                        for (Int32 i = UtilParam.CHL_QTY; i < UtilParam.TEMPERATURE_VALS.Length; i++)
                        {
                            output_strs_arr[i] = "-500";
                        }
                    }

                    // The row starts with ACTUAL_SAVE_ID, then the time wrapped as the formula
                    // =("..."). A spreadsheet shows that formula as the text itself instead of
                    // parsing it as a date.
                    string save_str_row = UtilParam.ACTUAL_SAVE_ID + ",=(\"" + datac_Show.time_s + "\")";
                    for (int j = 0; j < UtilParam.CHL_QTY; j++)
                    {
                        save_str_row += "," + output_strs_arr[j];
                    }
                    // Rows are written only for ids above 0, yet sava_row and ACTUAL_SAVE_ID
                    // advance either way. An id of 0 therefore uses one count without a line in
                    // the file.
                    if (UtilParam.ACTUAL_SAVE_ID > 0)
                        sr.WriteLine(save_str_row);
                    this.sava_row++;
                    UtilParam.ACTUAL_SAVE_ID++;
                    // Flushing after every row puts each row into the file before the next one
                    // arrives.
                    if (sr != null)
                    {
                        sr.Flush();
                    }
                    if (fs != null)
                    {
                        fs.Flush();
                    }
                }
            }
            catch (Exception err)
            {
                // The HRESULT, or the "in use by another process" message, marks a sharing
                // violation. A new file is then started with fresh headers, so the rows already
                // in the old file are kept.
                if (-2147024864 == err.HResult || err.Message.IndexOf("正由另一进程使用") != -1)
                {
                    if (sr != null)
                    {
                        sr.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    string cojn_chl_title_level_0_0 = "型号:" + UtilParam.MODEL_ + ", 通道数:" + UtilParam.CHL_QTY + ",标题说明: 通道号(工程量名: 单位)";
                    if (Util.quantitySets_is_name_unit_unified())
                    {
                        cojn_chl_title_level_0_0 = "型号:" + UtilParam.MODEL_ + ", 通道数:" + UtilParam.CHL_QTY + ", 单位:" + this.chart_show.ChartAreas[0].AxisY.Title;
                    }
                    String cojn_chl_title_level_0_1 = "";
                    cojn_chl_title_level_0_1 += "序号,时间标识";
                    for (int i = 0; i < UtilParam.CHL_QTY; i++)
                    {
                        if (Util.quantitySets_is_name_unit_unified())
                        {
                            cojn_chl_title_level_0_1 += UtilParam.SAVE_CHL_STR_ARRS[i];
                        }
                        else
                        {
                            cojn_chl_title_level_0_1 += UtilParam.SAVE_CHL_STR_ARRS[i] + "(" + UtilParam.in_name_arr[i] + ": " + UtilParam.in_unit_arr[i] + ")";
                        }
                    }
                    this.real_file_url = Path.Combine(UtilParam.SAVE_FILE_URL, Util.getTimeFile2() + ".csv");
                    fs = new FileStream(this.real_file_url, FileMode.Create, FileAccess.Write);
                    sr = new StreamWriter(fs, System.Text.Encoding.GetEncoding("GB2312"));
                    sr.WriteLine(cojn_chl_title_level_0_0);
                    sr.WriteLine(cojn_chl_title_level_0_1);
                    if (sr != null)
                    {
                        sr.Flush();
                    }
                    if (fs != null)
                    {
                        fs.Flush();
                    }
                    this.sava_row = 1;
                }
                // The console message is written for every failure, whether or not a new file was
                // opened.
                Console.WriteLine("写入实时文件异常");
            }
        }
        #endregion

        #region 关闭Frm

        /// <summary>
        /// Stores form settings in UtilParam, closes any active recording and aborts the worker
        /// threads. The settings block has its own try, so a value that fails to parse skips the
        /// assignments after it, including IS_OPEN_CHART = 0, but not the file and thread steps
        /// below.
        /// </summary>
        public void close_ing_get_ready()
        {
            try
            {
                UtilParam.GET_CYCLE = Convert.ToInt32(this.txt_timer_time.Text);
                // The max error bound is parsed as a double and truncated, so "12.7" gives 12. The
                // min bound must be an integer string.
                UtilParam.max_errout_val = (int)Convert.ToDouble(this.txt_max_errout_val.Text);
                UtilParam.min_errout_val = Convert.ToInt32(this.txt_min_errout_val.Text);
                UtilParam.X_SHOW_VAL = UtilParam.MAX_GET_VAL;
                //记录折线图的颜色
                String argb_series_str = "";
                // Series colors are joined as signed ARGB integers: opaque red followed by blue
                // gives "-65536,-16776961".
                for (int i = 0; i < this.chart_show.Series.Count; i++)
                {
                    if (i == 0)
                    {
                        argb_series_str = this.chart_show.Series[i].Color.ToArgb() + "";
                    }
                    else
                    {
                        argb_series_str += "," + this.chart_show.Series[i].Color.ToArgb();
                    }
                }
                UtilParam.ARGB_SERIES_STR = argb_series_str;
                this.main_Frm_temp.set_text_auto_delay_time();

                UtilParam.IS_OPEN_CHART = 0;
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
            }


            //（按业务修改：每次关闭折线图时保存文件）
            if (UtilParam.SAVE_FILE_STATUS)
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
                // The file at real_file_url is reopened in append mode only to add one empty line
                // at its end, then closed, so an ended recording finishes with a blank line.
                fs = new FileStream(this.real_file_url, FileMode.Append, FileAccess.Write);
                sr = new StreamWriter(fs, System.Text.Encoding.GetEncoding("GB2312"));
                sr.WriteLine("");
                sr.Close();
                fs.Close();
                UtilParam.SAVE_FILE_STATUS = false;
                btn_save.Text = LocalizationManager.GetString("Record_Frm_btn_save_lang");
                btn_save.ForeColor = System.Drawing.Color.Black;
                UtilParam.save_start_timestap = 0;
                this.old_save_timestap = 0;
            }
            // Each thread field is aborted in its own try, so a failure on one does not stop the
            // rest. The timer is disabled between these steps.
            try
            {
                if (this.thread_get_data != null)
                {
                    this.thread_get_data.Abort();
                }
            }
            catch (Exception err)
            {
            }
            try
            {
                if (this.write_t != null)
                {
                    this.write_t.Abort();
                }
            }
            catch (Exception err)
            {
            }
            this.timer_temperature.Enabled = false;
            try
            {
                if (this.thread_start_get_thread != null)
                {
                    this.thread_start_get_thread.Abort();
                }

            }
            catch (Exception err)
            {
            }
            try
            {
                if (this.save_file_m_thread != null)
                {
                    this.save_file_m_thread.Abort();
                }
            }
            catch (Exception err)
            {
            }
            try
            {
                if (this.tt_gettemperature_m != null)
                {
                    this.tt_gettemperature_m.Abort();
                }
            }
            catch (Exception err)
            {
            }
        }

        private void Record_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The language handler is removed before cleanup, so later language changes no longer
            // reach this closed form.
            LocalizationManager.LanguageChanged -= OnLanguageChanged;
            this.close_ing_get_ready();
        }
        #endregion 

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        #region 折线颜色选择

        /// <summary>
        /// Returns Color.Black when the dialog is cancelled, and callers treat black as no choice.
        /// Picking black itself is handled the same way and leaves the color unchanged.
        /// </summary>
        public Color PickColor()
        {
            ColorDialog colorDlg = new ColorDialog();
            if (colorDlg.ShowDialog() == DialogResult.OK)
            {
                return colorDlg.Color;
            }
            return Color.Black;
        }


        //通道0
        private void p_chl0_temp_val_Click(object sender, EventArgs e)
        {
            // The chosen color goes to the series, the swatch panel and COLORSERIES[0].
            // close_ing_get_ready later saves the series colors from the chart.
            Color dlg = PickColor();
            if (dlg != Color.Black)
            {
                this.chart_show.Series[0].Color = dlg;
                this.p_chl0_temp_val.BackColor = dlg;
                UtilParam.COLORSERIES[0] = dlg;
            }
        }

        //通道1
        private void p_chl1_temp_val_Click(object sender, EventArgs e)
        {
            Color dlg = PickColor();
            if (dlg != Color.Black)
            {
                this.chart_show.Series[1].Color = dlg;
                this.p_chl1_temp_val.BackColor = dlg;
                UtilParam.COLORSERIES[1] = dlg;
            }
        }


        //通道2
        private void p_chl2_temp_val_Click(object sender, EventArgs e)
        {
            Color dlg = PickColor();
            if (dlg != Color.Black)
            {
                this.chart_show.Series[2].Color = dlg;
                this.p_chl2_temp_val.BackColor = dlg;
                UtilParam.COLORSERIES[2] = dlg;
            }
        }
        //通道3
        private void p_chl3_temp_val_Click(object sender, EventArgs e)
        {
            Color dlg = PickColor();
            if (dlg != Color.Black)
            {
                this.chart_show.Series[3].Color = dlg;
                this.p_chl3_temp_val.BackColor = dlg;
                UtilParam.COLORSERIES[3] = dlg;
            }
        }
        //通道4
        private void p_chl4_temp_val_Click(object sender, EventArgs e)
        {
            Color dlg = PickColor();
            if (dlg != Color.Black)
            {
                this.chart_show.Series[4].Color = dlg;
                this.p_chl4_temp_val.BackColor = dlg;
                UtilParam.COLORSERIES[4] = dlg;
            }
        }
        //通道5
        private void p_chl5_temp_val_Click(object sender, EventArgs e)
        {
            Color dlg = PickColor();
            if (dlg != Color.Black)
            {
                this.chart_show.Series[5].Color = dlg;
                this.p_chl5_temp_val.BackColor = dlg;
                UtilParam.COLORSERIES[5] = dlg;
            }
        }

        //通道6
        private void p_chl6_temp_val_Click(object sender, EventArgs e)
        {
            Color dlg = PickColor();
            if (dlg != Color.Black)
            {
                this.chart_show.Series[6].Color = dlg;
                this.p_chl6_temp_val.BackColor = dlg;
                UtilParam.COLORSERIES[6] = dlg;
            }
        }

        //通道7
        private void panel10_Click(object sender, EventArgs e)
        {
            // This handler serves channel 7 despite its name: it updates series 7, p_chl7_temp_val
            // and COLORSERIES[7].
            Color dlg = PickColor();
            if (dlg != Color.Black)
            {
                this.chart_show.Series[7].Color = dlg;
                this.p_chl7_temp_val.BackColor = dlg;
                UtilParam.COLORSERIES[7] = dlg;
            }
        }
        #endregion

        #region 折线图通道多选框
        /// <summary>
        /// Sets the select-all box from the first CHL_QTY channel boxes. A single unchecked box
        /// clears it, so with 4 channels and box 2 off, the box is unchecked.
        /// </summary>
        public void is_all_check_true()
        {
            for (int i = 0; i < UtilParam.CHL_QTY; i++)
            {
                if (!this.cb_chl_isshow_list[i].Checked)
                {
                    this.cb_chl_all_select.Checked = false;
                    return;
                }
            }
            this.cb_chl_all_select.Checked = true;
        }
        //全部选择
        private void cb_chl_all_isshow_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking a box enables its series, and point_line then binds data to it. Unchecking
        /// disables the series, and point_line clears it on its next pass.
        /// </summary>
        private void cb_chl0_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_chl0_isshow.Checked)
            {
                this.chart_show.Series[0].Enabled = true;
            }
            else
            {
                this.chart_show.Series[0].Enabled = false;
            }
            this.is_all_check_true();
        }

        private void cb_chl1_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_chl1_isshow.Checked)
            {
                this.chart_show.Series[1].Enabled = true;
            }
            else
            {
                this.chart_show.Series[1].Enabled = false;
            }
            this.is_all_check_true();
        }

        private void cb_chl2_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_chl2_isshow.Checked)
            {
                this.chart_show.Series[2].Enabled = true;
            }
            else
            {
                this.chart_show.Series[2].Enabled = false;
            }
            this.is_all_check_true();
        }

        private void cb_chl3_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_chl3_isshow.Checked)
            {
                this.chart_show.Series[3].Enabled = true;
            }
            else
            {
                this.chart_show.Series[3].Enabled = false;
            }
            this.is_all_check_true();
        }

        private void cb_chl4_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_chl4_isshow.Checked)
            {
                this.chart_show.Series[4].Enabled = true;
            }
            else
            {
                this.chart_show.Series[4].Enabled = false;
            }
            this.is_all_check_true();
        }

        private void cb_chl5_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_chl5_isshow.Checked)
            {
                this.chart_show.Series[5].Enabled = true;
            }
            else
            {
                this.chart_show.Series[5].Enabled = false;
            }
            this.is_all_check_true();
        }

        private void cb_chl6_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_chl6_isshow.Checked)
            {
                this.chart_show.Series[6].Enabled = true;
            }
            else
            {
                this.chart_show.Series[6].Enabled = false;
            }
            this.is_all_check_true();
        }
        private void cb_chl7_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_chl7_isshow.Checked)
            {
                this.chart_show.Series[7].Enabled = true;
            }
            else
            {
                this.chart_show.Series[7].Enabled = false;
            }
            this.is_all_check_true();
        }

        #endregion

        //误差输入框只能输入数字
        private void txt_min_errout_val_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.int32_textBox_KeyPress(sender, e);
        }

        //误差输入框只能输入数字
        private void txt_max_errout_val_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.int32_textBox_KeyPress(sender, e);
        }

        private void txt_min_errout_val_TextChanged(object sender, EventArgs e)
        {
            // An empty box is ignored so the user can clear it while typing. Text that isn't an
            // integer leaves MIN_ERROUT_VAL unchanged.
            if (this.txt_min_errout_val.Text.Equals(""))
            {
                return;
            }

            try
            {
                UtilParam.MIN_ERROUT_VAL = Convert.ToInt32(this.txt_min_errout_val.Text);
            }
            catch (Exception err)
            {
            }
        }

        private void txt_max_errout_val_TextChanged(object sender, EventArgs e)
        {
            if (this.txt_max_errout_val.Text.Equals(""))
            {
                return;
            }
            try
            {
                UtilParam.MAX_ERROUT_VAL = Convert.ToInt32(this.txt_max_errout_val.Text);
                // With rate_y at 100, typing 150 resets both the bound and the box to 10, which
                // raises TextChanged again with "10".
                if (UtilParam.MAX_ERROUT_VAL > this.rate_y)
                {
                    UtilParam.MAX_ERROUT_VAL = 10;
                    this.txt_max_errout_val.Text = 10 + "";
                }
            }
            catch (Exception err)
            {
            }
        }

        private void btn_clear_out_cnt_Click(object sender, EventArgs e)
        {
            // Clears the out-of-range counter and its record list. Called on the UI thread, Invoke
            // runs the label update at once.
            UtilParam.ERROUT_CNT = 0;
            UtilParam.OUT_RECORD_LIST.Clear();
            this.Invoke(new EventHandler(delegate (object a2, EventArgs b2)
            {
                this.lb_record_out_cnt.Text = UtilParam.ERROUT_CNT + "";
            }));
        }

        private void btn_record_err_out_desc_Click(object sender, EventArgs e)
        {
            Record_Out_Frm record_Out_Frm = new Record_Out_Frm(this);
            record_Out_Frm.Show();
        }

        //轮询时间
        private void txt_timer_time_Leave(object sender, EventArgs e)
        {
            // An empty box restores 500 ms. Zero or a negative number becomes 0, which makes
            // get_temperature_m call Thread.Sleep(0), and text that fails to parse restores 500.
            if (this.txt_timer_time.Text.Equals(""))
            {
                this.txt_timer_time.Text = 500 + "";
            }
            try
            {
                UtilParam.TIMER_TIME = Convert.ToInt32(this.txt_timer_time.Text);
                if (UtilParam.TIMER_TIME <= 0)
                {
                    UtilParam.TIMER_TIME = 0;
                    this.txt_timer_time.Text = 0 + "";
                }
            }
            catch (Exception err)
            {
                UtilParam.TIMER_TIME = 500;
                this.txt_timer_time.Text = 500 + "";
            }
        }



        private void txt_x_max_val_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txt_x_max_val_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        //设置显示点数
        private void btn_x_val_Click(object sender, EventArgs e)
        {
            // isNotEverClickBtn remembers whether polling was running, so the button text and the
            // failure path can restore that state.
            Boolean isNotEverClickBtn = this.is_open_get_temp;
            try
            {
                //正在设置x轴最大值时，点击此按钮导致时间计算错误
                this.btn_x_val.Enabled = false;
                // The polling thread is aborted before the arrays and lists it uses are replaced.
                // A new thread starts after the rebuild.
                this.is_open_get_temp = false;
                if (tt_gettemperature_m != null)
                    this.tt_gettemperature_m.Abort();
                UtilParam.MAX_GET_VAL = Convert.ToInt32(this.txt_x_max_val.Text);
                // Point counts above 500 are capped at 500, and the box then shows the cap.
                if (UtilParam.MAX_GET_VAL > 500)
                {
                    UtilParam.MAX_GET_VAL = 500;
                    this.txt_x_max_val.Text = 500 + "";
                }

                //组装数组对象
                this.showValue0_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue1_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue2_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue3_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue4_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue5_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue6_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue7_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue8_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue9_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue10_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue11_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue12_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue13_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue14_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValue15_arr = new ShowValue[UtilParam.MAX_GET_VAL];
                this.showValues = new ShowValue[][] { showValue0_arr, showValue1_arr, showValue2_arr, showValue3_arr, showValue4_arr, showValue5_arr, showValue6_arr, showValue7_arr,
                                                          showValue8_arr, showValue9_arr, showValue10_arr, showValue11_arr, showValue12_arr, showValue13_arr, showValue14_arr, showValue15_arr};
                //设置折线更新速度
                double interval = 0;
                // Axis spacing is a tenth of the point count, and the maximum adds a tenth of that
                // spacing. 500 points give interval 50 and maximum 505, and 37 points give 3.7 and
                // 37.37.
                this.chart_show.ChartAreas[0].AxisX.Interval = Math.Round(UtilParam.MAX_GET_VAL / 10.0, 2);
                interval = this.chart_show.ChartAreas[0].AxisX.Interval / 10;//x轴坐标最后一个点的偏移
                this.chart_show.ChartAreas[0].AxisX.Maximum = UtilParam.MAX_GET_VAL + interval;
                //显示数据清零
                this.temperatureShows.Clear();
                // All MAX_CHL_VAL series are cleared, not only the active channels, and the sample
                // lists that point_line binds are replaced with empty ones.
                for (int i = 0; i < UtilParam.MAX_CHL_VAL; i++)
                {
                    this.chart_show.Series[i].Points.Clear();
                }
                //计数器清零
                this.cnt = 0;
                //初始化值为0
                for (int i = 0; i < vs_list.Length; i++)
                {
                    vs_list[i] = new List<double>();
                }

                //线程：初始化数量为0.
                this.init_thread = 0;
                // The stop button gets its stop text only when polling was not running, because
                // polling restarts below in both cases.
                if (!isNotEverClickBtn)
                {
                    this.btn_stop.Text = LocalizationManager.GetString("Record_Frm_btn_stop_lang");
                }
                this.is_open_get_temp = true;
                this.btn_x_val.Enabled = true;
                this.analog_Entoties_List.Clear();
                this.x_val_list = new int[0];
                this.tt_gettemperature_m = new Thread(new ThreadStart(this.get_temperature_m));
                this.tt_gettemperature_m.Start();
            }
            catch (Exception err)
            {
                this.btn_x_val.Enabled = true;
                // A point count that is no number changes nothing: polling goes on as before.
                this.is_open_get_temp = isNotEverClickBtn;
                // The thread was aborted before parsing failed, so a fresh one is started to keep
                // polling going.
                this.tt_gettemperature_m = new Thread(new ThreadStart(this.get_temperature_m));
                this.tt_gettemperature_m.Start();
            }
        }

        #region 定时器按键是否关闭
        /// <summary>
        /// Flips is_open_get_temp and sets the stop button to the label of the action it will
        /// perform next.
        /// </summary>
        public void is_enabled_timer()
        {
            if (this.is_open_get_temp)
            {
                this.is_open_get_temp = false;
                this.btn_stop.Text = LocalizationManager.GetString("Record_Frm_btn_start_lang");
            }
            else
            {
                this.is_open_get_temp = true;
                this.btn_stop.Text = LocalizationManager.GetString("Record_Frm_btn_stop_lang");
            }
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            //暂停数据
            this.is_enabled_timer();
        }
        #endregion


    }
}
