/*
 * Writes device settings over Modbus from the main form and wires up several of its buttons and
 * menu items. The three setting writers (write_dev_tcouple, setPolarityCtr and setAIGetHz) follow
 * one pattern. Each refuses when UtilParam.CONSTATUS is 0 or UtilParam.is_working is 1, then
 * claims is_working and pauses background acquisition. It then reads the slave address from the
 * UART or network text box, packs 16-bit values big-endian, and retries Write_Many_REG or
 * Write_Many_REG_NET up to UtilParam.TIMEOUT_CNT_NET times. setPolarityCtr and setAIGetHz then
 * reset the device and reread it through read_dev_m. is_working, getDataStutus and GET_BY_IS_STOP
 * are global flags shared with acquisition, so each path out after is_working is claimed clears
 * them again. The other handlers print labels on worker threads, dump debuglist to a CSV, switch
 * language, and open Tcouple_Frm, whose reads and writes pass through TryReadTcouple and
 * UpdateTcoupleVal.
 */
using DAM_pro.Service;
using DAM_pro.Tool;
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.Frm;
using static DAM_pro.ModbusFun;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /*
         * 写UMtim1寄存器
         */
        public int write_dev_tcouple(out string returnval, int write_val)
        {
            // returnval is an out parameter, so it is assigned first to give every return path a
            // value, including the early refusals below.
            returnval = "";
            // owns_lock records whether this call claimed UtilParam.is_working; the finally block
            // restores shared flags only when it is true, so a refused call never releases a busy
            // flag held by another operation.
            bool owns_lock = false;
            // acq_stopped becomes true only after close_get_by_my_thread reports success, and it
            // gates starting a new get_by_my_thread in finally, so a thread that may still be
            // running is not joined by a second one.
            bool acq_stopped = false;

            try
            {
                // A closed connection is refused before any shared flag is touched, so finally has
                // nothing to undo.
                if (UtilParam.CONSTATUS == 0)
                {
                    returnval = LocalizationManager.GetString("form1_连接未打开_6acbc0_lang");
                    return -1;
                }

                // is_working is the global busy flag; while it is 1 every other setting writer
                // below refuses to start, so two writes cannot interleave on the bus.
                if (UtilParam.is_working == 1)
                {
                    returnval = LocalizationManager.GetString("form1_工作中请稍后重试_c5ad58_lang");
                    return -1;
                }
                UtilParam.is_working = 1;
                owns_lock = true;

                // 1. 停止后台数据采集线程
                UtilParam.GET_BY_IS_STOP = 0;
                // GET_BY_IS_STOP is cleared first so the acquisition loop can see the stop
                // request, and the 100 ms pause gives it a chance to notice before
                // close_get_by_my_thread waits on it.
                Thread.Sleep(100);  // 给后台线程一点时间响应停止信号
                // A result of 0 is treated as the thread not stopping within the 500 passed in;
                // the write is then abandoned, and finally sets GET_BY_IS_STOP back to 1 without
                // starting a new thread.
                int stop_count = close_get_by_my_thread(500);

                if (stop_count == 0)
                {
                    returnval = LocalizationManager.GetString("form1_工作中请稍后重试_c5ad58_lang");
                    return -1;
                }
                acq_stopped = true;

                // 2. 获取从机地址
                int txt_slave_temp = 0;

                if (UtilParam.DEV_CON_TYPE == ConnectType.UART_TYPE)
                {
                    // Invoke runs the delegate on the UI thread and blocks until it finishes, so
                    // txt_slave_temp is filled before it is used below; an empty or non-numeric
                    // UART address falls back to 1 and the box is rewritten to show it.
                    this.Invoke(new EventHandler(delegate
                    {
                        if (txt_slave.Text.Equals(""))
                            txt_slave.Text = "1";
                        try
                        {
                            txt_slave_temp = Convert.ToInt32(txt_slave.Text);
                        }
                        catch (Exception ex)
                        {
                            txt_slave_temp = 1;
                            txt_slave.Text = "1";
                        }
                    }));
                }
                else if (UtilParam.DEV_CON_TYPE == ConnectType.NET_TYPE)
                {
                    // For the network connection an empty box becomes "1", but a non-numeric entry
                    // is swallowed and leaves txt_slave_temp at 0.
                    this.Invoke(new EventHandler(delegate
                    {
                        if (txt_net_dev_addr.Text.Equals(""))
                            txt_net_dev_addr.Text = "1";
                        try
                        {
                            txt_slave_temp = Convert.ToInt32(txt_net_dev_addr.Text);
                        }
                        catch (Exception ex)
                        {
                        }
                    }));
                }

                int slave_addr = txt_slave_temp;
                // The address is also stored globally in UtilParam.SLAVE_ADDR; the later cast to
                // byte keeps only the low 8 bits, so 257 would be sent as 1.
                UtilParam.SLAVE_ADDR = slave_addr;

                // This status message stays on the label through all retries until the success
                // path clears it.
                write_lb_status(LocalizationManager.GetString("lb_status_setting"), System.Drawing.Color.Gray);

                // 3. 设置寄存器值
                byte[] writeValBytes = new byte[2];
                // write_val is packed big-endian into one 16-bit register: 300 (0x012C) gives
                // 0x01, 0x2C; only the low 16 bits survive, so 0x12345 becomes 0x23, 0x45 and -1
                // becomes 0xFF, 0xFF.
                writeValBytes[0] = (byte)((write_val & 0xFF00) >> 8);
                writeValBytes[1] = (byte)(write_val);

                // 4. 操作设备（增加重试机制）
                byte[] outData = null;
                // sendStus starts at 0, so if UtilParam.TIMEOUT_CNT_NET is 0 or less the loop
                // never runs and the method reports a save failure.
                int sendStus = 0;

                // Each attempt writes one register with a timeout of UtilParam.TIMEOUT_OPERATE
                // plus 1000; the loop stops at the first status of 1, and any other status leads
                // to another try until the count runs out.
                for (int i = 0; i < UtilParam.TIMEOUT_CNT_NET; i++)
                {
                    // The write is abandoned if Tcouple_Frm has been closed or disposed between
                    // attempts, and finally still restarts acquisition.
                    if (tcouple_Frm == null || tcouple_Frm.IsDisposed)
                    {
                        returnval = LocalizationManager.GetString("form1_保存失败_9f9603_lang");
                        return -1;
                    }

                    if (i > 0)
                    {
                        // From the second attempt on, the label shows a retry message instead of
                        // the initial setting message.
                        write_lb_status(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), System.Drawing.Color.Gray);
                    }

                    // UtilParam.IS_TEST selects the register argument: 312 in test mode and 348
                    // otherwise for UART, while the network branch passes 348 in both cases.
                    if (UtilParam.DEV_CON_TYPE == ConnectType.UART_TYPE)
                    {
                        if (UtilParam.IS_TEST == true)
                            sendStus = Write_Many_REG((byte)slave_addr, 312, 1, writeValBytes, UtilParam.TIMEOUT_OPERATE + 1000);
                        else
                            sendStus = Write_Many_REG((byte)slave_addr, 348, 1, writeValBytes, UtilParam.TIMEOUT_OPERATE + 1000);
                    }
                    else if (UtilParam.DEV_CON_TYPE == ConnectType.NET_TYPE)
                    {
                        if (UtilParam.IS_TEST == true)
                            sendStus = Write_Many_REG_NET((byte)slave_addr, 348, 1, writeValBytes, UtilParam.TIMEOUT_OPERATE + 1000);
                        else
                            sendStus = Write_Many_REG_NET((byte)slave_addr, 348, 1, writeValBytes, UtilParam.TIMEOUT_OPERATE + 1000);
                    }

                    if (sendStus == 1)
                    {
                        break;
                    }
                }

                // The flags are cleared here as well; finally runs after this return too and sets
                // them again.
                if (sendStus != 1)
                {
                    returnval = LocalizationManager.GetString("form1_保存失败_9f9603_lang");
                    UtilParam.is_working = 0;
                    UtilParam.getDataStutus = 0;
                    return -1;
                }

                returnval = LocalizationManager.GetString("form1_保存完成_4925e0_lang");
                UtilParam.is_working = 0;
                UtilParam.getDataStutus = 0;

                // An empty blue status clears the setting or retry message shown during the write.
                write_lb_status("", System.Drawing.Color.Blue);
                return 1;
            }
            catch (Exception ex)
            {
                // Any exception after the busy flag is claimed lands here; finally still runs
                // afterwards, so acquisition is restarted if it had been stopped.
                UtilParam.is_working = 0;
                Console.WriteLine(LocalizationManager.GetString("form1_异常处理_92a18c_lang"));
                returnval = LocalizationManager.GetString("form1_设置异常_627982_lang");
                UtilParam.getDataStutus = 0;
                return -1;
            }
            finally
            {
                if (owns_lock)
                {
                    UtilParam.getDataStutus = 0;
                    // GET_BY_IS_STOP goes back to 1 before the new thread starts, so the restarted
                    // get_by_my loop does not begin with a pending stop request.
                    UtilParam.GET_BY_IS_STOP = 1;

                    if (acq_stopped)
                    {
                        // 5. 恢复后台数据采集线程
                        get_by_my_thread = new System.Threading.Thread(this.get_by_my);
                        // 将 get_by_my_thread 设置为后台线程
                        get_by_my_thread.IsBackground = true;
                        // 将 get_by_my_thread 优先级调整为最高
                        get_by_my_thread.Priority = ThreadPriority.Highest;
                        // A fresh Thread object is built because a .NET Thread cannot be started a
                        // second time once it has run.
                        get_by_my_thread.Start();
                    }
                    UtilParam.is_working = 0;
                }
            }
        }

        #region 打开串口设置窗口

        /// <summary>
        /// The port settings window only opens while the connection is closed. A visible window is
        /// hidden and then reused, while a missing or hidden one is replaced by a new instance.
        /// Both paths reposition it and reset its defaults before showing it.
        /// </summary>
        private void tsm_comConSetFrm_Click(object sender, EventArgs e)
        {
            if (UtilParam.CONSTATUS == 1)
            {
                write_lb_status(LocalizationManager.GetString("form1_串口已打开需先将_325c79_lang"), System.Drawing.Color.Red);
                return;
            }

            if (comConSetFrm != null && comConSetFrm.Visible)
            {
                comConSetFrm.Visible = false;
            }
            else
            {
                comConSetFrm = new DAM_pro.Frm.ComConSetFrm(this);
            }
            // 设置界面位置 并设置默认值
            comConSetFrm.setLocation(this);
            comConSetFrm.setDefault();
            comConSetFrm.Visible = true;
        }
        #endregion

        #region 打印标签相关
        /// <summary>
        /// Runs on the worker thread started by btn_print_tag_Click. A label is sent only when
        /// printing is enabled and UtilParam.printSn is not empty, otherwise the red error status
        /// is shown. Exceptions from printService are swallowed without a status.
        /// </summary>
        public void print_tag_m()
        {
            try
            {
                if (UtilParam.isPrintEnable && !UtilParam.printSn.Equals(""))
                {
                    // The serial gets a "DAM" prefix, so printSn "0001" produces the lines
                    // "ID:DAM0001" and an empty "MAC:" after the model line.
                    string sn = "DAM" + UtilParam.printSn;
                    string content_b_code = "Model:ZALDETEC\r\nID:" + sn + "\r\nMAC:";
                    printService.SendMessage(content_b_code);
                    write_lb_status(LocalizationManager.GetString("form1_打印标签调用完成_953610_lang"), System.Drawing.Color.Blue);
                }
                else
                {
                    write_lb_status(LocalizationManager.GetString("form1_打印标签错误_5788ba_lang"), System.Drawing.Color.Red);
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The button is re-enabled through Invoke because this runs off the UI thread, and
                // since it sits in finally it runs whether printing succeeded, was refused or
                // threw.
                this.Invoke(new EventHandler(delegate
                {
                    btn_print_tag.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// The button is disabled before the thread starts so a second click cannot start another
        /// print while one is running; print_tag_m enables it again when done.
        /// </summary>
        private void btn_print_tag_Click(object sender, EventArgs e)
        {
            btn_print_tag.Enabled = false;
            Thread printThread = new System.Threading.Thread(this.print_tag_m);
            printThread.Start();
        }
        #endregion

        #region 打印中性标签相关
        /// <summary>
        /// Same flow as print_tag_m, except the Model line is sent empty and btn_neutral_print is
        /// the button re-enabled afterwards.
        /// </summary>
        public void neutral_print_tag_m()
        {
            try
            {
                if (UtilParam.isPrintEnable && !UtilParam.printSn.Equals(""))
                {
                    string sn = "DAM" + UtilParam.printSn;
                    string content_b_code = "Model:\r\nID:" + sn + "\r\nMAC:";
                    printService.SendMessage(content_b_code);
                    write_lb_status(LocalizationManager.GetString("form1_打印标签调用完成_953610_lang"), System.Drawing.Color.Blue);
                }
                else
                {
                    write_lb_status(LocalizationManager.GetString("form1_打印标签错误_5788ba_lang"), System.Drawing.Color.Red);
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                this.Invoke(new EventHandler(delegate
                {
                    btn_neutral_print.Enabled = true;
                }));
            }
        }
        /// <summary>
        /// Disables the neutral print button and runs neutral_print_tag_m on a new thread, which
        /// enables it again in its finally block.
        /// </summary>
        private void btn_neutral_print_Click(object sender, EventArgs e)
        {
            btn_neutral_print.Enabled = false;
            Thread printThread = new System.Threading.Thread(this.neutral_print_tag_m);
            printThread.Start();
        }
        #endregion


        #region 解绑云配置
        /// <summary>
        /// Has no body, so the thread started by btn_remove_cloud_Click returns at once.
        /// </summary>
        public void remove_cloud_m()
        {

        }
        /// <summary>
        /// Disables the button and runs remove_cloud_m on a new thread; neither this handler nor
        /// remove_cloud_m enables the button again.
        /// </summary>
        private void btn_remove_cloud_Click(object sender, EventArgs e)
        {
            btn_remove_cloud.Enabled = false;
            Thread printThread = new System.Threading.Thread(this.remove_cloud_m);
            printThread.Start();
        }
        #endregion
        private void rb_commu_type_uart_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }

        /// <summary>
        /// Writes each debuglist entry as one line to a CSV named "test" plus the current
        /// timestamp, relative to the working directory, in append mode and UTF-8. The list is
        /// cleared only after the using block has closed the file, so an exception while writing
        /// leaves the entries in place.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            string file = "test" + Util.getCurTimeStap() + ".csv";
            using (var streamWriter = new StreamWriter(file, true, Encoding.UTF8))
            {
                for (int i = 0; i < debuglist.Count; i++)
                {
                    streamWriter.WriteLine("" + debuglist[i]);
                }
            }
            debuglist.Clear();
        }

        /// <summary>
        /// Same dump as button1_Click_1: each debuglist entry goes to a new timestamped CSV, then
        /// the list is emptied.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            string file = "test" + Util.getCurTimeStap() + ".csv";
            using (var streamWriter = new StreamWriter(file, true, Encoding.UTF8))
            {
                for (int i = 0; i < debuglist.Count; i++)
                {
                    streamWriter.WriteLine("" + debuglist[i]);
                }
            }
            debuglist.Clear();
        }
        #region 和界面相关的设置查询等相关的函数

        private void txt_auto_read_proqty_time_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Disabling the item for the language just chosen and enabling the other keeps exactly one
        /// language choice clickable.
        /// </summary>
        private void tsm_lang_sim_cn_lang_Click(object sender, EventArgs e)
        {
            SwitchLanguage("cn");
            tsm_lang_sim_cn_lang.Enabled = false;
            tsm_lang_en_lang.Enabled = true; // 恢复英文菜单可点击
        }

        private void tsm_lang_en_lang_Click(object sender, EventArgs e)
        {
            SwitchLanguage("en");
            tsm_lang_sim_cn_lang.Enabled = true; // 恢复简体中文菜单可点击
            tsm_lang_en_lang.Enabled = false;
        }

        /// <summary>
        /// Any existing Tcouple_Frm is closed first, with errors such as closing an already
        /// disposed form ignored, so tcouple_Frm tracks the only open instance. Setting Owner makes
        /// the window stay above this form and close with it.
        /// </summary>
        private void btn_tcouple_operate_Click(object sender, EventArgs e)
        {
            try
            {
                if (tcouple_Frm != null)
                {
                    tcouple_Frm.Close();
                }
            }
            catch (Exception ex) { }
            tcouple_Frm = new Tcouple_Frm(this);
            tcouple_Frm.Owner = this;
            tcouple_Frm.Show();
        }


        /// <summary>
        /// Flags the current Tcouple_Frm as newly initialised; UpdateTcoupleVal calls this after
        /// every write, whether it succeeded or failed.
        /// </summary>
        public void setTcoupleFrmIsNewInit()
        {
            if(tcouple_Frm!=null)
            {
                tcouple_Frm.is_new = true;
            }
        }
        private void TryReadTcouple()
        {
            try
            {
                // Reads happen only while UtilParam.is_tcouple_exit is set and the window still
                // exists.
                if (UtilParam.is_tcouple_exit && tcouple_Frm != null && !tcouple_Frm.IsDisposed)
                {
                    long curTimeStap = Util.getCurTimeStap();
                    // A read is attempted only when the current timestamp is at least 500 past
                    // UtilParam.oldTimeStap, in the units Util.getCurTimeStap returns. The
                    // timestamp is updated even after a failed read, so failures are retried at
                    // the same pace rather than on every call.
                    if (curTimeStap - UtilParam.oldTimeStap >= 500)
                    {
                        string returnval = "";
                        double tcoupleVal = 0;
                        int paliVal = 0;
                        int result = read_dev_tcouple(out returnval, out tcoupleVal, out paliVal, 1);

                        if (result == 1)
                        {
                            // The values are pushed to the window through its own Invoke; errors
                            // inside UpdateTcoupleUI are swallowed so they do not reach the
                            // caller.
                            tcouple_Frm.Invoke(new EventHandler(delegate
                            {
                                try
                                {
                                    tcouple_Frm.UpdateTcoupleUI(tcoupleVal, paliVal);
                                }
                                catch (Exception ex) { }
                            }));
                        }

                        UtilParam.oldTimeStap = curTimeStap;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("TryReadTcouple...");
            }
        }
        /// <summary>
        /// Entry point for writes from Tcouple_Frm: runs write_dev_tcouple, then shows the outcome
        /// on this form through write_lb_status_delegate and on the window through SetStatus, green
        /// with the save message on success and red with returnval on failure.
        /// </summary>
        public void UpdateTcoupleVal(int writeVal)
        {
            try
            {
                string returnval = "";

                int result = write_dev_tcouple(out returnval, writeVal);
                if(result == 1)
                {
                    // 写入成功，显示绿色的成功提示
                    string successMsg = LocalizationManager.GetString("form1_保存完成_4925e0_lang");
                    write_lb_status_delegate(successMsg, System.Drawing.Color.Green);

                    // 刷新温度参数设置窗口
                    if (tcouple_Frm != null && !tcouple_Frm.IsDisposed)
                    {
                        tcouple_Frm.Invoke(new EventHandler(delegate
                        {
                            tcouple_Frm.SetStatus(successMsg, System.Drawing.Color.Green);
                        }));
                    }
                        
                }
                else
                {
                    // 写入失败，显示红色的错误提示
                    write_lb_status_delegate(returnval, System.Drawing.Color.Red);

                    // 刷新温度参数设置窗口
                    if (tcouple_Frm != null && !tcouple_Frm.IsDisposed)
                    {
                        tcouple_Frm.Invoke(new EventHandler(delegate
                        {
                            tcouple_Frm.SetStatus(returnval, System.Drawing.Color.Red);
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                // Only exceptions raised outside write_dev_tcouple arrive here, since that method
                // catches its own and returns -1 instead.
                string errorMsg = LocalizationManager.GetString("form1_保存失败_9f9603_lang");
                write_lb_status_delegate(errorMsg, System.Drawing.Color.Red);
            }
            finally
            {
                // 无论成功还是失败，都设置为初始化状态
                setTcoupleFrmIsNewInit();
            }
        }

        /// <summary>
        /// Toggles UtilParam.IS_TEST, which the setting writers read to choose register argument
        /// 312 instead of 348 or 349.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if(UtilParam.IS_TEST)
            {
                UtilParam.IS_TEST = false;
            }
            else
            {
                UtilParam.IS_TEST = true;
            }
            write_lb_status("已切换模式.", System.Drawing.Color.Blue);
        }

        /// <summary>
        /// Hidden toggle for button2. Counting from 0, the click that finds test_cnt above 20 (the
        /// 22nd) shows the button, and the counter then reads 1. The fourth click after that finds
        /// 4, hides the button and starts the count again.
        /// </summary>
        private void lb_addr_set_lang_Click(object sender, EventArgs e)
        {
            if (button2.Visible && test_cnt > 3)
            {
                test_cnt = 0;
                button2.Visible = false;
            }

            if (test_cnt > 20)
            {
                button2.Visible = true;
                test_cnt = 0;
            }
            test_cnt++;
        }

        /// <summary>
        /// 设置极性控制寄存器
        /// </summary>
        /// <param name="outInfo"></param>
        /// <param name="setValArr"></param>
        /// <returns></returns>
        public int setPolarityCtr(ref string outInfo, int[] setValArr)
        {
            // outInfo is a ref parameter that every return below overwrites. Unlike
            // write_dev_tcouple, this method pauses acquisition through getDataStutus rather than
            // stopping and restarting get_by_my_thread.
            try
            {
                if (UtilParam.CONSTATUS == 0)
                {
                    outInfo = LocalizationManager.GetString("form1_连接未打开_6acbc0_lang");
                    return -1;
                }

                if (UtilParam.is_working == 1)
                {
                    outInfo = LocalizationManager.GetString("form1_工作中请稍后重试_c5ad58_lang");
                    return -1;
                }
                UtilParam.is_working = 1;
                // Setting getDataStutus to 1 is the pause request; nothing in the wait loop below
                // changes it, so the loop only exits early when other code sets it back to 0.
                UtilParam.getDataStutus = 1;
                // Progress is written to both otherFrm and this form throughout, so the same
                // status shows in both windows.
                otherFrm.write_lb_status(LocalizationManager.GetString("form1_停止采集中_d83754_lang"), System.Drawing.Color.Gray);
                write_lb_status(LocalizationManager.GetString("form1_停止采集中_d83754_lang"), System.Drawing.Color.Gray);

                // The wait gives up once timeOutCnt drops below zero: starting at 10 that happens
                // after 11 sleeps of 100 ms, about 1.1 s, and both flags are then reset so
                // acquisition is not left paused.
                int timeOutCnt = 10;
                while (UtilParam.getDataStutus == 1)
                {
                    if (timeOutCnt < 0)
                    {
                        break;
                    }
                    timeOutCnt--;
                    Thread.Sleep(100);
                }

                if (timeOutCnt < 0)
                {
                    outInfo = LocalizationManager.GetString("lb_status_operate_failed");
                    UtilParam.getDataStutus = 0;
                    UtilParam.is_working = 0;
                    return -1;
                }

                int txt_slave_temp = 0;

                // Same address rule as in write_dev_tcouple: UART input falls back to 1, while a
                // non-numeric network address leaves 0.
                if (UtilParam.DEV_CON_TYPE == ConnectType.UART_TYPE)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        if (txt_slave.Text.Equals(""))
                            txt_slave.Text = "1";
                        try
                        {
                            txt_slave_temp = Convert.ToInt32(txt_slave.Text);
                        }
                        catch (Exception ex)
                        {
                            txt_slave_temp = 1;
                            txt_slave.Text = "1";
                        }
                    }));

                }
                else if (UtilParam.DEV_CON_TYPE == ConnectType.NET_TYPE)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        if (txt_net_dev_addr.Text.Equals(""))
                            txt_net_dev_addr.Text = "1";
                        try
                        {
                            txt_slave_temp = Convert.ToInt32(txt_net_dev_addr.Text);
                        }
                        catch (Exception ex)
                        {

                        }
                    }));
                }

                int slave_addr = txt_slave_temp;
                UtilParam.SLAVE_ADDR = slave_addr;
                otherFrm.write_lb_status(LocalizationManager.GetString("lb_status_setting"), System.Drawing.Color.Gray);
                write_lb_status(LocalizationManager.GetString("lb_status_setting"), System.Drawing.Color.Gray);

                
                // Each value in setValArr becomes two big-endian bytes in a fixed 32-byte buffer,
                // room for 16 values; {1, 0, 1} gives 00 01 00 00 00 01 with the remaining bytes
                // 0. The register count sent is UtilParam.CHL_QTY, not setValArr.Length, so with
                // CHL_QTY 4 and three values the fourth register is written as 0.
                byte[] arr2ByteTemp = new byte[32];

                int arrCntTemp = 0;
                for (int i = 0; i < setValArr.Length; i++)
                {
                    arr2ByteTemp[arrCntTemp++] = (byte)((setValArr[i] & 0xFF00) >> 8);
                    arr2ByteTemp[arrCntTemp++] = (byte)(setValArr[i]);
                }

                byte[] outData = null;
                int sendStus = 0;

                // Retries as in write_dev_tcouple, with 312 in test mode and 349 otherwise on both
                // connection types, and a timeout of TIMEOUT_OPERATE plus 1000.
                for (int i = 0; i < UtilParam.TIMEOUT_CNT_NET; i++)
                {
                    if (i > 0)
                    {
                        otherFrm.write_lb_status(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), System.Drawing.Color.Gray);
                        write_lb_status(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), System.Drawing.Color.Gray);
                    }
                    if (UtilParam.DEV_CON_TYPE == ConnectType.UART_TYPE)
                    {
                        if (UtilParam.IS_TEST == true)
                            sendStus = Write_Many_REG((byte)slave_addr, 312, (UInt16)UtilParam.CHL_QTY, arr2ByteTemp, UtilParam.TIMEOUT_OPERATE + 1000);
                        else
                            sendStus = Write_Many_REG((byte)slave_addr, 349, (UInt16)UtilParam.CHL_QTY, arr2ByteTemp, UtilParam.TIMEOUT_OPERATE + 1000);
                    }
                    else if (UtilParam.DEV_CON_TYPE == ConnectType.NET_TYPE)
                    {
                        if (UtilParam.IS_TEST == true)
                            sendStus = Write_Many_REG_NET((byte)slave_addr, 312, (UInt16)UtilParam.CHL_QTY, arr2ByteTemp, UtilParam.TIMEOUT_OPERATE + 1000);
                        else
                            sendStus = Write_Many_REG_NET((byte)slave_addr, 349, (UInt16)UtilParam.CHL_QTY, arr2ByteTemp, UtilParam.TIMEOUT_OPERATE + 1000);
                    }

                    if (sendStus == 1)
                    {
                        break;
                    }
                }
                if (sendStus != 1)
                {
                    outInfo = LocalizationManager.GetString("form1_设置失败_9f9603_lang");

                    UtilParam.is_working = 0;
                    UtilParam.getDataStutus = 0;
                    return -1;
                }
                outInfo = LocalizationManager.GetString("form1_设置完成_4925e0_lang");
                // 刷新数据
                otherFrm.write_lb_status(LocalizationManager.GetString("form1_设置完成设备重启_6ae9d5_lang"), System.Drawing.Color.Blue);
                write_lb_status("", System.Drawing.Color.Blue);

                // After a 500 ms pause the device is reset; only reset_modbus returning 1 together
                // with UtilParam.GET_DATA_STATUS of 1 is treated as a completed restart.
                Thread.Sleep(500);

                int resetbool = reset_modbus(1);

                if (UtilParam.GET_DATA_STATUS == 1 && resetbool == 1)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("form1_重启设备完成_09aa5a_lang"), System.Drawing.Color.Blue);
                    otherFrm.write_lb_status(LocalizationManager.GetString("form1_重启设备完成重读_b094b0_lang"), System.Drawing.Color.Blue);
                    // status_opera is cleared before read_dev_m so that a value still false
                    // afterwards marks the reread as failed; the error then stays up for 300 ms
                    // before the lines below replace it.
                    UtilParam.status_opera = false;

                    read_dev_m();
                    if (UtilParam.status_opera == false)
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("form1_重启设备后读取信_a12a8c_lang"), System.Drawing.Color.Red);
                        otherFrm.write_lb_status(LocalizationManager.GetString("form1_重启设备后读取信_a12a8c_lang"), System.Drawing.Color.Red);
                        Thread.Sleep(300);
                    }
                }
                else
                {
                    otherFrm.write_lb_status(LocalizationManager.GetString("form1_重启设备失败_71dc51_lang"), System.Drawing.Color.Red);
                    write_lb_status_delegate(LocalizationManager.GetString("form1_重启设备失败_71dc51_lang"), System.Drawing.Color.Red);
                }
                // The method returns 1 even when the restart or reread failed; those outcomes show
                // only on the status labels.
                UtilParam.is_working = 0;
                UtilParam.getDataStutus = 0;
                otherFrm.write_lb_status(LocalizationManager.GetString("form1_设置完成_4925e0_lang"), System.Drawing.Color.Blue);
                write_lb_status("", System.Drawing.Color.Blue);

                return 1;
            }
            catch (Exception ex)
            {
                // There is no finally here, so this catch and the explicit resets above are the
                // only places the busy and pause flags are released.
                UtilParam.is_working = 0;

                Console.WriteLine(LocalizationManager.GetString("form1_异常处理_92a18c_lang"));
                outInfo = LocalizationManager.GetString("form1_设置异常_627982_lang");
                UtilParam.getDataStutus = 0;
                return -1;
            }

        }


        /// <summary>
        /// 设置积分时间
        /// </summary>
        /// <param name="outInfo"></param>
        /// <param name="selVal"></param>
        /// <returns></returns>
        public int setAIGetHz(ref string outInfo, int selVal)
        {
            // Same stop, address, retry, reset and reread sequence as setPolarityCtr, applied to
            // one 16-bit value. Its write goes to 312 in test mode and 348 otherwise, with a
            // timeout of plain UtilParam.TIMEOUT_OPERATE.
            try
            {
                if (UtilParam.CONSTATUS == 0)
                {
                    outInfo = LocalizationManager.GetString("form1_连接未打开_6acbc0_lang");
                    return -1;
                }

                if (UtilParam.is_working == 1)
                {
                    outInfo = LocalizationManager.GetString("form1_工作中请稍后重试_c5ad58_lang");
                    return -1;
                }
                UtilParam.is_working = 1;
                UtilParam.getDataStutus = 1;
                otherFrm.write_lb_status(LocalizationManager.GetString("form1_停止采集中_d83754_lang"), System.Drawing.Color.Gray);
                write_lb_status(LocalizationManager.GetString("form1_停止采集中_d83754_lang"), System.Drawing.Color.Gray);

                int timeOutCnt = 10;
                while (UtilParam.getDataStutus == 1)
                {
                    if (timeOutCnt < 0)
                    {
                        break;
                    }
                    timeOutCnt--;
                    Thread.Sleep(100);
                }

                if (timeOutCnt < 0)
                {
                    outInfo = LocalizationManager.GetString("lb_status_operate_failed");
                    UtilParam.getDataStutus = 0;
                    UtilParam.is_working = 0;
                    return -1;
                }

                int txt_slave_temp = 0;

                if (UtilParam.DEV_CON_TYPE == ConnectType.UART_TYPE)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        if (txt_slave.Text.Equals(""))
                            txt_slave.Text = "1";
                        try
                        {
                            txt_slave_temp = Convert.ToInt32(txt_slave.Text);
                        }
                        catch (Exception ex)
                        {
                            txt_slave_temp = 1;
                            txt_slave.Text = "1";
                        }
                    }));

                }
                else if (UtilParam.DEV_CON_TYPE == ConnectType.NET_TYPE)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        if (txt_net_dev_addr.Text.Equals(""))
                            txt_net_dev_addr.Text = "1";
                        try
                        {
                            txt_slave_temp = Convert.ToInt32(txt_net_dev_addr.Text);
                        }
                        catch (Exception ex)
                        {

                        }
                    }));
                }

                int slave_addr = txt_slave_temp;
                UtilParam.SLAVE_ADDR = slave_addr;
                otherFrm.write_lb_status(LocalizationManager.GetString("lb_status_setting"), System.Drawing.Color.Gray);
                write_lb_status(LocalizationManager.GetString("lb_status_setting"), System.Drawing.Color.Gray);

                // 组装数组成两个byte[]
                byte[] arr2ByteTemp = new byte[2];

                int arrCntTemp = 0;

                // selVal is packed big-endian: 5 gives 00 05 and 0x0102 gives 01 02, and bits
                // above the low 16 are dropped.
                arr2ByteTemp[arrCntTemp++] = (byte)((selVal & 0xFF00) >> 8);
                arr2ByteTemp[arrCntTemp++] = (byte)(selVal);


                byte[] outData = null;
                int sendStus = 0;

                for (int i = 0; i < UtilParam.TIMEOUT_CNT_NET; i++)
                {
                    if (i > 0)
                    {
                        otherFrm.write_lb_status(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), System.Drawing.Color.Gray);
                        write_lb_status(LocalizationManager.GetString("form1_操作失败重新设置_2a621b_lang"), System.Drawing.Color.Gray);
                    }
                    if (UtilParam.DEV_CON_TYPE == ConnectType.UART_TYPE)
                    {
                        if (UtilParam.IS_TEST == true)
                            sendStus = Write_Many_REG((byte)slave_addr, 312, 1, arr2ByteTemp, UtilParam.TIMEOUT_OPERATE);
                        else
                            sendStus = Write_Many_REG((byte)slave_addr, 348, 1, arr2ByteTemp, UtilParam.TIMEOUT_OPERATE);
                    }
                    else if (UtilParam.DEV_CON_TYPE == ConnectType.NET_TYPE)
                    {
                        if (UtilParam.IS_TEST == true)
                            sendStus = Write_Many_REG_NET((byte)slave_addr, 312, 1, arr2ByteTemp, UtilParam.TIMEOUT_OPERATE);
                        else
                            sendStus = Write_Many_REG_NET((byte)slave_addr, 348, 1, arr2ByteTemp, UtilParam.TIMEOUT_OPERATE);
                    }

                    if (sendStus == 1)
                    {
                        break;
                    }
                }
                if (sendStus != 1)
                {
                    outInfo = LocalizationManager.GetString("form1_设置失败_9f9603_lang");

                    UtilParam.is_working = 0;
                    UtilParam.getDataStutus = 0;
                    return -1;
                }
                // outInfo reports the restart before it is attempted, and 1 is returned whatever
                // the restart outcome; unlike setPolarityCtr, the final status lines are not
                // rewritten, so the restart or reread message stays visible.
                outInfo = LocalizationManager.GetString("form1_设置完成设备重启_6ae9d5_lang");
                // 刷新数据
                otherFrm.write_lb_status(LocalizationManager.GetString("form1_设置完成设备重启_6ae9d5_lang"), System.Drawing.Color.Blue);
                write_lb_status("", System.Drawing.Color.Blue);

                // is_working is already 1 at this point; setting it again keeps the busy flag held
                // through the reset and reread.
                UtilParam.is_working = 1;
                Thread.Sleep(500);

                int resetbool = reset_modbus(1);

                if (UtilParam.GET_DATA_STATUS == 1 && resetbool == 1)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("form1_重启设备完成_09aa5a_lang"), System.Drawing.Color.Blue);
                    otherFrm.write_lb_status(LocalizationManager.GetString("form1_重启设备完成重读_b094b0_lang"), System.Drawing.Color.Blue);
                    UtilParam.status_opera = false;

                    read_dev_m();
                    if (UtilParam.status_opera == false)
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("form1_重启设备后读取信_a12a8c_lang"), System.Drawing.Color.Red);
                        otherFrm.write_lb_status(LocalizationManager.GetString("form1_重启设备后读取信_a12a8c_lang"), System.Drawing.Color.Red);
                        Thread.Sleep(300);
                    }
                }
                else
                {
                    otherFrm.write_lb_status(LocalizationManager.GetString("form1_重启设备失败_71dc51_lang"), System.Drawing.Color.Red);
                    write_lb_status_delegate(LocalizationManager.GetString("form1_重启设备失败_71dc51_lang"), System.Drawing.Color.Red);
                }
                UtilParam.is_working = 0;
                UtilParam.getDataStutus = 0;
                return 1;
            }
            catch (Exception ex)
            {
                UtilParam.is_working = 0;

                Console.WriteLine(LocalizationManager.GetString("form1_异常处理_92a18c_lang"));
                outInfo = LocalizationManager.GetString("form1_设置异常_627982_lang");
                UtilParam.getDataStutus = 0;
                return -1;
            }

        }
        #endregion

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">是否同时清理管理资源</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only when disposing is
            // true, meaning Dispose() was called rather than a finalizer, before the base Form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
