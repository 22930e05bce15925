/*
 * Builds and tears down the form's network links and runs its load-time setup. OpenServer binds a
 * TCP listener and starts ServerAccept on a background thread, which collects each accepted socket
 * and hands one to a reader thread. open_udp_client binds a UDP client, and control_udp later
 * rebinds it to the remote address now in the form. Both open methods report through
 * UtilParam.BACK_RESULT rather than a return value. PT_Form_Load lays out the controls, restores
 * saved settings from a hex-text file into UtilParam and the DMChangeKVal tables, fills any table
 * left empty with defaults, and applies the language.
 */
using DAM_pro.entity;
using DAM_pro.entity.DM;
using DAM_pro.Tool;
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// Covers the whole form with p_mask for 400 ms, then hides it; both steps go through
        /// Invoke so the method can be called from a worker thread.
        /// </summary>
        public void show_mask_m()
        {
            Invoke(new EventHandler(delegate
            {
                p_mask.Size = new Size(this.Size.Width, this.Size.Height);
                p_mask.BringToFront();
                p_mask.Visible = true;
                p_mask.Location = new Point(0, 0);
            }));
            // The sleep runs on the calling thread between the two Invoke calls, so the UI thread
            // stays free to paint the mask while it is shown.
            Thread.Sleep(400);
            Invoke(new EventHandler(delegate
            {
                p_mask.Visible = false;
            }));
        }

        /// <summary>
        /// 开启服务器
        /// </summary>
        private void OpenServer()
        {
            // Opens the TCP listener on the local address and port taken from the form.
            // UtilParam.BACK_RESULT ends as 0 on every early return or exception and becomes 1
            // only when the end of the method is reached.
            try
            {
                int local_port_result = 0;

                string local_port_txt_temp = "";
                // Control text is copied into locals through Invoke because this method reads it
                // from outside the UI thread.
                Invoke(new EventHandler(delegate
                {
                    local_port_txt_temp = txt_net_local_port.Text;
                }));

                string local_ip_cmb_temp = "";
                Invoke(new EventHandler(delegate
                {
                    local_ip_cmb_temp = com_net_local_addr.Text.ToString();
                }));

                // With no local address chosen, nothing is bound and the result is 0; this branch
                // sets the label directly rather than through Invoke.
                if (local_ip_cmb_temp.Equals(""))
                {
                    lb_status.Text = LocalizationManager.GetString("lb_status_local_ip_error");
                    lb_status.ForeColor = Color.Red;
                    UtilParam.BACK_RESULT = 0;
                    return;
                }

                // A port of "0" asks UtilNet for a random port; any other text goes through
                // Convert.ToInt32, and non-numeric text throws into the catch below, which reports
                // the open as failed.
                if (local_port_txt_temp.Equals("0"))
                {
                    UtilNet utilNet = new UtilNet();
                    local_port_result = utilNet.GetRandomPort();
                }
                else
                {
                    local_port_result = Convert.ToInt32(local_port_txt_temp);
                }
                socketTcpServer = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint ep = new IPEndPoint(IPAddress.Parse(local_ip_cmb_temp), Convert.ToInt32(local_port_result));
                socketTcpServer.Bind(ep);
                // The backlog of 5 caps how many connections can wait in the queue before
                // ServerAccept takes them.
                socketTcpServer.Listen(5);
                // The accept loop runs as a background thread, so it does not keep the process
                // alive on exit, and CONSTATUS is set only after it has started.
                listenerTh = new Thread(ServerAccept);
                listenerTh.IsBackground = true;
                listenerTh.Start();
                UtilParam.CONSTATUS = 1;
                string ipep = socketTcpServer.LocalEndPoint.ToString();
                int ip_len = ipep.Length;
                int port_indexof = (ipep.IndexOf(":") + 1);
                string port = ipep.Substring(port_indexof, ip_len - port_indexof);
                Invoke(new EventHandler(delegate
                {
                    btn_con.BackColor = Color.GreenYellow;
                    lb_status.Text = LocalizationManager.GetString("lb_status_waiting_client");
                    lb_status.ForeColor = Color.Blue;
                    // Writing the bound port back shows the port actually in use when a random one
                    // was chosen.
                    txt_net_local_port.Text = port;
                }));
            }
            catch (Exception ex)
            {
                // Any failure in parsing, binding or listening lands here and leaves BACK_RESULT
                // at 0.
                Invoke(new EventHandler(delegate
                {
                    lb_status.Text = LocalizationManager.GetString("lb_status_open_failed");
                    lb_status.ForeColor = Color.Red;
                }));
                UtilParam.BACK_RESULT = 0;
                return;
            }
            UtilParam.BACK_RESULT = 1;
        }

        /// <summary>
        /// Accepts clients for as long as is_wait_accept holds. Each socket is stored at
        /// sockets_server[count_socket_server] and its remote endpoint is listed in com_net_client.
        /// An exception, such as Accept failing once the listening socket is closed, ends the loop
        /// without reporting anything.
        /// </summary>
        private void ServerAccept()
        {
            try
            {
                while (is_wait_accept)
                {
                    // Accept blocks this thread until a client connects.
                    Socket socketTalker_temp = socketTcpServer.Accept();
                    // Receives on this client fail after 1000 ms without data instead of blocking
                    // indefinitely.
                    socketTalker_temp.ReceiveTimeout = 1000;

                    sockets_server[count_socket_server] = socketTalker_temp;
                    Invoke(new EventHandler(delegate
                    {
                        com_net_client.Items.Add(socketTalker_temp.RemoteEndPoint.ToString());
                    }));
                    // A new client becomes the active socketTalker only when get_by_my_thread is
                    // null or no longer alive. While that thread is running, further clients are
                    // only stored and listed.
                    if (this.get_by_my_thread == null || (this.get_by_my_thread != null && !this.get_by_my_thread.IsAlive))//second connect
                    { 
                        // socketTalker is read from the slot before count_socket_server is
                        // incremented below, so it is the client just accepted.
                        this.socketTalker = this.sockets_server[count_socket_server];
                        Invoke(new EventHandler(delegate
                        {
                            com_net_client.SelectedIndex = com_net_client.Items.Count - 1;
                            lb_status.Text = LocalizationManager.GetString("lb_status_client_connected");
                            lb_status.ForeColor = Color.Blue;
                            UtilParam.CONSTATUS = 1;
                            lb_status.Text = LocalizationManager.GetString("lb_status_connected");
                            lb_status.ForeColor = Color.Blue;
                            // The reader thread is created inside the Invoke block, but once
                            // started it runs on its own thread, not the UI thread.
                            Thread readData_Thread = new Thread(readData_Thread_m);
                            readData_Thread.Start();
                        }));
                    }
                    // The slot index moves on for every accepted client, whether or not that
                    // client became the active one.
                    count_socket_server++;
                    Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Closes one socket in three guarded steps. Each step has its own try, so a step that
        /// throws, such as Shutdown on a socket that is not connected, does not stop the steps
        /// after it.
        /// </summary>
        public void StopServerConnet(Socket proxsocket)
        {

            try
            {
                proxsocket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception ex)
            {
            }

            // Disconnect(false) is passed false, so the socket cannot be reused for another
            // connection.
            try { proxsocket.Disconnect(false); }
            catch (Exception ex)
            {
            }

            try
            {
                proxsocket.Dispose();
                proxsocket.Close(100);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Validates the remote address and local address in the form, then binds a UdpClient to
        /// the local endpoint. As with OpenServer, UtilParam.BACK_RESULT is 0 on every failure path
        /// and 1 only when the end is reached.
        /// </summary>
        public void open_udp_client()
        {
            try
            {
                string target_ip_txt_temp = "";
                string local_ip_cmb_temp = "";
                string target_port_txt_temp = "";
                string local_port_txt_temp = "";
                string remote_con_addr = "";
                Invoke(new EventHandler(delegate
                {
                    // The remote address and port are joined with ':' so that the Split below can
                    // check them as one "ip:port" string.
                    remote_con_addr = com_net_remote_addr.Text + ':' + txt_net_remote_port.Text;
                }));
                if (remote_con_addr.Equals(""))
                {
                    Invoke(new EventHandler(delegate
                    {
                        lb_status.Text = LocalizationManager.GetString("lb_status_input_remote_addr");
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.BACK_RESULT = 0;
                    return;
                }
                string[] remote_con_addr_arr = remote_con_addr.Split(':');
                if (remote_con_addr_arr.Length != 2)
                {
                    Invoke(new EventHandler(delegate
                    {
                        lb_status.Text = LocalizationManager.GetString("lb_status_remote_addr_format_error");
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.BACK_RESULT = 0;
                    return;
                }
                if (!Util.IsValidIPv4(remote_con_addr_arr[0]))
                {
                    Invoke(new EventHandler(delegate
                    {
                        lb_status.Text = LocalizationManager.GetString("lb_status_remote_addr_format_error");
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.BACK_RESULT = 0;
                    return;
                }
                try
                {
                    // TARGET_IP and TARGET_PORT are stored before any socket is opened, so they
                    // hold the new values even if the open later fails.
                    UtilParam.TARGET_IP = remote_con_addr_arr[0];
                    UtilParam.TARGET_PORT = Convert.ToInt32(remote_con_addr_arr[1]);
                }
                catch (Exception ex)
                {
                    Invoke(new EventHandler(delegate
                    {
                        lb_status.Text = LocalizationManager.GetString("lb_status_remote_addr_format_error");
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.BACK_RESULT = 0;
                    return;
                }
                Invoke(new EventHandler(delegate
                {
                    target_ip_txt_temp = remote_con_addr_arr[0];
                    local_ip_cmb_temp = com_net_local_addr.Text.Trim();
                    target_port_txt_temp = remote_con_addr_arr[1];
                    local_port_txt_temp = txt_net_local_port.Text;
                }));
                Regex regex = new Regex("^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$");
                // Both the target address and the trimmed local address must be non-empty and
                // match the pattern; otherwise the status asks for an IP and the result is 0.
                if (!((!target_ip_txt_temp.Equals("") && regex.IsMatch(target_ip_txt_temp.Trim()) &&
                    (!local_ip_cmb_temp.Equals("") && regex.IsMatch(local_ip_cmb_temp.Trim())))))
                {
                    lb_status.Text = LocalizationManager.GetString("lb_status_input_ip");
                    lb_status.ForeColor = Color.Red;
                    UtilParam.BACK_RESULT = 0;
                    return;
                }
                else
                {
                    // Takes the first IPv4 address listed for the host name. A failure in the DNS
                    // calls falls to the outer catch and reports the UDP open error.
                    IPAddress ClientIP = null;
                    //声明变量以保存IP地址
                    foreach (IPAddress localIP in Dns.GetHostAddresses(Dns.GetHostName()))
                    {
                        //通过Dns静态类.获取网络主机
                        if (localIP.AddressFamily == AddressFamily.InterNetwork)//检查是否是IPV4地址
                        {
                            ClientIP = localIP;
                            break;
                        }
                    }

                    try
                    {
                        // Building the endpoint and parsing the port sit inside this try, so a bad
                        // port shows the UDP open failure message.
                        remoteEndPoint = new IPEndPoint(IPAddress.Parse(target_ip_txt_temp.Trim()), Convert.ToInt32(target_port_txt_temp.Trim()));

                        int loca_port = 0;
                        // As in OpenServer, a local port of "0" is replaced with one from
                        // UtilNet.GetRandomPort.
                        if (local_port_txt_temp.Equals("0"))
                        {
                            UtilNet utilNet = new UtilNet();
                            loca_port = utilNet.GetRandomPort();
                        }
                        else
                        {
                            loca_port = Convert.ToInt32(local_port_txt_temp);
                        }
                        // LOCAL_IP keeps the bound local address; control_udp rebinds to this
                        // stored value rather than to the combo box.
                        UtilParam.LOCAL_IP = local_ip_cmb_temp;
                        localEndPoint = new IPEndPoint(IPAddress.Parse(local_ip_cmb_temp), loca_port);
                        // Constructing UdpClient with the endpoint binds it at once, so an address
                        // or port already in use throws here.
                        socketUdpClient = new UdpClient(localEndPoint);
                        socketUdpClient.Client.SendTimeout = 5000;
                        // Send and receive time out after 5000 ms.
                        socketUdpClient.Client.ReceiveTimeout = 5000;
                        Invoke(new EventHandler(delegate
                        {
                            lb_status.Text = LocalizationManager.GetString("lb_status_udp_open_success");
                            lb_status.ForeColor = Color.Blue;
                            // The port actually bound is written back into the form; control_udp
                            // later reads it from there to rebind.
                            txt_net_local_port.Text = loca_port + "";
                        }));

                    }
                    catch (Exception ex)
                    {

                        lb_status.Text = LocalizationManager.GetString("lb_status_udp_open_failed");
                        lb_status.ForeColor = Color.Red;
                        UtilParam.BACK_RESULT = 0;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers everything not caught above; like the inner catch, it
                // sets the label without Invoke.
                lb_status.Text = LocalizationManager.GetString("lb_status_udp_open_error");
                lb_status.ForeColor = Color.Red;
                UtilParam.BACK_RESULT = 0;
                return;
            }
            UtilParam.BACK_RESULT = 1;
        }

        /// <summary>
        /// Rebinds the UDP client so that it sends to the remote address now in the form. It
        /// returns 1 when socketUdpClient is null (nothing is done) or when the rebind succeeds. It
        /// returns 0 on an address format error or any exception.
        /// </summary>
        public int control_udp()
        {
            int control_flag = 1;
            try
            {
                if (socketUdpClient != null)
                {

                    string target_ip_txt_temp = "";
                    string local_ip_cmb_temp = "";
                    string target_port_txt_temp = "";
                    string local_port_txt_temp = "";
                    string remote_con_addr = "";
                    Invoke(new EventHandler(delegate
                    {
                        remote_con_addr = com_net_remote_addr.Text + ':' + txt_net_remote_port.Text;
                    }));
                    if (remote_con_addr.Equals(""))
                    {
                        Invoke(new EventHandler(delegate
                        {
                            lb_status.Text = LocalizationManager.GetString("lb_status_input_remote_addr");
                            lb_status.ForeColor = Color.Red;
                        }));
                        return 0;
                    }
                    // The same "ip:port" checks as in open_udp_client run here, but failures
                    // return 0 instead of setting BACK_RESULT.
                    string[] remote_con_addr_arr = remote_con_addr.Split(':');
                    if (remote_con_addr_arr.Length != 2)
                    {
                        Invoke(new EventHandler(delegate
                        {
                            lb_status.Text = LocalizationManager.GetString("lb_status_remote_addr_format_error");
                            lb_status.ForeColor = Color.Red;
                        }));
                        return 0;
                    }
                    if (!Util.IsValidIPv4(remote_con_addr_arr[0]))
                    {
                        Invoke(new EventHandler(delegate
                        {
                            lb_status.Text = LocalizationManager.GetString("lb_status_remote_addr_format_error");
                            lb_status.ForeColor = Color.Red;
                        }));
                        return 0;
                    }
                    try
                    {
                        UtilParam.TARGET_IP = remote_con_addr_arr[0];
                        UtilParam.TARGET_PORT = Convert.ToInt32(remote_con_addr_arr[1]);
                    }
                    catch (Exception ex)
                    {
                        Invoke(new EventHandler(delegate
                        {
                            lb_status.Text = LocalizationManager.GetString("lb_status_remote_addr_format_error");
                            lb_status.ForeColor = Color.Red;
                        }));
                        return 0;
                    }
                    Invoke(new EventHandler(delegate
                    {
                        target_ip_txt_temp = remote_con_addr_arr[0];
                        local_ip_cmb_temp = com_net_local_addr.Text.Trim();
                        target_port_txt_temp = remote_con_addr_arr[1];
                        local_port_txt_temp = txt_net_local_port.Text;
                    }));

                    // The old client is closed first so that its local port is free to be bound
                    // again by the new UdpClient.
                    socketUdpClient.Close();

                    remoteEndPoint = new IPEndPoint(IPAddress.Parse(target_ip_txt_temp), Convert.ToInt32(target_port_txt_temp));
                    // The local endpoint uses UtilParam.LOCAL_IP, stored by open_udp_client,
                    // together with the port text from the form; local_ip_cmb_temp does not take
                    // part.
                    localEndPoint = new IPEndPoint(IPAddress.Parse(UtilParam.LOCAL_IP), Convert.ToInt32(local_port_txt_temp));

                    socketUdpClient = new UdpClient(localEndPoint);

                    socketUdpClient.Client.SendTimeout = 5000;
                    // After a rebind, receives time out after 2000 ms instead of the 5000 ms set
                    // in open_udp_client.
                    socketUdpClient.Client.ReceiveTimeout = 2000;
                }
            }
            catch (Exception ex)
            {
                // Any failure during close, parse or bind makes the method return 0.
                lb_status.Text = LocalizationManager.GetString("lb_status_close_udp_error");
                lb_status.ForeColor = Color.Red;
                control_flag = 0;
            }
            return control_flag;
        }

        /// <summary>
        /// Sets up the form on load. Layout and handler calls come first, then the saved settings
        /// file is read and applied, defaults fill any empty scale tables, the acquisition method
        /// and communication type are applied, and the language is switched last. The whole method
        /// sits in one try, so an uncaught failure shows the init error in the status label.
        /// </summary>
        private void PT_Form_Load(object sender, EventArgs e)
        {
            try
            {
                double frequency = 440.0; // 频率，单位Hz
                double amplitude = 1.0; // 振幅
                double sampleRate = 44100; // 采样率，单位Hz
                int seconds = 2; // 绘制的时长，单位秒
                // Generates 2 seconds of a 440 Hz sine at amplitude 1.0 and 44100 samples per
                // second into sineWave.
                sineWave = SineWaveGenerator.GenerateSineWave(frequency, amplitude, sampleRate, seconds);
                // The three panels are moved left by 15, 24 and 33 pixels, a step of 9 pixels from
                // one panel to the next.
                p_angly_out_1.Location = new System.Drawing.Point(p_angly_out_1.Location.X - 15, p_angly_out_1.Location.Y);
                p_angly_out_2.Location = new System.Drawing.Point(p_angly_out_2.Location.X - 24, p_angly_out_2.Location.Y);
                p_angly_out_3.Location = new System.Drawing.Point(p_angly_out_3.Location.X - 33, p_angly_out_3.Location.Y);

                // The sixteen labels are gathered into an array only so that one loop can give
                // them all the same fore color.
                Label[] lb_out_mode_sel_set = new Label[16];
                lb_out_mode_sel_set[0] = lb_out_mode_sel_set_0;
                lb_out_mode_sel_set[1] = lb_out_mode_sel_set_1;
                lb_out_mode_sel_set[2] = lb_out_mode_sel_set_2;
                lb_out_mode_sel_set[3] = lb_out_mode_sel_set_3;
                lb_out_mode_sel_set[4] = lb_out_mode_sel_set_4;
                lb_out_mode_sel_set[5] = lb_out_mode_sel_set_5;
                lb_out_mode_sel_set[6] = lb_out_mode_sel_set_6;
                lb_out_mode_sel_set[7] = lb_out_mode_sel_set_7;
                lb_out_mode_sel_set[8] = lb_out_mode_sel_set_8;
                lb_out_mode_sel_set[9] = lb_out_mode_sel_set_9;
                lb_out_mode_sel_set[10] = lb_out_mode_sel_set_10;
                lb_out_mode_sel_set[11] = lb_out_mode_sel_set_11;
                lb_out_mode_sel_set[12] = lb_out_mode_sel_set_12;
                lb_out_mode_sel_set[13] = lb_out_mode_sel_set_13;
                lb_out_mode_sel_set[14] = lb_out_mode_sel_set_14;
                lb_out_mode_sel_set[15] = lb_out_mode_sel_set_15;

                for (int i = 0; i < lb_out_mode_sel_set.Length; i++)
                {
                    lb_out_mode_sel_set[i].ForeColor = Color.FromArgb(59, 64, 67);
                }

                // Event handlers are called directly with null arguments to apply their display
                // state once at load time.
                tabControl1_SelectedIndexChanged(null, null);

                menuStrip_header.Cursor = System.Windows.Forms.Cursors.Hand;
                // The three bipolar filter panels share the same TopBar_MouseDown and
                // TopBar_MouseMove handlers.
                p_bipolar_filter_set.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseDown);
                p_bipolar_filter_set.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseMove);

                p_bipolar_filter_set_title_lang.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseDown);
                p_bipolar_filter_set_title_lang.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseMove);

                p_bipolar_filter_set_p.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseDown);
                p_bipolar_filter_set_p.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TopBar_MouseMove);

                try
                {
                    // Runs the parameter button handler once and then closes bipolar_Filter_Frm; a
                    // failure in either is ignored so loading continues.
                    btn_bipolar_param_set_Click(null, null);
                    bipolar_Filter_Frm.Close();
                }
                catch (Exception)
                {
                }

                //trigger display
                bool is_enable_sel = cb_enable_con_lang.Checked;
                // The checkbox value read before the two handler calls is put back when connection
                // type index 0 is selected, so those calls do not change it in that case.
                com_net_con_type_SelectionChangeCommitted(null, null);
                cmb_commu_type_SelectionChangeCommitted(null, null);
                if (com_net_con_type.SelectedIndex == 0)
                {
                    cb_enable_con_lang.Checked = is_enable_sel;
                }

                // The window is resized from its designed size, e.g. 900×600 becomes 882 wide (900
                // − 18) and 645 high (600 + 30 + 15).
                init_size_window = this.Size.Width - 18;
                init_size_window_height = this.Size.Height + 30 + 15;
                this.Size = new System.Drawing.Size(init_size_window, init_size_window_height);
                btn_con.Location = new System.Drawing.Point(550, 76);

                // The quantity text is filled only when Read_File_to_QuanSet returns 1.
                if (Read_File_to_QuanSet() == 1)
                {
                    setTextAIQuantity();
                }
                p_net_con.Size = new System.Drawing.Size(873, 101);

                try
                {
                    // The settings file sits inside Local_Connection_Information_Folder, and the
                    // folder is created first if it is missing.
                    string SaveSetFilePath = UtilParam.Local_Connection_Information_Folder + '\\' + UtilParam.Local_Connection_Information_OB_Folder_URL;//保存配置文件
                    if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                    {
                        Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                    }
                    // A missing file is created empty, so the read below finds no text instead of
                    // throwing.
                    if (!File.Exists(SaveSetFilePath))
                    {
                        FileStream fs2 = new FileStream(SaveSetFilePath, FileMode.Create, FileAccess.Write);
                        StreamWriter streamWriter = new StreamWriter(fs2);
                        fs2.Flush();
                        fs2.Close();
                    }

                    // All lines are joined with the line breaks dropped, so the hex text may be
                    // split across lines in any way. A read failure leaves the string empty.
                    string temp_R_Str = "";
                    try
                    {
                        // 使用StreamReader类读取文件的内容 
                        StreamReader sr = new StreamReader(@SaveSetFilePath, Encoding.UTF8);
                        // 创建文件读取流 
                        string line; // 使用着两个类的ReadLine方法，读取文件的每一行 
                        // 使用While循环读取文件中的每一行，并将读取的内容赋给line变量
                        while ((line = sr.ReadLine()) != null)
                        {

                            // 对于while，如果条件满足，也即是没有达到文件的尾部，这个时候string line 被赋值成功 
                            temp_R_Str += line.ToString();
                        }
                        sr.Close(); // 关闭文件读取流

                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {

                    }
                    // The text is cut into two-character pieces and only the first byte of
                    // Util.StrToHexByte for each piece is kept, e.g. "0A1F" becomes the pieces
                    // "0A" and "1F", giving two bytes.
                    string[] temp_arr = Util.SplitByLen(temp_R_Str, 2);
                    byte[] temp = new byte[temp_arr.Length];
                    for (int i = 0; i < temp_arr.Length; i++)
                    {
                        byte[] tempb = Util.StrToHexByte(temp_arr[i]);
                        temp[i] = tempb[0];
                    }
                    // Any exception while converting, deserializing or casting to SaveSet jumps to
                    // the outer catch. That skips the resv_1 to resv_3 handling and leaves the
                    // scale tables to the defaults further down.
                    UtilParam.saveSet = (SaveSet)Util.BytesToObject(temp);
                    if (UtilParam.saveSet.resv_1 != null)
                    {
                        string[] temp_arr_1 = UtilParam.saveSet.resv_1.Split(',');
                        bool is_to_fail = false;
                        if (temp_arr_1.Length == 9)
                        {
                            try
                            {
                                DMChangeKVal.keyValuePairs.Add("±0.5V", Convert.ToDouble(temp_arr_1[0]));
                                DMChangeKVal.keyValuePairs.Add("±1V", Convert.ToDouble(temp_arr_1[1]));
                                DMChangeKVal.keyValuePairs.Add("±5V", Convert.ToDouble(temp_arr_1[2]));
                                DMChangeKVal.keyValuePairs.Add("±10V", Convert.ToDouble(temp_arr_1[3]));
                                DMChangeKVal.keyValuePairs.Add("±30V", Convert.ToDouble(temp_arr_1[4]));
                                DMChangeKVal.keyValuePairs.Add("±60V", Convert.ToDouble(temp_arr_1[5]));
                                DMChangeKVal.keyValuePairs.Add("±5mA", Convert.ToDouble(temp_arr_1[6]));
                                DMChangeKVal.keyValuePairs.Add("±10mA", Convert.ToDouble(temp_arr_1[7]));
                                DMChangeKVal.keyValuePairs.Add("±20mA", Convert.ToDouble(temp_arr_1[8]));
                                // is_to_fail ends true only when all nine values were converted
                                // and added without an exception.
                                is_to_fail = true;
                            }
                            catch (Exception)
                            {
                                is_to_fail = false;
                            }
                        }

                        // The table is cleared before the defaults are added because a failure
                        // partway through can leave some entries already added.
                        if(!is_to_fail)
                        {
                            DMChangeKVal.keyValuePairs.Clear();
                            DMChangeKVal.keyValuePairs.Add("±0.5V", 0.03051758);
                            DMChangeKVal.keyValuePairs.Add("±1V", 0.06103516);
                            DMChangeKVal.keyValuePairs.Add("±5V", 0.30517582);
                            DMChangeKVal.keyValuePairs.Add("±10V", 0.61035164);
                            DMChangeKVal.keyValuePairs.Add("±30V", 1.83105491);
                            DMChangeKVal.keyValuePairs.Add("±60V", 3.66210981);

                            DMChangeKVal.keyValuePairs.Add("±5mA", 0.30517582);
                            DMChangeKVal.keyValuePairs.Add("±10mA", 0.61035164);
                            DMChangeKVal.keyValuePairs.Add("±20mA", 1.22070327);
                        }
                    }
                    if (UtilParam.saveSet.resv_2 != null)
                    {
                        // resv_2 follows the same nine-value layout and fallback as resv_1, but
                        // fills keyValuePairs_32 with its own defaults.
                        string[] temp_arr_2 = UtilParam.saveSet.resv_2.Split(',');
                        bool is_to_fail = false;
                        if (temp_arr_2.Length == 9)
                        {
                            try {
                                DMChangeKVal.keyValuePairs_32.Add("±0.5V", Convert.ToDouble(temp_arr_2[0]));
                                DMChangeKVal.keyValuePairs_32.Add("±1V", Convert.ToDouble(temp_arr_2[1]));
                                DMChangeKVal.keyValuePairs_32.Add("±5V", Convert.ToDouble(temp_arr_2[2]));
                                DMChangeKVal.keyValuePairs_32.Add("±10V", Convert.ToDouble(temp_arr_2[3]));
                                DMChangeKVal.keyValuePairs_32.Add("±30V", Convert.ToDouble(temp_arr_2[4]));
                                DMChangeKVal.keyValuePairs_32.Add("±60V", Convert.ToDouble(temp_arr_2[5]));
                                DMChangeKVal.keyValuePairs_32.Add("±5mA", Convert.ToDouble(temp_arr_2[6]));
                                DMChangeKVal.keyValuePairs_32.Add("±10mA", Convert.ToDouble(temp_arr_2[7]));
                                DMChangeKVal.keyValuePairs_32.Add("±20mA", Convert.ToDouble(temp_arr_2[8]));
                                is_to_fail = true;
                            }
                            catch (Exception)
                            {
                                is_to_fail = false;
                            }
                        }
                        if (!is_to_fail)
                        {
                            DMChangeKVal.keyValuePairs_32.Clear();
                            DMChangeKVal.keyValuePairs_32.Add("±0.5V", 0.0000596);
                            DMChangeKVal.keyValuePairs_32.Add("±1V", 0.00011921);
                            DMChangeKVal.keyValuePairs_32.Add("±5V", 0.00059605);
                            DMChangeKVal.keyValuePairs_32.Add("±10V", 0.00119209);
                            DMChangeKVal.keyValuePairs_32.Add("±30V", 0.00357628);
                            DMChangeKVal.keyValuePairs_32.Add("±60V", 0.00715256);
                            DMChangeKVal.keyValuePairs_32.Add("±5mA", 0.00059605);
                            DMChangeKVal.keyValuePairs_32.Add("±10mA", 0.00119209);
                            DMChangeKVal.keyValuePairs_32.Add("±20mA", 0.00238419);
                        }
                    }
                    try
                    {

                        // resv_3 holds RTS, DTR and handshake as comma-separated fields, e.g.
                        // "True,False,2" gives RtsEnable true, DtrEnable false and Handshake 2.
                        // The check is case-sensitive, so "true" counts as false.
                        if (UtilParam.saveSet.resv_3 != null)
                        {
                            string[] temp_arr_12 = UtilParam.saveSet.resv_3.Split(',');
                            if (temp_arr_12[0].Equals("True"))
                            {
                                UtilParam.comConSet.RtsEnable = true;
                            }
                            else
                            {
                                UtilParam.comConSet.RtsEnable = false;
                            }
                            if (temp_arr_12[1].Equals("True"))
                            {
                                UtilParam.comConSet.DtrEnable = true;
                            }
                            else
                            {
                                UtilParam.comConSet.DtrEnable = false;
                            }
                            // Only "0" to "3" set Handshake; any other text leaves it unchanged.
                            // With fewer than three fields the index throws, and the fields
                            // already set are kept.
                            if (temp_arr_12[2].Equals("0"))
                            {
                                UtilParam.comConSet.Handshake = 0;
                            }
                            else
                        if (temp_arr_12[2].Equals("1"))
                            {
                                UtilParam.comConSet.Handshake = 1;
                            }
                            else
                        if (temp_arr_12[2].Equals("2"))
                            {
                                UtilParam.comConSet.Handshake = 2;
                            }
                            else
                        if (temp_arr_12[2].Equals("3"))
                            {
                                UtilParam.comConSet.Handshake = 3;
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }

                }
                catch (Exception ex)
                {

                }
                // The defaults fill only a table that the saved settings left empty.
                if (DMChangeKVal.keyValuePairs.Count == 0)
                {
                    DMChangeKVal.keyValuePairs.Add("±0.5V", 0.03051758);
                    DMChangeKVal.keyValuePairs.Add("±1V", 0.06103516);
                    DMChangeKVal.keyValuePairs.Add("±5V", 0.30517582);
                    DMChangeKVal.keyValuePairs.Add("±10V", 0.61035164);
                    DMChangeKVal.keyValuePairs.Add("±30V", 1.83105491);
                    DMChangeKVal.keyValuePairs.Add("±60V", 3.66210981);

                    DMChangeKVal.keyValuePairs.Add("±5mA", 0.30517582);
                    DMChangeKVal.keyValuePairs.Add("±10mA", 0.61035164);
                    DMChangeKVal.keyValuePairs.Add("±20mA", 1.22070327);
                }
                if (DMChangeKVal.keyValuePairs_32.Count == 0)
                {
                    DMChangeKVal.keyValuePairs_32.Add("±0.5V", 0.0000596);
                    DMChangeKVal.keyValuePairs_32.Add("±1V", 0.00011921);
                    DMChangeKVal.keyValuePairs_32.Add("±5V", 0.00059605);
                    DMChangeKVal.keyValuePairs_32.Add("±10V", 0.00119209);
                    DMChangeKVal.keyValuePairs_32.Add("±30V", 0.00357628);
                    DMChangeKVal.keyValuePairs_32.Add("±60V", 0.00715256);

                    DMChangeKVal.keyValuePairs_32.Add("±5mA", 0.00059605);
                    DMChangeKVal.keyValuePairs_32.Add("±10mA", 0.00119209);
                    DMChangeKVal.keyValuePairs_32.Add("±20mA", 0.00238419);
                }
                try
                {

                    // Each remaining setting sits in its own try, so a null saveSet or a bad value
                    // skips only that setting. For example, an index out of range for
                    // cmb_getMethod leaves its selection as it was.
                    if (UtilParam.saveSet.resv_4 != null)
                    {
                        cmb_getMethod.SelectedIndex = Convert.ToInt32(UtilParam.saveSet.resv_4);
                    }
                }
                catch (Exception)
                {

                }
                try
                {
                    if (UtilParam.saveSet.resv_5 != null)
                    {
                        // resv_5 can only turn isDMDev on; any value other than "True" leaves it
                        // as it was.
                        if (UtilParam.saveSet.resv_5.Equals("True")) UtilParam.isDMDev = true;
                    }
                }
                catch (Exception)
                {

                }
                try
                {
                // A non-empty resv_6 replaces LANGTYPE, which SwitchLanguage applies at the end of
                // loading.
                if (UtilParam.saveSet.resv_6 != null)
                    {
                        string temp_lang = UtilParam.saveSet.resv_6;
                        if (temp_lang != null && !temp_lang.Equals(""))
                        {
                            UtilParam.LANGTYPE = temp_lang;
                        }
                    }
                }
                catch (Exception)
                {

                }
                // Acquisition method index 2 forces both the isDMDev and is_triger_get_method
                // flags on, whatever resv_5 held.
                if (cmb_getMethod.SelectedIndex == 2)
                {
                    UtilParam.isDMDev = true;
                    UtilParam.is_triger_get_method = true;
                }
                set_cmb_getMethod();
                // Only the handler for the radio button that is checked runs, so the controls
                // match the restored communication type.
                if (rb_commu_type_uart_lang.Checked) rb_commu_type_uart_CheckedChanged(null, null);
                if (rb_commu_type_net_lang.Checked) rb_commu_type_net_CheckedChanged(null, null);
                // cnt_l_m runs on its own thread, started once the settings above are in place.
                Thread cnt_l_m_Thread = new Thread(cnt_l_m);
                cnt_l_m_Thread.Start();

                try
                {
                    // Switching the language last lets it apply to the text set by all the steps
                    // above; a failure is ignored.
                    SwitchLanguage(UtilParam.LANGTYPE);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                // Reached only by exceptions that the inner try blocks did not catch; it reports
                // the failure through write_lb_status.
                write_lb_status(LocalizationManager.GetString("lb_status_init_load_error"), Color.Red);
            }
        }

        /// <summary>
        /// Turns on DoubleBuffered for a control and every control nested under it.
        /// </summary>
        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is not public on Control, so it is set through reflection. If the
            // property is not found, the ?. skips the call instead of throwing.
            control.GetType().GetProperty("DoubleBuffered",
                BindingFlags.NonPublic | BindingFlags.Instance)
                ?.SetValue(control, true, null);

            // The recursion goes through each child, so all descendants at every depth are
            // covered.
            foreach (Control child in control.Controls)
            {
                SetDoubleBuffered(child);
            }
        }

    }
}
