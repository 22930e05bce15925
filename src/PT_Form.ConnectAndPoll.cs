/*
 * Connects to and disconnects from a device over a serial port or a network link, starts a
 * background poll of its readings, and switches the form between a dark and a default colour
 * scheme. btn_con_Click toggles on UtilParam.CONSTATUS. To connect, it validates the device
 * address, opens the transport, locks the settings controls, sets CONSTATUS to 1 and starts
 * readData_Thread_m. That thread marshals onto the UI thread and calls read_dev_btn_Click, which
 * runs read_dev_m on a worker thread. After a successful info read, read_dev_m launches get_by_my
 * as the polling loop. To disconnect, it clears UtilParam.GET_BY_IS_STOP so that loop ends, closes
 * the transport and unlocks the controls.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.entity;
using DAM_pro.Net_.TcpClient_;
using System.Runtime.InteropServices.ComTypes;
using System.Media;
using System.Drawing.Text;
using DAM_pro.Tool;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {

        /// <summary>
        /// Click handler for the connect button: a click connects when CONSTATUS is 0, and the next
        /// click disconnects. UtilParam.DEV_CON_TYPE picks the serial branch (0) or the network
        /// branch (1); any other value makes the click do nothing. An exception in either branch
        /// ends in a red status message with the exception text appended, and whatever state was
        /// reached before the throw is left as it is.
        /// </summary>
        private void btn_con_Click(object sender, EventArgs e)
        {

            if (UtilParam.DEV_CON_TYPE == 0)
            {
                try
                {


                    //如果窗体没有连接
                    if (UtilParam.CONSTATUS == 0)
                    {
                        //连接窗体
                        try
                        {
                            // Control.Invoke runs the delegate synchronously, so slave_val is
                            // filled in before the range check below. Text that does not parse,
                            // such as "abc" or an empty box, becomes 1 and the box is rewritten to
                            // "1", so it then passes the check.
                            int slave_val = 0;
                            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                            {
                                try
                                {
                                    slave_val = Convert.ToInt32(txt_slave.Text);
                                }
                                catch (Exception e1)
                                {
                                    slave_val = 1;
                                    txt_slave.Text = "1";
                                }
                            }));

                            // Only addresses 1 to 255 are accepted. Entering "0" or "300" shows
                            // the out-of-range message with a delay time of 1000, puts the cursor
                            // back in the box and returns before any port is touched.
                            if (slave_val < 1 || slave_val > 255)
                            {
                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {

                                    Lb_status lg = new Lb_status();
                                    lg.color = Color.Red;
                                    lg.status_text = LocalizationManager.GetString("form1_设备地址超出范围_cf40a4_lang");
                                    lg.delay_time = 1000;
                                    show_lb_status_thread(lg);
                                    txt_slave.Select();
                                }));
                                return;
                            }

                        }
                        catch (Exception e1)
                        {

                            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                            {

                                Lb_status lg = new Lb_status();
                                lg.color = Color.Red;
                                lg.status_text = LocalizationManager.GetString("form1_设备地址异常_b267a2_lang");
                                lg.delay_time = 1000;
                                show_lb_status_thread(lg);

                            }));
                            return;
                        }



                        init_param();

                        // The chosen port settings are copied into shared UtilParam fields before
                        // the port is built. A baud text that is not a whole number makes
                        // Convert.ToInt32 throw, which the outer catch reports as a connection
                        // error while CONSTATUS is still 0.
                        UtilParam.CUR_UART = cm_serialport.Text;
                        UtilParam.CUR_BAUD = Convert.ToInt32(com_baudrate_show.Text);
                        UtilParam.CUR_PARITY = comParityBits.Text;
                        UtilParam.CUR_DATABITS = comDataBits.Text;
                        UtilParam.CUR_STOPBITS = comStopBits.Text;

                        //波特率
                        serialPort = new SerialPort(cm_serialport.Text);
                        serialPort.BaudRate = UtilParam.CUR_BAUD;

                        // Parity, stop bits and data bits are matched by exact text. Text that
                        // matches none of the listed choices leaves the SerialPort default of no
                        // parity, one stop bit and eight data bits.
                        if (UtilParam.CUR_PARITY.Equals("NONE"))
                        {
                            serialPort.Parity = Parity.None;
                        }
                        else if (UtilParam.CUR_PARITY.Equals("ODD"))
                        {
                            serialPort.Parity = Parity.Odd;
                        }
                        else if (UtilParam.CUR_PARITY.Equals("EVEN"))
                        {
                            serialPort.Parity = Parity.Even;
                        }
                        //停止位
                        if (UtilParam.CUR_STOPBITS.Equals("1"))
                        {
                            serialPort.StopBits = StopBits.One;
                        }
                        else if (UtilParam.CUR_STOPBITS.Equals("1.5"))
                        {
                            serialPort.StopBits = StopBits.OnePointFive;
                        }
                        else if (UtilParam.CUR_STOPBITS.Equals("2"))
                        {
                            serialPort.StopBits = StopBits.Two;
                        }
                        //数据位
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





                        // DTR and RTS are only ever switched on here; when the saved setting is
                        // off, the SerialPort default of off is kept.
                        if (UtilParam.comConSet.DtrEnable)
                        {
                            serialPort.DtrEnable = true;
                        }

                        if (UtilParam.comConSet.RtsEnable)
                        {
                            serialPort.RtsEnable = true;
                        }

                        // The saved handshake is an index from 0 to 3; any other number keeps the
                        // SerialPort default of no handshake.
                        switch (UtilParam.comConSet.Handshake)
                        {
                            case 0:
                                serialPort.Handshake = Handshake.None;
                                break;
                            case 1:
                                serialPort.Handshake = Handshake.XOnXOff;
                                break;
                            case 2:
                                serialPort.Handshake = Handshake.RequestToSend;
                                break;
                            case 3:
                                serialPort.Handshake = Handshake.RequestToSendXOnXOff;
                                break;
                        }


                        // Reads and writes give up after 6000 ms, and the driver's receive buffer
                        // is set to 20480 bytes.
                        serialPort.WriteTimeout = 6000;
                        serialPort.ReadTimeout = 6000;
                        serialPort.ReadBufferSize = 20480;
                        // If Open throws, for example because the port is missing or in use,
                        // control jumps to the outer catch before CONSTATUS is set. The form
                        // therefore stays disconnected and the next click tries again.
                        serialPort.Open();
                        UtilParam.is_use_rev_thread = true;
                        // Bytes already waiting in the input buffer are thrown away before the
                        // receive thread starts.
                        serialPort.DiscardInBuffer();
                        btn_con.BackColor = Color.GreenYellow;
                        // From here on the link counts as open: read_dev_btn_Click refuses to read
                        // while CONSTATUS is 0, and the next click on this button takes the
                        // disconnect branch.
                        UtilParam.CONSTATUS = 1;
                        UpdateBtnConText();
                        // The port settings, the address box and the connection-type selectors
                        // stay disabled until disconnect, so the values copied into UtilParam
                        // above cannot change under an open port.
                        cm_serialport.Enabled = false;
                        com_baudrate_show.Enabled = false;
                        comDataBits.Enabled = false;
                        comParityBits.Enabled = false;
                        comStopBits.Enabled = false;
                        txt_slave.Enabled = false;
                        pictureBox_reflash.Enabled = false;
                        cmb_commu_type.Enabled = false;
                        this.rb_commu_type_uart_lang.Enabled = false;
                        this.rb_commu_type_net_lang.Enabled = false;

                        // This loop spins with no sleep while an earlier receive thread still
                        // reports thread_usb_recv_status, repeatedly asking it to stop through
                        // thread_usb_recv_run_status. The run flag is then raised again and a new
                        // Thread_usb_recv is started.
                        while (thread_usb_recv_status)
                        {
                            thread_usb_recv_run_status = false;
                        }
                        thread_usb_recv_run_status = true;
                        rev_by_my = new Thread(Thread_usb_recv);
                        rev_by_my.Start();
                        // The 16 readings start at zero for the new session.
                        UtilParam.TEMPERATURE_VALS = new double[16];
                        if (UtilParam.CONSTATUS == 1)
                        {//连接成功

                            // The device-info read is started from a separate thread. Its Invoke
                            // calls have to wait for the UI thread, so they run only after this
                            // click handler has returned.
                            Thread sr = new Thread(readData_Thread_m);
                            sr.Start();

                        }
                    }
                    else
                    {//如果窗体连接
                     //关闭窗体
                        UtilParam.GET_BY_IS_STOP = 0;
                        // GET_BY_IS_STOP was cleared just above, so get_by_my stops after its
                        // current pass. The readings array is reset here and set to null once the
                        // controls are unlocked.
                        UtilParam.TEMPERATURE_VALS = new double[16];

                        // Passing 0 lets close_dev_con report a failure in the status label.
                        close_dev_con(0);
                        UtilParam.GET_DATA_STATUS = 0;
                        UtilParam.IS_STOP_CALI = 1;
                        // The same controls that were locked on connect are unlocked here, so the
                        // serial settings can be edited again.
                        cm_serialport.Enabled = true;
                        com_baudrate_show.Enabled = true;
                        comDataBits.Enabled = true;
                        comParityBits.Enabled = true;
                        comStopBits.Enabled = true;
                        txt_slave.Enabled = true;
                        pictureBox_reflash.Enabled = true;
                        cmb_commu_type.Enabled = true;
                        this.rb_commu_type_uart_lang.Enabled = true;
                        this.rb_commu_type_net_lang.Enabled = true;
                        UtilParam.TEMPERATURE_VALS = null;

                    }
                }
                catch (Exception st)
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_connection_error") + st.Message, Color.Red);

                }
            }
            else if (UtilParam.DEV_CON_TYPE == 1)
            {

                // The network branch applies the same address check as the serial branch, but to
                // txt_net_dev_addr. It then sets up one of three transports chosen by
                // com_net_con_type.
                try
                {

                    //如果窗体没有连接
                    if (UtilParam.CONSTATUS == 0)
                    {
                        //连接窗体
                        try
                        {
                            int slave_val = 0;
                            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                            {
                                try
                                {
                                    slave_val = Convert.ToInt32(txt_net_dev_addr.Text);
                                }
                                catch (Exception e1)
                                {
                                    slave_val = 1;
                                    txt_net_dev_addr.Text = "1";
                                }
                            }));

                            if (slave_val < 1 || slave_val > 255)
                            {
                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {

                                    Lb_status lg = new Lb_status();
                                    lg.color = Color.Red;
                                    lg.status_text = LocalizationManager.GetString("form1_设备地址超出范围_cf40a4_lang");

                                    lg.delay_time = 1000;
                                    show_lb_status_thread(lg);
                                    txt_net_dev_addr.Select();
                                }));
                                return;
                            }

                        }
                        catch (Exception e1)
                        {

                            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                            {

                                Lb_status lg = new Lb_status();
                                lg.color = Color.Red;
                                lg.status_text = LocalizationManager.GetString("form1_设备地址异常_b267a2_lang");
                                lg.delay_time = 1000;
                                show_lb_status_thread(lg);

                            }));
                            return;
                        }



                        init_param();

                        // NET_MODE selects the transport below: 0 connects as a TCP client, 1
                        // opens a server through OpenServer, and 2 opens a UDP client through
                        // open_udp_client. MODBUS_TYPE is only stored here.
                        UtilParam.NET_MODE = com_net_con_type.SelectedIndex;
                        UtilParam.MODBUS_TYPE = com_net_mode.SelectedIndex;
                        // The "send to" selector is locked for every mode and unlocked again only
                        // after the server mode has started.
                        com_net_client.Enabled = false;//发送到

                        if (UtilParam.NET_MODE == 0)
                        {
                            string remote_con_addr = "";
                            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                            {
                                // Host and port are joined with ':' and split again below, so the
                                // format checks all run on one string.
                                remote_con_addr = com_net_remote_addr.Text + ":" + txt_net_remote_port.Text;
                            }));


                            if (remote_con_addr.Equals(""))
                            {
                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {
                                    lb_status.Text = LocalizationManager.GetString("lb_status_input_remote_addr_simple");
                                    lb_status.ForeColor = Color.Red;

                                }));
                                return;
                            }
                            string[] spiltIpAddrPort = remote_con_addr.Split(':');
                            if (spiltIpAddrPort.Length != 2)
                            {
                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {
                                    lb_status.Text = LocalizationManager.GetString("lb_status_remote_port_format_error");
                                    lb_status.ForeColor = Color.Red;

                                }));

                                return;
                            }
                            if (!Util.IsValidIPv4(spiltIpAddrPort[0]))
                            {
                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {
                                    lb_status.Text = LocalizationManager.GetString("lb_status_remote_ip_format_error");
                                    lb_status.ForeColor = Color.Red;

                                }));
                                return;
                            }
                            try
                            {

                                UtilParam.TARGET_IP = spiltIpAddrPort[0];
                                // Port text that is not a whole number throws here and is reported
                                // as a port format error.
                                UtilParam.TARGET_PORT = Convert.ToInt32(spiltIpAddrPort[1]);
                            }
                            catch (Exception e1)
                            {
                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {
                                    lb_status.Text = LocalizationManager.GetString("lb_status_remote_port_format_error");
                                    lb_status.ForeColor = Color.Red;

                                }));
                                return;
                            }


                            // While the connect attempt runs, the button is disabled and the label
                            // shows "connecting" in orange; both outcomes below re-enable the
                            // button.
                            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                            {
                                btn_con.Enabled = false;
                                lb_status.Text = LocalizationManager.GetString("lb_status_connecting");
                                lb_status.ForeColor = Color.Orange;
                            }));


                            try
                            {
                                // Any exception from building or connecting the client is turned
                                // into a null client, so every connection failure is handled in
                                // one place by the null check below.
                                UtilParam.TCPCLIENT = new TcpClientWithTimeout(UtilParam.TARGET_IP, UtilParam.TARGET_PORT, 100).Connect();

                            }
                            catch (Exception e1)
                            {

                                UtilParam.TCPCLIENT = null;
                            }
                            if (UtilParam.TCPCLIENT != null)
                            {
                                string localAdd = UtilParam.TCPCLIENT.Client.LocalEndPoint.ToString();
                                int len = localAdd.Length;
                                int pos = localAdd.IndexOf(":") + 1;
                                string port = localAdd.Substring(pos, len - pos);
                                string ip = localAdd.Substring(0, pos - 1);

                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {
                                    lb_status.Text = LocalizationManager.GetString("lb_status_connect_success");
                                    lb_status.ForeColor = Color.Green;
                                    btn_con.Enabled = true;
                                }));

                                // Sends that cannot complete within 1000 ms time out.
                                UtilParam.TCPCLIENT.SendTimeout = 1000;




                                // TcpClientTool is given the client and this form before
                                // thread_receive_Data runs, so both are in place when receiving
                                // begins.
                                TcpClientTool.tcpClient = UtilParam.TCPCLIENT;
                                TcpClientTool.mainForm = this;
                                TcpClientTool.thread_receive_Data();
                                // Automatic reconnection follows the checkbox; get_by_my shows its
                                // reconnecting message only when this flag is true.
                                UtilParam.TIMEOUT_TCP_CLIENT_ENABLE = false;
                                if (cb_enable_con_lang.Checked)
                                {
                                    UtilParam.TIMEOUT_TCP_CLIENT_ENABLE = true;
                                }


                            }
                            else
                            {

                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {
                                    lb_status.Text = LocalizationManager.GetString("lb_status_connect_failed");
                                    lb_status.ForeColor = Color.Red;
                                    // On failure the method returns with CONSTATUS still 0 and the
                                    // address and port boxes still editable, so the user can
                                    // correct them and click again.
                                    btn_con.BackColor = Color.Gainsboro;
                                    btn_con.Enabled = true;
                                }));


                                return;
                            }
                        }
                        else if (UtilParam.NET_MODE == 1)
                        {


                            // BACK_RESULT is reset to 0 before OpenServer, and a non-zero value
                            // afterwards is taken as success. Without the reset, a value left over
                            // from an earlier attempt could pass the test below.
                            UtilParam.BACK_RESULT = 0;


                            OpenServer();
                            if (UtilParam.BACK_RESULT == 0)
                            {
                                return;
                            }


                            com_net_client.Enabled = true;//开启发送到
                        }
                        else if (UtilParam.NET_MODE == 2)
                        {
                            // The UDP client uses the same BACK_RESULT pattern: a value still 0
                            // after open_udp_client ends the click with the link closed.
                            UtilParam.BACK_RESULT = 0;
                            open_udp_client();
                            if (UtilParam.BACK_RESULT == 0)
                            {
                                return;
                            }

                        }
                        // This point is reached only after one of the three transports is set up;
                        // every mode locks the same network settings and marks the link open.
                        cb_enable_con_lang.Enabled = false;
                        com_net_con_type.Enabled = false;//TCP通信
                        com_net_mode.Enabled = false;
                        com_net_local_addr.Enabled = false;
                        txt_net_local_port.Enabled = false;
                        com_net_remote_addr.Enabled = false;
                        txt_net_remote_port.Enabled = false;
                        cmb_commu_type.Enabled = false;
                        this.rb_commu_type_uart_lang.Enabled = false;
                        this.rb_commu_type_net_lang.Enabled = false;
                        txt_slave.Enabled = false;
                        UtilParam.TIMEOUT_TCP_CLIENT_ENABLE = cb_enable_con_lang.Checked;
                        txt_net_dev_addr.Enabled = false;
                        btn_con.BackColor = Color.GreenYellow;
                        UtilParam.CONSTATUS = 1;
                        UpdateBtnConText();
                        UtilParam.TEMPERATURE_VALS = new double[16];
                        // In server mode (NET_MODE 1) no device-info read is started here; the TCP
                        // client and UDP modes start readData_Thread_m as the serial path does.
                        if (UtilParam.CONSTATUS == 1 && UtilParam.NET_MODE != 1)
                        { //连接成功，创建线程
                            Thread sr = new Thread(readData_Thread_m);
                            sr.Start();
                        }

                    }
                    else
                    {
                        //如果窗体连接
                        //关闭窗体
                        UtilParam.GET_BY_IS_STOP = 0;
                        UtilParam.TEMPERATURE_VALS = new double[16];
                        // Polling is stopped through GET_BY_IS_STOP and GET_DATA_STATUS before
                        // close_net_dev_con runs and before the mode-specific socket is closed.
                        UtilParam.GET_DATA_STATUS = 0;
                        close_net_dev_con(0);
                        UtilParam.IS_STOP_CALI = 1;

                        if (UtilParam.NET_MODE == 0)
                        {//tcp client                            
                            // The reconnect and receive threads of TcpClientTool are stopped
                            // before the client is closed. TcpClientTool.tcpClient and
                            // UtilParam.TCPCLIENT were set to the same object when connecting, so
                            // the second Close acts on that object again and is wrapped in a try.
                            TcpClientTool.stop_thread_rest_con();
                            TcpClientTool.close_thread();
                            UtilParam.TIMEOUT_TCP_CLIENT = false;
                            if (TcpClientTool.tcpClient != null)
                            {
                                TcpClientTool.tcpClient.Close();
                            }
                            try
                            {
                                if (UtilParam.TCPCLIENT != null)
                                {
                                    UtilParam.TCPCLIENT.Close();
                                }
                            }
                            catch (Exception e1)
                            {

                            }
                        }
                        else if (UtilParam.NET_MODE == 1)
                        {//tcp server

                            // Server shutdown stops the listening socket, ends the listener thread
                            // with Abort, clears CONSTATUS, and replaces sockets_server with an
                            // empty 99-slot array on the UI thread.
                            if (socketTcpServer != null)
                            {
                                StopServerConnet(socketTcpServer);
                                listenerTh.Abort();//强制结束监听线程

                                UtilParam.CONSTATUS = 0;
                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {
                                    sockets_server = new Socket[99];
                                }));

                            }
                            if (socketTalker != null)
                            {
                                StopServerConnet(socketTalker);
                            }
                        }
                        else if (UtilParam.NET_MODE == 2)
                        {//upd client
                            // For UDP, the socket is closed and CONSTATUS is cleared on the UI
                            // thread.
                            if (socketUdpClient != null)
                            {
                                socketUdpClient.Close();
                                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                                {
                                    UtilParam.CONSTATUS = 0;
                                }));

                            }
                        }

                        UtilParam.TEMPERATURE_VALS = null;
                        com_net_con_type.Enabled = true;
                        com_net_mode.Enabled = true;
                        com_net_client.Enabled = true;
                        com_net_local_addr.Enabled = true;
                        txt_net_local_port.Enabled = true;
                        com_net_remote_addr.Enabled = true;
                        txt_net_remote_port.Enabled = true;
                        cmb_commu_type.Enabled = true;
                        this.rb_commu_type_uart_lang.Enabled = true;
                        this.rb_commu_type_net_lang.Enabled = true;
                        this.cb_enable_con_lang.Enabled = true;
                        txt_slave.Enabled = true;
                        // The value 10 matches none of the modes 0 to 2, so mode tests such as the
                        // TCP-client check in get_by_my stay false until the next connect reads
                        // the mode from com_net_con_type again.
                        UtilParam.NET_MODE = 10;
                        com_net_con_type_Enabled();
                        // The auto-reconnect checkbox is saved before
                        // com_net_con_type_SelectionChangeCommitted is re-run to refresh the
                        // controls and restored afterwards, so the user's choice is kept whatever
                        // that handler does to it.
                        bool enable_con_checked = this.cb_enable_con_lang.Checked;
                        com_net_con_type_SelectionChangeCommitted(null, null);
                        this.cb_enable_con_lang.Checked = enable_con_checked;
                        txt_net_dev_addr.Enabled = true;



                    }
                }
                catch (Exception st)
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_connection_error") + st.Message, Color.Red);

                }



            }
            else
            {

            }
        }
        /// <summary>
        /// Runs on its own thread after a connect. Both steps go through Invoke, so the status text
        /// and read_dev_btn_Click execute on the UI thread, and each waits until the UI thread is
        /// free.
        /// </summary>
        public void readData_Thread_m()
        {


            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
            {
                //连接成功
                write_lb_status(LocalizationManager.GetString("lb_status_reading_info"), Color.Gray);
            }));
            Thread.Sleep(1);
            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
            {
                read_dev_btn_Click(null, null);
            }));

        }
        /// <summary>
        /// Closes the serial port and stops the two background threads tied to it. The poll thread
        /// is aborted and rechecked up to 200 times with a 1 ms sleep between checks. The receive
        /// thread is asked to stop through thread_usb_recv_run_status and waited for in the same
        /// way. If serialPort is null, nothing happens. The button and label are set directly, so
        /// this must run on the UI thread. An exception shows a failure message only when isclose
        /// is 0.
        /// </summary>
        public void close_dev_con(int isclose)
        {
            try
            {
                if (serialPort != null)
                {
                    if (serialPort.IsOpen)
                    {
                        serialPort.DiscardInBuffer();
                        serialPort.Close();
                    }

                    // CONSTATUS is cleared as soon as the port is closed, before the threads are
                    // stopped.
                    UtilParam.CONSTATUS = 0;


                    int nindex = 0;
                    while (get_by_my_thread != null)
                    {
                        if (nindex == 200)
                        {
                            break;
                        }
                        if (get_by_my_thread.IsAlive)
                        {
                            get_by_my_thread.Abort();
                        }
                        else
                        {
                            get_by_my_status = 1;
                            break;
                        }
                        nindex++;
                        Thread.Sleep(1);
                    }
                    // get_by_my_status is set to 1 even when the 200 checks run out with the
                    // thread still alive.
                    get_by_my_status = 1;
                    nindex = 0;
                    while (thread_usb_recv_status)
                    {
                        if (nindex == 200)
                        {
                            break;
                        }

                        thread_usb_recv_run_status = false;
                        nindex++;
                        Thread.Sleep(1);
                    }
                    btn_con.BackColor = Color.PeachPuff;
                    UpdateBtnConText();
                    lb_status.Text = "";

                }
            }
            catch (Exception e)
            {
                if (isclose == 0)
                    write_lb_status(LocalizationManager.GetString("lb_status_close_device_failed"), Color.Red);
            }
        }
        /// <summary>
        /// Can be called from a worker thread, because the text box is written through Invoke with
        /// the current TIMER_TIME.
        /// </summary>
        public void set_text_auto_delay_time()
        {
            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
            {
                txt_auto_read_proqty_time.Text = UtilParam.TIMER_TIME + "";

            }));
        }


        private void cm_serialport_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void com_baudrate_show_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Marking the key as handled blocks typed characters, so data bits, parity and stop bits
        /// can only be chosen from their lists.
        /// </summary>
        private void comDataBits_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comParityBits_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comStopBits_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_slave_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Dark scheme: THEME_T becomes 1, panels, tabs and group boxes get a 64,64,64 grey with
        /// white text, buttons and the menu get grey text, and the debug log is cleared.
        /// </summary>
        private void tsm_show_black_set_Click(object sender, EventArgs e)
        {

            UtilParam.THEME_T = 1;
            p_con_info.BackColor = Color.FromArgb(64, 64, 64);
            p_con_info.ForeColor = Color.White;
            pn_infoshow.BackColor = Color.FromArgb(64, 64, 64);
            pn_infoshow.ForeColor = Color.White;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ForeColor = Color.White;

            gb_dev_info_lang.ForeColor = Color.White;


            gb_param_set_lang.ForeColor = Color.White;



            tabControl1.BackColor = Color.FromArgb(64, 64, 64);
            tabControl1.ForeColor = Color.White;

            Analog_Qty_Collection_lang.BackColor = Color.FromArgb(64, 64, 64);
            Analog_Qty_Collection_lang.ForeColor = Color.White;

            gb_debug_rec_lang.BackColor = Color.FromArgb(64, 64, 64);
            gb_debug_rec_lang.ForeColor = Color.White;
            rt_debug_rec.BackColor = Color.FromArgb(64, 64, 64);
            p_can_set.BackColor = Color.FromArgb(64, 64, 64);
            p_can_set.ForeColor = Color.White;

            btn_con.ForeColor = Color.FromArgb(64, 64, 64);
            read_dev_btn_lang.ForeColor = Color.FromArgb(64, 64, 64);
            update_baudrate_btn_lang.ForeColor = Color.FromArgb(64, 64, 64);
            btn_reset_lang.ForeColor = Color.FromArgb(64, 64, 64);
            btn_factory_lang.ForeColor = Color.FromArgb(64, 64, 64);
            btn_clear_debug_rec_lang.ForeColor = Color.FromArgb(64, 64, 64);
            btn_cal_lang.ForeColor = Color.FromArgb(64, 64, 64);
            btn_can_paste_lang.ForeColor = Color.FromArgb(64, 64, 64);
            menuStrip_header.ForeColor = Color.FromArgb(64, 64, 64);
            rt_debug_rec.Text = "";


        }

        /// <summary>
        /// Default scheme: THEME_T returns to 0, panels turn white with black text on a light
        /// blue-grey form background, and the debug log is cleared.
        /// </summary>
        private void tsm_show_default_set_Click(object sender, EventArgs e)
        {
            UtilParam.THEME_T = 0;
            p_con_info.BackColor = Color.White;
            p_con_info.ForeColor = Color.Black;
            pn_infoshow.BackColor = Color.White;
            pn_infoshow.ForeColor = Color.Black;
            this.BackColor = Color.FromArgb(244, 247, 252);
            this.ForeColor = Color.Black;

            gb_dev_info_lang.ForeColor = Color.Black;


            gb_param_set_lang.ForeColor = Color.Black;

            tabControl1.BackColor = Color.White;
            tabControl1.ForeColor = Color.Black;

            Analog_Qty_Collection_lang.BackColor = Color.White;
            Analog_Qty_Collection_lang.ForeColor = Color.Black;

            gb_debug_rec_lang.BackColor = Color.White;
            gb_debug_rec_lang.ForeColor = Color.Black;
            rt_debug_rec.BackColor = Color.White;
            p_can_set.BackColor = Color.White;
            p_can_set.ForeColor = Color.Black;
            set_p.BackColor = Color.White;

            btn_con.ForeColor = Color.Black;
            read_dev_btn_lang.ForeColor = Color.Black;
            update_baudrate_btn_lang.ForeColor = Color.Black;
            btn_reset_lang.ForeColor = Color.Black;
            btn_factory_lang.ForeColor = Color.Black;
            btn_clear_debug_rec_lang.ForeColor = Color.Black;

            menuStrip_header.ForeColor = Color.Black;
            rt_debug_rec.Text = "";
        }

        /// <summary>
        /// Worker body behind the read button, started by read_dev_btn_Click with is_working
        /// already set to 1. It stops any running poll, reads all device info and, if that returns
        /// 1, starts a fresh get_by_my thread. Every exit path re-enables the read button and sets
        /// is_working back to 0, and setTcoupleFrmIsNewInit runs in the finally block whatever
        /// happened.
        /// </summary>
        public void read_dev_m()
        {
            try
            {

                // Clearing GET_BY_IS_STOP lets a running get_by_my leave its loop; the 200 ms
                // sleep comes before close_get_by_my_thread(500), and a result of 0 from that call
                // abandons the read.
                UtilParam.GET_BY_IS_STOP = 0;
                System.Threading.Thread.Sleep(200);
                int back = close_get_by_my_thread(500);
                if (back == 0)
                {
                    this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                    {
                        read_dev_btn_lang.Enabled = true;
                    }));
                    UtilParam.is_working = 0;
                    UtilParam.status_opera = false;
                    return;
                }
                // While CHL_QTY is 0, any poll pass that still runs only resets the readings and
                // sleeps for a second.
                UtilParam.CHL_QTY = 0;
                back = 0;
                UtilParam.is_use_rev_thread = true;
                back = read_dev_info_all();

                if (back == 1)
                {
                    this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                    {
                        // Writing to txt_Focus and selecting it moves keyboard focus there before
                        // setTextAIQuantity is called.
                        txt_Focus.Text = "11";
                        txt_Focus.Select();
                        setTextAIQuantity();
                    }));

                    write_lb_status(LocalizationManager.GetString("lb_status_read_info_complete"), Color.Green);

                    // The old poll thread is aborted if it is still alive. GET_BY_IS_STOP is set
                    // to 1 before Start, so the new loop sees it on its first check after the
                    // initial 1000 ms sleep.
                    if (get_by_my_thread != null && get_by_my_thread.IsAlive)
                    {//get_by_my_thread
                        get_by_my_thread.Abort();
                        get_by_my_status = 1;
                    }
                    UtilParam.GET_BY_IS_STOP = 1;
                    get_by_my_thread = new Thread(get_by_my);
                    get_by_my_thread.Priority = ThreadPriority.Highest;
                    get_by_my_thread.IsBackground = true;
                    get_by_my_thread.Start();
                    UtilParam.GET_DATA_STATUS = 1;
                    // status_opera is set true only on this success path; every other exit from
                    // this method sets it to false.
                    UtilParam.status_opera = true;
                }
                else
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_read_info_failed"), Color.Red);
                    UtilParam.status_opera = false;
                }
                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                {
                    read_dev_btn_lang.Enabled = true;
                }));
                UtilParam.is_working = 0;
            }
            catch (Exception e)
            {
                this.Invoke(new EventHandler(delegate (object b, EventArgs c)
                {
                    read_dev_btn_lang.Enabled = true;
                }));
                UtilParam.is_working = 0;
                write_lb_status(LocalizationManager.GetString("lb_status_read_info_failed"), Color.Red);
                UtilParam.status_opera = false;
            }
            finally
            {
                setTcoupleFrmIsNewInit();
            }

        }
        /// <summary>
        /// Refuses to read while the link is closed or while a read is already running. is_working
        /// is set to 1 before the worker starts, and read_dev_m sets it back to 0. When called from
        /// the UI thread, Invoke disables the button at once.
        /// </summary>
        private void read_dev_btn_Click(object sender, EventArgs e)
        {
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status(LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
                return;
            }
            if (UtilParam.is_working == 1)
            {
                return;
            }
            this.Invoke(new EventHandler(delegate (object b, EventArgs c)
            {
                read_dev_btn_lang.Enabled = false;
            }));
            UtilParam.is_working = 1;
            Thread thread = new Thread(read_dev_m);
            thread.Start();
        }

        private void rt_debug_rec_TextChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            btn_cal_Click(null, null);
        }

        /// <summary>
        /// Polling loop for readings, run on get_by_my_thread. After waiting 1000 ms, it repeats
        /// while GET_BY_IS_STOP is 1: it calls getTemplateData, then waits an interval cut into
        /// slices of at most 10 ms, calling TryReadTcouple once per slice. get_by_my_status is 0
        /// while the loop runs and 1 after it ends normally. GET_BY_IS_STOP is checked only between
        /// passes, so a stop request waits out the current interval.
        /// </summary>
        public void get_by_my()
        {
            Thread.Sleep(1000);
            get_by_my_status = 0;
            while (UtilParam.GET_BY_IS_STOP == 1)
            {

                // getDataStutus acts as a pause. A value of 1 is turned into 2, and while it is 2
                // the loop only sleeps in 10 ms steps. Polling resumes once it holds any other
                // value.
                if (UtilParam.getDataStutus == 1)
                {
                    UtilParam.getDataStutus = 2;
                }
                if (UtilParam.getDataStutus == 2)
                {
                    Thread.Sleep(10);
                    continue;
                }
                // wait_thread_get is cleared at the start of every pass; if it becomes non-zero
                // during the pass, the loop sleeps that many extra milliseconds at the end.
                wait_thread_get = 0;
                // Each pass shows the reconnecting message only when all of these hold: a network
                // link, auto-reconnect enabled, the link open, TCP client mode, and
                // TIMEOUT_TCP_CLIENT set.
                if (UtilParam.DEV_CON_TYPE == 1)
                {
                    if (UtilParam.TIMEOUT_TCP_CLIENT_ENABLE)
                    {//超时自动重连
                        if (UtilParam.CONSTATUS == 1)
                        {
                            if (UtilParam.NET_MODE == 0)
                            {
                                if (UtilParam.TIMEOUT_TCP_CLIENT)
                                {
                                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_reconnecting"), Color.Gray);
                                }
                            }
                        }
                    }
                }
                // While CHL_QTY is 0, the readings are reset to 16 zeros every second and no data
                // is requested.
                if (UtilParam.CHL_QTY == 0)
                {
                    UtilParam.TEMPERATURE_VALS = new double[16];
                    Thread.Sleep(1000);
                    continue;
                }



                // getTemplateData is skipped on every pass while TIMEOUT_TCP_CLIENT is true, but
                // the interval wait below still runs.
                if (!UtilParam.TIMEOUT_TCP_CLIENT)
                {//重连时在意中getTemplateData请求数据
                    getTemplateData();
                }



                // While record_Frm is shown, the interval is TIMER_TIME; otherwise it is
                // AUTO_READ_PROQTY_TIME. A TIMER_TIME below SUPERMODEL_VAL is waited out by
                // Util.delayMs in one piece with no TryReadTcouple calls, and a TIMER_TIME of 0
                // skips the wait.
                if (record_Frm != null && record_Frm.Visible)
                {
                    if (UtilParam.TIMER_TIME >= UtilParam.SUPERMODEL_VAL)
                    {
                        int delt = UtilParam.TIMER_TIME;
                        // Sliced wait: for a delt of 25, the slices are 10, 10 and 5 ms, with
                        // TryReadTcouple called before each, three calls in all. A pause through
                        // getDataStutus does not reduce delt, so paused time does not count toward
                        // the interval.
                        while (delt > 0)
                        {
                            if (UtilParam.getDataStutus == 1)
                            {
                                UtilParam.getDataStutus = 2;
                            }
                            if (UtilParam.getDataStutus == 2)
                            {
                                Thread.Sleep(10);
                                continue;
                            }
                            TryReadTcouple();
                            int sls = Math.Min(10, delt);

                            Thread.Sleep(sls);

                            delt = delt - sls;
                        }
                    }
                    else
                    {
                        if (UtilParam.TIMER_TIME != 0)
                            Util.delayMs(UtilParam.TIMER_TIME);
                    }

                }
                else
                {

                    // The same sliced wait with AUTO_READ_PROQTY_TIME. A value of 0 or less means
                    // no wait and no TryReadTcouple call, so the next getTemplateData follows at
                    // once.
                    int delt = UtilParam.AUTO_READ_PROQTY_TIME;
                    while (delt > 0)
                    {
                        if (UtilParam.getDataStutus == 1)
                        {
                            UtilParam.getDataStutus = 2;
                        }
                        if (UtilParam.getDataStutus == 2)
                        {
                            Thread.Sleep(10);
                            continue;
                        }
                        TryReadTcouple();
                        int sls = Math.Min(10, delt);

                        Thread.Sleep(sls);

                        delt = delt - sls;
                    }
                }


                if (wait_thread_get != 0) Thread.Sleep(wait_thread_get);



            }
            // Reached when the loop ends because GET_BY_IS_STOP is no longer 1. An Abort from
            // close_dev_con or read_dev_m skips this line, and both of those callers set
            // get_by_my_status themselves.
            get_by_my_status = 1;
        }





    }
}
