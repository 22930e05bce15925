/*
 * Manages the serial link to a measuring device and the Modbus RTU request/reply exchange over it,
 * along with some form setup. con_dev opens a SerialPort from the UtilParam settings and starts
 * Thread_usb_recv. That thread appends every received byte to usb_recv_frame at usb_recv_index and
 * adds the count to UtilParam.REV_LEN. Each Read_* method first resets REV_LEN and usb_recv_index,
 * then writes an 8-byte request and waits until REV_LEN equals the expected reply length. It then
 * checks the reply's CRC, address and function code before returning a copy. Other members rebuild
 * combo boxes per device family, prepare folders, load quantity settings from a key:value file and
 * drive a 1 ms tick that advances a shared application timestamp.
 */
using DAM_pro.entity;
using DAM_pro.Tool;
using DAM_pro.Tool.PrecisionTimer;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DAM_pro
{
    /// <summary>
    /// 主界面
    /// dam端口测试程序
    /// </summary>
    public partial class PT_Form : Form
    {
        /// <summary>
        /// Rebuilds the read-method list and the auto-upload type list for the current device
        /// family (UtilParam.isDMDev) inside Invoke, so worker threads can call it too. Besides the
        /// lists, it sets which buttons are visible and where they sit. It ends by calling the
        /// selection-committed handler with null arguments, so whatever depends on the read method
        /// follows the new list; that handler must therefore accept null sender and args.
        /// </summary>
        public void set_cmb_getMethod()
        {
            Invoke((EventHandler)delegate
            {
                try
                {
                    btn_tcouple_operate_lang.Visible = false;
                    // The index is read before Items.Clear, because clearing the items resets
                    // SelectedIndex to -1.
                    int pre_selected = cmb_getMethod.SelectedIndex;
                    if (UtilParam.isDMDev) {//DM30 DM30T
                        btn_ai_get_hz_lang.Visible = true;
                        btn_get_ctr_lang.Visible = true;
                        cmb_getMethod.Items.Clear();
                        cmb_getMethod.Items.Add(LocalizationManager.GetString("form1_位有符号整型_5cccbe_lang"));
                        cmb_getMethod.Items.Add(LocalizationManager.GetString("form1_位有符号整型_a14769_lang"));
                        cmb_getMethod.Items.Add(LocalizationManager.GetString("form1_浮点型_db491d_lang"));
                        // With the flag cleared, the DM list always starts at index 1 (the second
                        // of its three entries). With the flag set, the earlier index is kept; the
                        // two-entry list only yields 0, 1 or -1, and all of these are valid here.
                        if (!UtilParam.is_triger_get_method)
                        {
                            cmb_getMethod.SelectedIndex = 1;
                        }
                        else{
                            cmb_getMethod.SelectedIndex = pre_selected;
                        }
                        // The DM branch shows two extra buttons, so these three buttons sit lower
                        // (76, 107, 138, spaced 31 px apart) than in the other branch (42, 73,
                        // 104).
                        this.update_baudrate_btn_lang.Top = 76;
                        this.btn_reset_lang.Top = 107;
                        btn_factory_lang.Top = 138;

                        txt_auto_upload_type.Items.Clear();
                        txt_auto_upload_type.Items.Add(LocalizationManager.GetString("form1_位有符号整型_5cccbe_lang"));
                        txt_auto_upload_type.Items.Add(LocalizationManager.GetString("form1_位有符号整型_a14769_lang"));
                        txt_auto_upload_type.Items.Add(LocalizationManager.GetString("form1_位浮点型_73fae5_lang"));
                        // Both branches reset the auto-upload type to its first entry; only the
                        // read-method selection is ever carried over.
                        txt_auto_upload_type.SelectedIndex = 0;
                    }
                    else
                    {
                        // Clearing the flag means a later switch back to a DM device starts at the
                        // default index 1 instead of restoring a selection from this two-entry
                        // list.
                        UtilParam.is_triger_get_method = false;
                        btn_ai_get_hz_lang.Visible = false;
                        btn_get_ctr_lang.Visible = false;
                        cmb_getMethod.Items.Clear();
                        cmb_getMethod.Items.Add(LocalizationManager.GetString("form1_位无符号整型_d8566d_lang"));
                        cmb_getMethod.Items.Add(LocalizationManager.GetString("form1_浮点型_db491d_lang"));
                       
                        // This list has only two entries, so index 2 (the third DM entry) or -1
                        // falls back to 0. For example, DM selection 2 becomes 0, while selection
                        // 1 stays 1.
                        if (pre_selected >= 2 || pre_selected == -1)
                        {
                            pre_selected = 0;
                        }
                        cmb_getMethod.SelectedIndex = pre_selected;

                        this.update_baudrate_btn_lang.Top = 42;
                        this.btn_reset_lang.Top = 73;
                        btn_factory_lang.Top = 104;

                        txt_auto_upload_type.Items.Clear();
                        txt_auto_upload_type.Items.Add(LocalizationManager.GetString("form1_位无符号整型_d8566d_lang"));
                        txt_auto_upload_type.Items.Add(LocalizationManager.GetString("form1_位浮点型_73fae5_lang"));
                        txt_auto_upload_type.SelectedIndex = 0;
                    }
                    cmb_getMethod_SelectionChangeCommitted(null, null);
                }
                catch (Exception e)
                {

                }
            });
        }
        
        //init ini set_param
        public void init_set_ini_m()
        {
            // The flag is false while the folder check runs and is set true on both the success
            // and the exception path. It therefore means the attempt finished, not that it
            // succeeded.
            UtilParam.IS_INIT_SET_COM = false;
            //检查数据保存文件夹是否存在或损坏;
            try
            {
                // The folder is created only when it does not exist. The status label changes go
                // through Invoke because the label belongs to the UI thread.
                if (!System.IO.Directory.Exists(UtilParam.SET_INI_FILE_URL))
                {
                    Invoke((EventHandler)delegate
                    {
                        lb_status.Text = LocalizationManager.GetString("lb_status_env_configuring");
                        lb_status.ForeColor = Color.Gray;
                        lb_status.Text = "";
                    });
                    //在    创建文件夹
                    System.IO.Directory.CreateDirectory(UtilParam.SET_INI_FILE_URL);
                    Invoke((EventHandler)delegate
                    {
                        lb_status.Text = LocalizationManager.GetString("lb_status_env_config_complete");
                        lb_status.ForeColor = Color.Blue;
                        lb_status.Text = "";
                    });
                }
                Invoke((EventHandler)delegate
                {
                    
                    lb_status.Text = "";
                });
                UtilParam.IS_INIT_SET_COM = true;//初始化设置保存完成
            }
            catch (Exception e)
            {
                Invoke((EventHandler)delegate
                {
                    lb_status.Text = LocalizationManager.GetString("lb_status_env_config_failed");
                    lb_status.ForeColor = Color.Red;
                    lb_status.Text = "";
                });
                UtilParam.IS_INIT_SET_COM = true;//初始化设置保存完成
            }
        }
        public void init_out_val()
        {
            // Fresh 16-element arrays replace any earlier ones, so every channel restarts at 0.0
            // and selection type 0.
            UtilParam.OUT_VAL_D_ARR = new double[16];
            UtilParam.OUT_SEL_TYPE = new int[16];//大于=0 则为循环数
            // Only the elements of OUT_MODES are replaced, so the array itself must already be
            // allocated.
            for (int i = 0; i < UtilParam.OUT_MODES.Length; i++)
            {
                UtilParam.OUT_MODES[i] = new Out_Mode();//需要初始化
            }
            for (int i = 0; i < txt_angly_out_arr.Length; i++)
            {
                // Every entry of txt_angly_out_arr must be a created control, or this line throws.
                txt_angly_out_arr[i].Text = "0V";
            }
        }
        #region USB线程定义

        /// <summary>
        /// USB 独立数据接受线程
        /// </summary>
        public void Thread_usb_recv()
        {
            // Runs on its own thread until thread_usb_recv_run_status goes false.
            // thread_usb_recv_status stays true for the whole loop so that con_dev can wait for
            // this thread to exit. Bytes are read only when no upgrade is running (UPG_STATUS 0)
            // and is_use_rev_thread is set. Read_Many_Input_REG_DEBUG clears that flag while it
            // reads the port itself.
            thread_usb_recv_status = true;
            while (true)
            {
                if (!thread_usb_recv_run_status)
                {
                    break;
                }
                try
                {
                    //正常工作，不进行USB 通信
                    if (UtilParam.UPG_STATUS == 0 && UtilParam.is_use_rev_thread)
                    {
                        if (serialPort != null && serialPort.IsOpen)
                        {
                            // New bytes go at usb_recv_index. The request methods set the index
                            // and REV_LEN to 0 before each write, so a reply lands at index 0 of
                            // usb_recv_frame.
                            usb_recv_len = serialPort.BytesToRead;
                            if (usb_recv_len > 0)
                            {
                                //获取数据，并存储到接受数组
                                usb_recv_frame_temp = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN_ONCE];
                                // The temporary buffer holds USB_RECV_FRAME_MAX_LEN_ONCE bytes,
                                // and usb_recv_frame must have room for usb_recv_index plus the
                                // bytes read, or the copy throws.
                                serialPort.Read(usb_recv_frame_temp, 0, usb_recv_len);
                                for (int i = 0; i < usb_recv_len; i++)
                                {
                                    usb_recv_frame[usb_recv_index++] = usb_recv_frame_temp[i];
                                }
                                // REV_LEN is the counter that is_timeout_operate polls to decide
                                // that a reply is complete.
                                UtilParam.REV_LEN += usb_recv_len;
                            }
                            else
                            {
                                // When nothing is pending, the loop counts idle passes and sleeps
                                // only when the count reaches a threshold, so it keeps polling
                                // between sleeps. While record_Frm is visible and TIMER_TIME is
                                // under 500, the threshold is UART_REV_SLEEP_CNT_PLINE; otherwise
                                // it is UART_REV_SLEEP_CNT.
                                if (record_Frm != null && record_Frm.Visible)
                                {
                                    if (UtilParam.TIMER_TIME < 500)//判断数据读取频率是否大于2S
                                    {
                                        if (thread_usb_cnt >= UtilParam.UART_REV_SLEEP_CNT_PLINE)
                                        {
                                            thread_usb_cnt = 0;
                                            // When TIMER_TIME is below SUPERMODEL_VAL, the counter
                                            // is reset but no sleep happens, so the loop never
                                            // yields while idle.
                                            if (UtilParam.TIMER_TIME < UtilParam.SUPERMODEL_VAL)//判断数据读取频率是否小于极速模式
                                            {

                                            }
                                            else
                                            {
                                                Thread.Sleep(1);//延时1个系统粒度 系统差异化约2.5ms-10ms
                                            }


                                        }
                                    }
                                    else
                                    {
                                        if (thread_usb_cnt >= UtilParam.UART_REV_SLEEP_CNT)
                                        {
                                            thread_usb_cnt = 0;
                                            Thread.Sleep(1);//延时1个系统粒度 系统差异化约2.5ms-10ms
                                        }
                                    }

                                }
                                else
                                {
                                    if (thread_usb_cnt >= UtilParam.UART_REV_SLEEP_CNT)
                                    {
                                        thread_usb_cnt = 0;
                                        Thread.Sleep(1);//延时1个系统粒度 系统差异化约2.5ms-10ms
                                    }

                                }
                                // The counter goes up after the check, so once it has been reset
                                // it takes threshold passes per sleep. With a threshold of 3, the
                                // checked values run 3 (sleep, reset to 0, then 1), 2, 3 (sleep),
                                // so every third idle pass sleeps.
                                thread_usb_cnt++;

                            }
                        }
                        else
                        {
                            // With the port null or closed there is nothing to read, and the 1 ms
                            // sleep keeps the loop from spinning.
                            Thread.Sleep(1);//延时1个系统粒度 系统差异化约2.5ms-10ms
                        }
                    }
                    else
                    {
                        // During an upgrade, or while another method reads the port directly, this
                        // thread only sleeps.
                        Thread.Sleep(1);//延时1个系统粒度 系统差异化约2.5ms-10ms
                    }
                }
                catch (Exception e)
                {

                }

            }
            // Cleared after the loop ends, which releases the wait loop in con_dev.
            thread_usb_recv_status = false;
        }

        /// <summary>
        /// Reads and discards whatever bytes are pending at this moment. It leaves usb_recv_frame,
        /// usb_recv_index and REV_LEN untouched but overwrites the shared usb_recv_len.
        /// </summary>
        public void clearSerial()
        {
            if (serialPort != null && serialPort.IsOpen)
            {
                usb_recv_len = serialPort.BytesToRead;
                if (usb_recv_len > 0)
                {
                    byte[] xx = new byte[usb_recv_len];
                    serialPort.Read(xx, 0, usb_recv_len);
                }
            }
        }
        #endregion
        /// <summary>
        /// Puts the serial and CAN setting controls back to their first or default entries, with
        /// slave address 1, auto-upload 0, custom CAN baud off and the CAN panel disabled.
        /// </summary>
        public void init_param()
        {
            com_baudrate_set.SelectedIndex = 0;
            cm_databit_set.SelectedIndex = 1;
            cm_p_set.SelectedIndex = 0;
            cm_stopbit_set.SelectedIndex = 0;
            // Concatenating with an empty string turns the number into the text "1".
            tx_slave_set.Text = "" + 1;
            txt_auto_upload.Text = "" + 0;

            cmb_can_type.SelectedIndex = 0;
            cmb_can_brs.SelectedIndex = 0;
            cmb_arb_baud.SelectedIndex = 0;
            cmb_data_baud.SelectedIndex = 0;
            cmb_ff.SelectedIndex = 0;
            cb_can_is_cust_baud_lang.Checked = false;
            txt_baud_custom_val.Text = "";
            p_can_set.Enabled = false;
        }
        //复位成功后 重新读取idn
        public void read_by_reset()
        {
            // Blocks the calling thread for 1 s before re-reading the device. Run on the UI
            // thread, this would freeze the form for that second.
            System.Threading.Thread.Sleep(1000);
            Invoke((EventHandler)delegate
            {
                // is_working is reset to 0 before the read handler runs on the UI thread.
                UtilParam.is_working = 0;
                read_dev_btn_Click(null, null);
            });
          
        }
        public void con_dev()
        {
            try
            {
                // Does anything only while disconnected (CONSTATUS 0). The port name comes from
                // cm_serialport's text, and baud, parity, stop bits and data bits come from
                // UtilParam.
                if (UtilParam.CONSTATUS == 0)
                {
                    serialPort = new SerialPort(cm_serialport.Text);

                    serialPort.BaudRate = UtilParam.CUR_BAUD;
                    // The setting strings must match exactly, for example "EVEN" or "1.5". An
                    // unmatched value leaves that SerialPort property at its default.
                    if (UtilParam.CUR_PARITY.Equals("NONE"))
                    {
                        serialPort.Parity = System.IO.Ports.Parity.None;
                    }
                    else if (UtilParam.CUR_PARITY.Equals("ODD"))
                    {
                        serialPort.Parity = System.IO.Ports.Parity.Odd;
                    }
                    else if (UtilParam.CUR_PARITY.Equals("EVEN"))
                    {
                        serialPort.Parity = System.IO.Ports.Parity.Even;
                    }
                    if (UtilParam.CUR_STOPBITS.Equals("1"))
                    {
                        serialPort.StopBits = System.IO.Ports.StopBits.One;
                    }
                    else if (UtilParam.CUR_STOPBITS.Equals("1.5"))
                    {
                        serialPort.StopBits = System.IO.Ports.StopBits.OnePointFive;
                    }
                    else if (UtilParam.CUR_STOPBITS.Equals("2"))
                    {
                        serialPort.StopBits = System.IO.Ports.StopBits.Two;
                    }

                    if (UtilParam.CUR_DATABITS.Equals("7"))
                    {
                        serialPort.DataBits = 7;
                    }
                    else if (UtilParam.CUR_DATABITS.Equals("8"))
                    {
                        serialPort.DataBits = 8;
                    }
                    else if (UtilParam.CUR_DATABITS.Equals("9"))
                    {
                        serialPort.DataBits = 9;
                    }

                    serialPort.Handshake = System.IO.Ports.Handshake.None;
                    serialPort.RtsEnable = true;
                    // Open throws if the port is busy or absent. The catch below then marks the
                    // link as disconnected and shows the error text.
                    serialPort.Open();//打开串口

                    //终止线程
                    while (thread_usb_recv_status)
                    {
                        thread_usb_recv_run_status = false;
                    }
                    thread_usb_recv_run_status = true; //线程使能
                                                       //启动线程独立读取串口数据
                    rev_by_my = new Thread(new ThreadStart(this.Thread_usb_recv));
                    rev_by_my.Start();
                    // Bytes already waiting in the driver are dropped so they are not taken as the
                    // reply to the first request.
                    serialPort.DiscardInBuffer();//丢弃串口里的数据
                    btn_con.BackColor = Color.GreenYellow;
                    UtilParam.CONSTATUS = 1;
                    UpdateBtnConText();

                    // CONSTATUS was just set to 1, so a successful open is always followed by
                    // reading the device information.
                    if (UtilParam.CONSTATUS != 0)
                    {
                        read_dev_btn_Click(null, null);
                    }
                }
            }
            catch (Exception e)
            {
                // The catch resets the button colour and CONSTATUS and shows the exception
                // message. The status still goes through write_lb_status_delegate, which blanks
                // the text when CONSTATUS is 0.
                btn_con.BackColor = Color.PeachPuff;
                UtilParam.CONSTATUS = 0;
                UpdateBtnConText();
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_connection_error")+e.Message, Color.Red);
            }
        }
        /// <summary>
        /// Shows the message only while connected. With CONSTATUS 0 the text is blanked, but the
        /// colour is still applied. write_lb_status below shows the text in every case.
        /// </summary>
        public void write_lb_status_delegate(string value, Color color)
        {
            Invoke((EventHandler)delegate
            {
                if (UtilParam.CONSTATUS == 0)
                {
                    lb_status.Text = "";
                }
                else
                {
                    lb_status.Text = value;
                }

                lb_status.ForeColor = color;
            });
        }
        public void write_lb_status(string value, Color color)
        {
            Invoke((EventHandler)delegate
            {
                lb_status.Text = value;
                lb_status.ForeColor = color;
            });
        }
        /// <summary>
        /// 发送消息后 得到的响应
        /// </summary>
        /// <returns></returns>
        public int is_timeout_operate(uint calLength, uint time_out)
        {
            //0-完成响应
            currentTimestamp_cnt = Util.GetCurrentTimestamp();
            // Waits for the receive thread to deliver calLength bytes. It returns 0 on an exact
            // match, or when the connection is closed (after posting a status). It returns 1 once
            // time_out passes have run or time_out units of Util.GetCurrentTimestamp have elapsed,
            // whichever comes first. Each pass sleeps 1 ms, so with time_out 100 it stops after at
            // most 100 passes. The Read_* callers ignore the result and check REV_LEN themselves.
            currentTimestamp_cur = (long)0;
            int cnt = 0;
            while (true)
            {
                // The test is strict equality, so a reply longer than calLength never matches and
                // the wait runs until the timeout.
                if (UtilParam.REV_LEN == calLength)
                {
                    return 0;
                }
                if (UtilParam.CONSTATUS == 0)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("form1_连接未打开_6acbc0_lang"), Color.Red);
                    return 0;
                }
                cnt++;
                if (cnt >= time_out)
                {
                    break;
                }
                else
                {
                    currentTimestamp_cur = Util.GetCurrentTimestamp();
                    if (currentTimestamp_cur - currentTimestamp_cnt >= time_out)
                    {
                        break;
                    }
                    Thread.Sleep(1);//延时1个系统粒度
                }
            }
            return 1;
        }
        //写的时候不进行时间判断
        public int is_timeout_operate_write(uint calLength, uint time_out)
        {
            // Like is_timeout_operate but bounded only by the pass count, with a 1 ms Util.delayMs
            // per pass and no connection check. It returns 0 when REV_LEN equals calLength and 1
            // when the count reaches time_out.
            int cnt = 0;
            while (true)
            {
                if (UtilParam.REV_LEN == calLength)
                {
                    return 0;
                }
                cnt++;
                if (cnt >= time_out)
                {
                    break;
                }
                else
                {
                    Util.delayMs(1);//延时1个系统粒度
                }
            }
            return 1;
        }

        public int close_get_by_my_thread(uint timeout)
        {
            // Temperature values are reset to a new array of 16 zeros before the polling thread is
            // stopped.
            UtilParam.TEMPERATURE_VALS = new double[16];
            for (int i= 0; i < UtilParam.TEMPERATURE_VALS.Length; i++)
            {
                UtilParam.TEMPERATURE_VALS[i] = 0;
            }

            // Each pass calls Abort on get_by_my_thread while it is alive and returns 1 (with
            // get_by_my_status 1) once it is no longer alive. If cnt reaches timeout first, it
            // posts a failure and returns 0, so timeout 0 fails at once when a thread object
            // exists. With a null thread it sets status 1, waits 50 ms and returns 1.
            uint cnt = 0;
            cnt = 0;
            while (get_by_my_thread != null)
            {
                if (cnt == timeout)
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_operate_failed"),Color.Red);
                    return 0;
                }
                if (get_by_my_thread.IsAlive)
                {
                    get_by_my_thread.Abort();
                }
                else
                {
                    get_by_my_status = 1;
                    return 1;
                }
                cnt++;
                Thread.Sleep(1);
            }
     
            get_by_my_status = 1;
            Thread.Sleep(50);
            return 1;
        }
        /// <summary>
        /// 获取保持寄存器值--9001 
        /// </summary>
        /// <param name="device_addr"></param>
        /// <param name="reg_addr"></param>
        /// <param name="data"></param>
        /// <param name="time_out"></param>
        /// <returns></returns>
        private int Read_One_Hold_REG(byte device_addr, uint reg_addr, ref byte[] data, uint time_out)
        {
            // Sends a Modbus RTU read-holding-registers request for one register: address,
            // function code, register high/low, count high/low, CRC. It returns 1 and the whole
            // reply frame in data, or 0 after posting a status. Unlike Read_Many_Hold_REG, it
            // keeps the existing usb_recv_frame array.
            uint reg_num = 1;
            try
            {
                // A reply holds address, function, byte count, reg_num*2 data bytes and 2 CRC
                // bytes. For one register that is 1*2+5 = 7 bytes.
                uint calLength = reg_num * 2 + 5;
                byte[] send_data = new byte[8];
                send_data[0] = device_addr;
                send_data[1] = UtilParam.MB_READ_HOLDING_REG;
                send_data[2] = (byte)(reg_addr >> 8);
                send_data[3] = (byte)reg_addr;
                send_data[4] = (byte)(reg_num >> 8);
                send_data[5] = (byte)reg_num;
                // The CRC routine is given the whole array, with its last two bytes still zero,
                // and its two result bytes are stored in the order [1] then [0]. The reply check
                // below calls it the same way and compares in the same order.
                byte[] crc_value_arr = CRC.CRC16_Method_2(send_data);
                send_data[6] = crc_value_arr[1];//rtu 协议 需要反转validate
                send_data[7] = crc_value_arr[0];//rtu 协议 需要反转validate
                // The counters are reset before the write so the receive thread starts the reply
                // at index 0. Resetting them after the write could discard the first bytes of a
                // quick reply.
                UtilParam.REV_LEN = 0;
                usb_recv_index = 0;
                serialPort.Write(send_data, 0, send_data.Length);
                write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_data));
                // The return value is not used; the length test on REV_LEN below decides the
                // outcome.
                is_timeout_operate(calLength, time_out);//响应
                if (UtilParam.REV_LEN > 0)
                    write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.REV_LEN));

                // A Modbus exception reply is 5 bytes, so for a one-register read (7 expected) it
                // ends here as a timeout.
                if (UtilParam.REV_LEN != calLength)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                    return 0;
                }
                else
                {
                    byte[] return_data = new byte[UtilParam.REV_LEN];
                    for (int i = 0; i < UtilParam.REV_LEN; i++)
                    {
                        return_data[i] = usb_recv_frame[i];

                    }
                    //CRC 验证
                    crc_value_arr = CRC.CRC16_Method_2(return_data);
                    // The reply's last byte must equal element 0 of the CRC result and the byte
                    // before it element 1, the same swapped order used when sending.
                    if (return_data[UtilParam.REV_LEN - 1] != crc_value_arr[0] || return_data[UtilParam.REV_LEN - 2] != crc_value_arr[1])
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                        return 0;
                    }
                    // Address and function code must echo the request; any other frame of the
                    // right length is rejected.
                    if (return_data[0] == device_addr && return_data[1] == UtilParam.MB_READ_HOLDING_REG)
                    {
                        // data receives the full frame, header and CRC included, so the register
                        // bytes start at index 3.
                        data = return_data;
                        return 1;
                    }
                    else
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                        return 0;
                    }
                }
            }
            catch (Exception e)
            {
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_read_error"), Color.Red);
                return 0;
            }
        }
        /// <summary>
        /// 获取多个保持寄存器
        /// </summary>
        /// <param name="device_addr"></param>
        /// <param name="start_addr"></param>
        /// <param name="reg_num"></param>
        /// <param name="data"></param>
        /// <param name="time_out"></param>
        /// <returns></returns>
        private int Read_Many_Hold_REG(byte device_addr, uint start_addr, uint reg_num, ref byte[] data, uint time_out)
        {
            // Same exchange as Read_One_Hold_REG for reg_num registers, but with distinct results:
            // 1 success, -1 wrong length or timeout, -2 CRC mismatch, -3 address or function
            // mismatch, -4 exception. For reg_num 10 the expected reply is 10*2+5 = 25 bytes.
            try
            {
                uint calLength = reg_num * 2 + 5;
                byte[] send_data = new byte[8];
                send_data[0] = device_addr;
                send_data[1] = UtilParam.MB_READ_HOLDING_REG;
                send_data[2] = (byte)(start_addr >> 8);
                send_data[3] = (byte)start_addr;
                send_data[4] = (byte)(reg_num >> 8);
                send_data[5] = (byte)reg_num;
                byte[] crc_value_arr = CRC.CRC16_Method_2(send_data);
                send_data[6] = crc_value_arr[1];//rtu 协议 需要反转validate
                send_data[7] = crc_value_arr[0];//rtu 协议 需要反转validate
                // A new receive buffer replaces the one the receive thread writes into. This
                // happens before the write, so the reply lands in the new array.
                usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];
                UtilParam.REV_LEN = 0;
                usb_recv_index = 0;
                serialPort.Write(send_data, 0, send_data.Length);

                write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_data));
                is_timeout_operate(calLength, time_out);//响应
                if (UtilParam.REV_LEN > 0)
                    write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.REV_LEN));

                if (UtilParam.REV_LEN != calLength)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                    return -1;
                }
                else
                {
                    byte[] return_data = new byte[UtilParam.REV_LEN];
                    for (int i = 0; i < UtilParam.REV_LEN; i++)
                    {
                        return_data[i] = usb_recv_frame[i];

                    }
                    //CRC 验证
                    crc_value_arr = CRC.CRC16_Method_2(return_data);
                    if (return_data[UtilParam.REV_LEN - 1] != crc_value_arr[0] || return_data[UtilParam.REV_LEN - 2] != crc_value_arr[1])
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                        return -2;
                    }
                    if (return_data[0] == device_addr && return_data[1] == UtilParam.MB_READ_HOLDING_REG)
                    {
                        data = return_data;
                        return 1;
                    }
                    else
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                        return -3;
                    }
                }
            }
            catch (Exception e)
            {
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_read_error"), Color.Red);
                return -4;
            }
        }
        /// <summary>
        /// Same request, checks and result codes as Read_Many_Hold_REG. The TX and RX logging
        /// happens only when IS_SHOW_GET_T is set.
        /// </summary>
        private int Read_Many_Hold_REG_Debug(byte device_addr, uint start_addr, uint reg_num, ref byte[] data, uint time_out)
        {
            try
            {
                uint calLength = reg_num * 2 + 5;
                byte[] send_data = new byte[8];
                send_data[0] = device_addr;
                send_data[1] = UtilParam.MB_READ_HOLDING_REG;
                send_data[2] = (byte)(start_addr >> 8);
                send_data[3] = (byte)start_addr;
                send_data[4] = (byte)(reg_num >> 8);
                send_data[5] = (byte)reg_num;
                byte[] crc_value_arr = CRC.CRC16_Method_2(send_data);
                send_data[6] = crc_value_arr[1];//rtu 协议 需要反转validate
                send_data[7] = crc_value_arr[0];//rtu 协议 需要反转validate
                usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];
                UtilParam.REV_LEN = 0;
                usb_recv_index = 0;

                serialPort.Write(send_data, 0, send_data.Length);
                if(UtilParam.IS_SHOW_GET_T)
                write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_data));
                is_timeout_operate(calLength, time_out);//响应
                if (UtilParam.IS_SHOW_GET_T) {
                    if (UtilParam.REV_LEN > 0)
                        write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.REV_LEN));
                }
                if (UtilParam.REV_LEN != calLength)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                    return -1;
                }
                else
                {
                    byte[] return_data = new byte[UtilParam.REV_LEN];
                    for (int i = 0; i < UtilParam.REV_LEN; i++)
                    {
                        return_data[i] = usb_recv_frame[i];

                    }
                    //CRC 验证
                    crc_value_arr = CRC.CRC16_Method_2(return_data);
                    if (return_data[UtilParam.REV_LEN - 1] != crc_value_arr[0] || return_data[UtilParam.REV_LEN - 2] != crc_value_arr[1])
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                        return -2;
                    }
                    if (return_data[0] == device_addr && return_data[1] == UtilParam.MB_READ_HOLDING_REG)
                    {
                        data = return_data;
                        return 1;
                    }
                    else
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                        return -3;
                    }
                }

            }
            catch (Exception e)
            {
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_read_error"), Color.Red);
                return -4;
            }
        }

        private int Read_One_Input_REG(byte device_addr, uint reg_addr, ref byte[] data, uint time_out)
        {
            return 0;
        }

        /// <summary>
        /// 获取微秒级时间戳
        /// </summary>
        /// <returns></returns>
        private static long GetCurrentMicrosecondTimestamp()
        {
            // Converts Stopwatch ticks to microseconds, multiplying before dividing to keep
            // precision. For example, Frequency 10,000,000 and counter 25,000,000 give
            // 25,000,000*1,000,000/10,000,000 = 2,500,000 µs.
            long counter = Stopwatch.GetTimestamp();
            return counter * 1000000 / Stopwatch.Frequency;
        }
        /// <summary>
        /// Reads input registers (MB_READ_INPUT_REG) by polling the port itself instead of waiting
        /// on the receive thread. It reuses the fields send_data_, crc_value_arr_,
        /// usb_recv_frame_temp and stopwatch rather than allocating new ones. The wait ends when
        /// REV_LEN equals the expected length or the stopwatch reaches UtilParam.TIMEOUT_VAL
        /// milliseconds. It returns 1 with the full reply frame, or 0 after setting wait_thread_get
        /// to 500.
        /// </summary>
        private int Read_Many_Input_REG_DEBUG(byte device_addr, uint start_addr, uint reg_num, ref byte[] data, uint time_out)
        {
            try
            {
                // The background receiver is paused for the duration of this call and this loop
                // reads the port itself; if both read at once the bytes of one reply would be
                // split between them. It is re-enabled on the normal path below and in the catch
                // block.
                UtilParam.is_use_rev_thread = false;
                uint calLength = reg_num * 2 + 5;
                send_data_[0] = device_addr;
                send_data_[1] = UtilParam.MB_READ_INPUT_REG;
                send_data_[2] = (byte)(start_addr >> 8);
                send_data_[3] = (byte)start_addr;
                send_data_[4] = (byte)(reg_num >> 8);
                send_data_[5] = (byte)reg_num;
                crc_value_arr_ = CRC.CRC16_Method_2(send_data_);
                send_data_[6] = crc_value_arr_[1];//rtu 协议 需要反转validate
                send_data_[7] = crc_value_arr_[0];//rtu 协议 需要反转validate
                UtilParam.REV_LEN = 0;
                usb_recv_index = 0;
                // This first stopwatch run covers only the write and the flush of the request.
                stopwatch.Reset();
                stopwatch.Start();
                serialPort.BaseStream.Write(send_data_, 0, send_data_.Length);
                serialPort.BaseStream.Flush();//allows code to block until TX queue is empty
                stopwatch.Stop();
                if (UtilParam.IS_SHOW_GET_T)
                    write_rec_debug(Util.getTime() + "-TX:=" + Util.ByteToHexStrTrim(send_data_, send_data_.Length));

                // Restarted so the elapsed time compared with TIMEOUT_VAL counts only the wait for
                // the reply.
                stopwatch.Reset();
                stopwatch.Start();
               
                // The loop has no sleep, so it polls continuously and keeps a CPU core busy until
                // the reply is complete or the timeout passes. If the port closes meanwhile, it
                // keeps looping until the timeout.
                while (true)
                {
                    if (serialPort != null && serialPort.IsOpen)
                    {
                        usb_recv_len = serialPort.BytesToRead;
                        if (usb_recv_len > 0)
                        {
                            //获取数据，并存储到接受数组
                            serialPort.Read(usb_recv_frame_temp, 0, usb_recv_len);
                            for (int i = 0; i < usb_recv_len; i++)
                            {
                                usb_recv_frame[usb_recv_index++] = usb_recv_frame_temp[i];
                            }
                            UtilParam.REV_LEN += usb_recv_len;
                        }

                    }
                    if (UtilParam.REV_LEN == calLength)
                    {
                        stopwatch.Stop();
                        break;
                    }
                    else if (stopwatch.ElapsedMilliseconds >= UtilParam.TIMEOUT_VAL)
                    {
                        stopwatch.Stop();
                        break;
                    }
                }
                // The background receiver is switched back on as soon as the loop ends, before the
                // reply is checked.
                UtilParam.is_use_rev_thread = true;
                if (UtilParam.REV_LEN > 0) {
                    if (UtilParam.IS_SHOW_GET_T)
                        write_rec_debug(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.REV_LEN));
                }
               
                if (UtilParam.REV_LEN != calLength)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                    // Every failure path sets wait_thread_get to 500, and success leaves it
                    // unchanged.
                    wait_thread_get = 500;
                    return 0;
                }
                else
                {
                    byte[] return_data_ = new byte[UtilParam.REV_LEN];
                    for (int i = 0; i < UtilParam.REV_LEN; i++)
                    {
                        return_data_[i] = usb_recv_frame[i];

                    }
                    //CRC 验证
                    crc_value_arr_ = CRC.CRC16_Method_2(return_data_);
                    // Same CRC order as the holding-register reads: the last byte against element
                    // 0, the byte before it against element 1.
                    if (return_data_[UtilParam.REV_LEN - 1] != crc_value_arr_[0] || return_data_[UtilParam.REV_LEN - 2] != crc_value_arr_[1])
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                        wait_thread_get = 500;
                        return 0;
                    }
                    if (return_data_[0] == device_addr && return_data_[1] == UtilParam.MB_READ_INPUT_REG)
                    {
                        data = return_data_;
                        return 1;
                    }
                    else
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                        wait_thread_get = 500;
                        return 0;
                    }
                }
            }
            catch (Exception e)
            {
                UtilParam.is_use_rev_thread = true;
                // An exception whose message equals the localized thread-abort text, or whose
                // HResult equals the listed value, returns 0 without posting a status. This covers
                // the polling thread being stopped through close_get_by_my_thread.
                if (e.Message.Equals(LocalizationManager.GetString("form1_正在中止线程_58ae15_lang")) ||
                    e.HResult == -2146233040
                    ) {
                    wait_thread_get = 500;
                    return 0;
                }
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_read_error")+e.Message, Color.Red);
                wait_thread_get = 500;
                return 0; 
            }
        }

        /// <summary>
        /// Reads "key:value" lines from the quantity settings file, creating the folder and an
        /// empty file when missing. Returns 1 on success or nothing to
        /// load, -1 on malformed content.
        /// </summary>
        public int Read_File_to_QuanSet()
        {
            try {
                // The folder, then an empty settings file, are created when missing, so a first
                // run reads nothing and returns 1.
                string qs_url = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_Folder_QuantitySet_URL;
                if (!System.IO.Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    System.IO.Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                }

                if (!System.IO.File.Exists(qs_url))
                {
                    //文件不存在创建并为空
                    FileStream fs = new FileStream(qs_url, FileMode.Create, FileAccess.Write);
                    StreamWriter stream_writer = new StreamWriter(fs);
                    fs.Flush();
                    fs.Close();
                }
                string realText = "";
                Dictionary<string, string> d = new Dictionary<string, string>();
                StreamReader sr = null;
                try
                {
                    // Each line is split at its first ':' into key and value. A duplicate key or a
                    // line without ':' throws, and the catch ends reading while keeping the
                    // entries already added.
                    sr = new StreamReader(qs_url, Encoding.UTF8);
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        realText = line.ToString();
                        // IndexOf returns -1 when there is no ':', and Substring(0, -1) then
                        // throws ArgumentOutOfRangeException.
                        realText.Substring(0, realText.IndexOf(":"));
                        // For "quantitySet_is_use_chl0_str:True" the key is
                        // quantitySet_is_use_chl0_str and the value is True. Later colons stay in
                        // the value, so "a:b:c" gives key a and value b:c.
                        d.Add(
                            realText.Substring(0, realText.IndexOf(":")),
                            realText.Substring(realText.IndexOf(":") + 1, realText.Length - realText.IndexOf(":") - 1)
                            );
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(2);
                }
                finally
                {
                    if (sr != null)
                        sr.Close();
                }
                try
                {
                    // realText holds the last line read. When that line is empty (an empty file,
                    // or a blank final line), nothing is applied and the method returns 1.
                    if (!realText.Equals(""))
                    {//传感器设置
                        string val_d;
                        d.TryGetValue("quantitySet_is_use_chl0_str", out val_d);
                        if (val_d != null)
                        {
                            try
                            {
                                // Only the exact text "True" changes the flag. Any other value
                                // leaves it as it was instead of setting it false.
                                if (val_d.Equals("True"))
                                {
                                    UtilParam.quantitySet_is_use_chl0 = true;
                                }
                            }
                            catch (Exception e)
                            {

                            }

                        }
                          
                        string val_;
                        d.TryGetValue("quantity_sets_str", out val_);
                        if (val_ != null)
                        {
                            try
                            {
                                if (!val_.Equals(""))
                                {

                                    // The value must hold exactly 16 entries separated by '|',
                                    // each written as name,k,b,unit,is_all_str. Any other count
                                    // returns -1 with nothing applied. An entry without exactly 5
                                    // fields leaves its slot null.
                                    string[] vals = val_.Split('|');
                                    if (vals.Length != 16)
                                    {
                                        return -1;
                                    }
                                    string[] vals_;
                                    entity.QuantitySet[] quantity_sets = new entity.QuantitySet[16];
                                    for (int i = 0; i < vals.Length; i++)
                                    {
                                        vals_ = vals[i].Split(',');
                                        if (vals_.Length != 5)
                                        {
                                            continue;
                                        }
                                        quantity_sets[i] = new entity.QuantitySet();
                                        quantity_sets[i].name = vals_[0];
                                        quantity_sets[i].k = Convert.ToDouble(vals_[1]);
                                        quantity_sets[i].b = Convert.ToDouble(vals_[2]);
                                        quantity_sets[i].unit = vals_[3];
                                        quantity_sets[i].is_all_str = vals_[4];
                                    }
                                    // The whole array is assigned only after all 16 entries are
                                    // parsed, so readers never see a half-filled set.
                                    UtilParam.quantitySets = quantity_sets;
                                }
                            }
                            catch (Exception e)
                            {
                                return -1;
                            }
                        }
                    }
                    return 1;
                }catch(Exception e)
                {
                    return -1;
                }
                 
            }
            catch (Exception e) {
                return -1;
            }
        }

        #region 时间戳实现定时器的需求

        public void start_cur_timestamp()
        {
            try
            {
                // The shared timestamp is seeded with the current time, and a 1 ms precision timer
                // then calls Increment on every tick. Later reads therefore give the seed advanced
                // once per tick. A failure is reported through write_lb_status_delegate, which
                // shows the text only while connected.
                mTimer = new DAM_pro.Tool.PrecisionTimer.Timer();
                AtomiCurAppTimestamp.CUR_APP_TIMESTAMP = Util.GetCurrentTimestamp();
                mTimer.Period = 1;
                mTimer.Tick += OnTimerTick;
                mTimer.Start();
            }
            catch (Exception e)
            {
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_timestamp_error_start"), Color.Red);
            }
        }
        private void OnTimerTick(object sender, EventArgs e)
        {
            // Called on each timer tick; the value moves only through Increment, once per tick.
            AtomiCurAppTimestamp.Increment();
        }
        public void stop_cur_timestamp()
        {
            try
            {
                // Stops the timer created by start_cur_timestamp and then disposes it. If mTimer
                // was never created, the exception is caught and an error status is posted.
                mTimer.Stop();
                mTimer.Dispose();
            }
            catch (Exception e)
            {
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_timestamp_error_stop"), Color.Red);
            }
        }
        #endregion
    }


}
