/*
 * Builds Modbus "read input registers" requests, sends them over TCP client, TCP server or UDP,
 * and checks each reply before handing the bytes back. It also handles the form's
 * communication-type and network-mode selectors, a device-disconnect wait, hover help popups and
 * per-channel label editing. The read method chooses its framing from UtilParam.MODBUS_TYPE and
 * its transport from UtilParam.NET_MODE. The selector handlers are what set NET_MODE and
 * DEV_CON_TYPE, so those handlers decide which branch later reads take. Status and log text go
 * through write_lb_status_delegate and write_rec.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using static DAM_pro.Frm.AboutUsFrm;
using DAM_pro.entity;
using DAM_pro.Tool;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// Returns 1 when a reply arrives with the expected device address and function code, and
        /// copies it into data; returns 0 on every failure path. Each failure also sets
        /// wait_thread_get to 500 and shows a status message, except in the silent cases handled in
        /// the outer catch. time_out is not read; the wait limits come from
        /// UtilParam.TIMEOUT_CNT_NET and TIMEOUT_CNT_NET_TIME.
        /// </summary>
        private int Read_Many_Input_REG_DEBUG_NET(byte device_addr, UInt32 start_addr, UInt32 reg_num, ref byte[] data, UInt32 time_out)
        {
            try
            {
                // Expected reply length in RTU form: address, function, byte count, 2 bytes per
                // register, then 2 CRC bytes. For example, reg_num = 4 gives 4*2+5 = 13 bytes.
                UInt32 len = reg_num * 2 + 5;
                // 打包数据到modbus协议结构中
                Byte[] send_buf = new byte[8];
                // The request layout is the 1-byte address, the function code, then the start
                // register and the register count, each sent high byte first. Bytes 6 and 7 are
                // left for the CRC.
                send_buf[0] = device_addr;
                send_buf[1] = UtilParam.MB_READ_INPUT_REG;
                send_buf[2] = (byte)(start_addr >> 8); send_buf[3] = (byte)start_addr;
                send_buf[4] = (byte)(reg_num >> 8); send_buf[5] = (byte)(reg_num);
                // The CRC is taken over the whole 8-byte buffer while its last two bytes are still
                // zero. Its two result bytes are stored in reverse order, [1] then [0], and the
                // reply check further down compares them the same way.
                Byte[] CRC_Out = CRC.CRC16_Method_2(send_buf);
                send_buf[6] = CRC_Out[1];
                send_buf[7] = CRC_Out[0];
                Byte[] send_str;
                // MODBUS_TYPE 0 sends the RTU frame with its CRC unchanged. Any other value wraps
                // the frame in a 6-byte TCP header and drops the CRC.
                if (UtilParam.MODBUS_TYPE == 0)
                {
                    //串口modbus 不修改
                    send_str = new Byte[send_buf.Length];
                    for (int i = 0; i < send_buf.Length; i++)
                    {
                        send_str[i] = send_buf[i];
                    }
                }
                else
                {
                    //tcp modbus数据处理
                    UtilParam.TCP_WORK_ID++;
                    // The transaction counter moves forward once per request, and this one value
                    // is stepped over. The reply check below compares against whatever value is
                    // current at that point.
                    if (UtilParam.TCP_WORK_ID == 0x123E)
                    {
                        UtilParam.TCP_WORK_ID++;
                    }
                    // 6 header bytes plus the frame without its 2 CRC bytes: 6 + 8 - 2 = 12 bytes.
                    // Bytes 2 and 3 keep their default zero from the new array.
                    send_str = new Byte[6 + send_buf.Length - 2];
                    send_str[0] = (byte)(UtilParam.TCP_WORK_ID >> 8); send_str[1] = (byte)(UtilParam.TCP_WORK_ID);
                    // The header length field is 6, covering the address, function code and the
                    // four address/count bytes that follow.
                    send_str[4] = 0; send_str[5] = 6;
                    for (int i = 0; i < (send_buf.Length - 2); i++)
                    {
                        send_str[i + 6] = send_buf[i];
                    }
                    // The TCP reply carries the header in place of the CRC, so reg_num = 4 expects
                    // 13 + 6 - 2 = 17 bytes.
                    len = len + 6 - 2;
                }
                try
                {
                    // NET_MODE 0 is the TCP client, 1 the TCP server using socketTalker, and 2 UDP
                    // using socketUdpClient. Any other value skips all three branches and returns
                    // 1 without sending anything.
                    if (UtilParam.NET_MODE == 0)
                    {
                        //tcp client
                        int len_get = 0;

                        // Fixed receive buffer. Bytes that arrive once it is full are discarded,
                        // so len_get never exceeds 5024.
                        byte[] temp = new byte[5024];
                        int retry_num = 0;
                        // Up to TIMEOUT_CNT_NET send attempts. An attempt ends after the full
                        // reply, or after TIMEOUT_CNT_NET_TIME has passed with no full reply.
                        for (retry_num = 0; retry_num < UtilParam.TIMEOUT_CNT_NET; retry_num++)
                        {
                            // In client mode, reply bytes are taken from the shared queue_Receive
                            // rather than from the socket. Clearing it before each send keeps
                            // leftover bytes from an earlier exchange out of this reply.
                            UtilParam.queue_Receive.Clear();
                            if (UtilParam.IS_SHOW_GET_T) write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_str));
                            UtilParam.TCPCLIENT.Client.Send(send_str);
                            int len_get_loc = 0;
                            int to = 0;
                            // currentTimestamp_cnt and currentTimestamp_cur are form fields that
                            // this method overwrites on every attempt.
                            currentTimestamp_cnt = Util.GetCurrentTimestamp();
                            currentTimestamp_cur = 0;
                            while (true)
                            {
                                try
                                {
                                    // Only the count seen at the start of the pass is dequeued.
                                    // Bytes that arrive during the loop are picked up on the next
                                    // 1 ms pass, and errors while dequeuing are ignored.
                                    int queue_count = UtilParam.queue_Receive.Count;
                                    for (int i = 0; i < queue_count; i++)
                                    {
                                        byte b = UtilParam.queue_Receive.Dequeue();
                                        if (len_get_loc < temp.Length)
                                        {
                                            temp[len_get_loc++] = b;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // The loop stops early only when the byte count equals the
                                // expected length exactly. A longer reply keeps it polling until
                                // the time limit.
                                if (len_get_loc == (UInt32)len)
                                {
                                    break;
                                }
                                currentTimestamp_cur = Util.GetCurrentTimestamp();
                                // Two limits apply. One is elapsed time from the timestamps, and
                                // the other is a pass counter that rises by one per 1 ms delay, so
                                // the loop ends at whichever is reached first.
                                if (currentTimestamp_cur - currentTimestamp_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                {
                                    break;
                                }

                                if (to >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                {
                                    break;
                                }

                                to++;
                                Util.delayMs(1);
                            }
                            len_get = len_get_loc;

                            // A partial reply still ends the retry loop, so there is no resend.
                            // Only an attempt that received nothing at all is retried.
                            if (len_get > 0)
                            {
                                break;
                            }
                        }

                        //network
                        UtilParam.TCP_CLIENT_TIMEOUT_CNT = 0;
                        // TCP_CLIENT_TIMEOUT_CNT is reset on every exchange, whether or not
                        // anything arrived.
                        if (len_get > 0)
                        {
                            if (UtilParam.IS_SHOW_GET_T) write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(temp, len_get));
                        }

                        UtilParam.queue_Receive.Clear();

                        // A reply shorter than expected is rejected. A longer one passes this
                        // check, and only its first bytes are used afterwards.
                        if (len_get > 0 && len_get < len)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            wait_thread_get = 500;
                            return 0;
                        }

                        // The copy is cut to the bytes actually received, so the CRC below covers
                        // the whole reply, CRC bytes included.
                        Byte[] source_temp = new Byte[len_get];
                        if (UtilParam.MODBUS_TYPE == 0)
                        {
                            for (int i = 0; i < len_get; i++)
                            {
                                source_temp[i] = temp[i];
                            }

                            CRC_Out = CRC.CRC16_Method_2(source_temp);
                            // The last byte must match CRC_Out[0] and the one before it
                            // CRC_Out[1]. This is the same reversed order used when the request
                            // was built.
                            if (source_temp[len_get - 1] != CRC_Out[0] || source_temp[len_get - 2] != CRC_Out[1])
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("form1_校验错误_c37639_lang"), Color.Red);
                                wait_thread_get = 500;
                                return 0;
                            }
                        }
                        else
                        {
                            // The 6 header bytes are removed, leaving the reply in RTU layout. Two
                            // zero bytes sit where the CRC would be, so indexes match the RTU
                            // case. For a 17-byte reply this gives 13 bytes.
                            source_temp = new Byte[len_get - 6 + 2];
                            for (int i = 0; i < (len_get - 6); i++)
                            {
                                source_temp[i] = temp[i + 6];
                            }

                            // The reply's transaction id must equal the counter value this request
                            // was sent with. This rejects a late reply to an earlier request.
                            if (temp[0] == (byte)(UtilParam.TCP_WORK_ID >> 8) && temp[1] == (byte)(UtilParam.TCP_WORK_ID))
                            {
                            }
                            else
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("form1_校验错误_81d444_lang"), Color.Red);
                                wait_thread_get = 500;
                                return 0;
                            }
                        }

                        // Both framings now have the address at [0] and the function code at [1].
                        // A device returning a different function code, for example an exception
                        // reply, fails here.
                        if (source_temp[0] != device_addr || source_temp[1] != UtilParam.MB_READ_INPUT_REG)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            wait_thread_get = 500;
                            return 0;
                        }
                        else
                        {
                            // data is replaced by the trimmed copy, not filled in place, so the
                            // caller's array reference changes.
                            data = source_temp;
                        }
                    }
                    else if (UtilParam.NET_MODE == 1)
                    {
                        //tcp server

                        byte[] temp = new byte[5024];
                        int len_get = 0;
                        // In server mode, the request goes to the client socket chosen in
                        // com_net_client_SelectionChangeCommitted. There is no queue here; the
                        // socket is read directly.
                        for (int num = 0; num < UtilParam.TIMEOUT_CNT_NET; num++)
                        {
                            if (UtilParam.IS_SHOW_GET_T) write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_str));
                            socketTalker.Send(send_str);
                            int len_get_loc = 0;
                            int to = 0;
                            currentTimestamp_cnt = Util.GetCurrentTimestamp();
                            currentTimestamp_cur = 0;
                            while (true)
                            {
                                byte[] recByte = new byte[1024];
                                try
                                {
                                    // A 1 ms receive timeout turns each Receive into a short poll.
                                    // The timeout exception it throws is swallowed, and the loop's
                                    // own time limits decide when to stop.
                                    socketTalker.ReceiveTimeout = 1;
                                    int len_rec = socketTalker.Receive(recByte);
                                    for (int i = 0; i < len_rec && len_get_loc < temp.Length; i++)
                                    {
                                        temp[len_get_loc++] = recByte[i];
                                    }
                                }
                                catch (Exception)
                                {

                                }
                                if (len_get_loc == (UInt32)len)
                                {
                                    break;
                                }
                                currentTimestamp_cur = Util.GetCurrentTimestamp();
                                if (currentTimestamp_cur - currentTimestamp_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                {
                                    break;
                                }

                                if (to >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                {
                                    break;
                                }

                                to++;
                                Util.delayMs(1);
                            }
                            len_get = len_get_loc;

                            if (len_get > 0)
                            {
                                break;
                            }
                        }

                        // If no attempt received anything, the timeout status is shown here.
                        if (len_get == 0)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                            wait_thread_get = 500;
                            return 0;
                        }

                        if (len_get > 0)
                        {
                            if (UtilParam.IS_SHOW_GET_T) write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(temp, len_get));
                        }

                        if (len_get < len)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            wait_thread_get = 500;
                            return 0;
                        }

                        byte[] source_temp = new byte[len_get];

                        // The CRC check runs only for MODBUS_TYPE 0. In this branch the bytes are
                        // not copied into source_temp for other framings, and no header is
                        // removed.
                        if (UtilParam.MODBUS_TYPE == 0)
                        {
                            for (int i = 0; i < len_get; i++)
                            {
                                source_temp[i] = temp[i];
                            }
                            CRC_Out = CRC.CRC16_Method_2(source_temp);
                            if (source_temp[len_get - 1] != CRC_Out[0] || source_temp[len_get - 2] != CRC_Out[1])
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                                wait_thread_get = 500;
                                return 0;
                            }
                        }

                        if (source_temp[0] != device_addr || source_temp[1] != UtilParam.MB_READ_INPUT_REG)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            wait_thread_get = 500;
                            return 0;
                        }
                        else
                        {
                            data = source_temp;
                        }
                    }
                    else if (UtilParam.NET_MODE == 2)
                    {
                        byte[] temp = new byte[5024];
                        int len_get = 0;
                        // UDP branch. The retry, polling and length checks match the server
                        // branch, using datagrams to and from remoteEndPoint.
                        for (int num = 0; num < UtilParam.TIMEOUT_CNT_NET; num++)
                        {
                            byte[] writeByte = send_str;
                            if (UtilParam.IS_SHOW_GET_T) write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_str));
                            // A zero-byte send is only logged to the console, and the branch still
                            // waits for a reply.
                            int len_send = socketUdpClient.Send(writeByte, writeByte.Length, remoteEndPoint);
                            if (len_send == 0)
                            {
                                Console.WriteLine(LocalizationManager.GetString("form1_发送数据是_d5e72e_lang"));
                            }

                            int len_get_loc = 0;
                            int to = 0;
                            currentTimestamp_cnt = Util.GetCurrentTimestamp();
                            currentTimestamp_cur = 0;
                            while (true)
                            {
                                byte[] recByte = new byte[1024];
                                try
                                {
                                    socketUdpClient.Client.ReceiveTimeout = 1;
                                    // Receive overwrites remoteEndPoint with the sender of each
                                    // datagram, so later sends go to whichever endpoint replied
                                    // last.
                                    recByte = socketUdpClient.Receive(ref remoteEndPoint);
                                    int len_rec = recByte.Length;
                                    for (int i = 0; i < len_rec && len_get_loc < temp.Length; i++)
                                    {
                                        temp[len_get_loc++] = recByte[i];
                                    }
                                }
                                catch (Exception)
                                {

                                }
                                if (len_get_loc == (UInt32)len)
                                {
                                    break;
                                }
                                currentTimestamp_cur = Util.GetCurrentTimestamp();
                                if (currentTimestamp_cur - currentTimestamp_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                {
                                    break;
                                }

                                if (to >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                {
                                    break;
                                }

                                to++;
                                Util.delayMs(1);
                            }
                            len_get = len_get_loc;

                            if (len_get > 0)
                            {
                                break;
                            }
                        }

                        if (len_get == 0)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                            wait_thread_get = 500;
                            return 0;
                        }

                        if (len_get > 0)
                        {
                            if (UtilParam.IS_SHOW_GET_T) write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(temp, len_get));
                        }

                        if (len_get < len)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            wait_thread_get = 500;
                            return 0;
                        }

                        byte[] source_temp = new byte[len_get];

                        if (UtilParam.MODBUS_TYPE == 0)
                        {
                            for (int i = 0; i < len_get; i++)
                            {
                                source_temp[i] = temp[i];
                            }
                            CRC_Out = CRC.CRC16_Method_2(source_temp);
                            if (source_temp[len_get - 1] != CRC_Out[0] || source_temp[len_get - 2] != CRC_Out[1])
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                                wait_thread_get = 500;
                                return 0;
                            }
                        }

                        if (source_temp[0] != device_addr || source_temp[1] != UtilParam.MB_READ_INPUT_REG)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            wait_thread_get = 500;
                            return 0;
                        }
                        else
                        {
                            // Unlike the other branches, data receives the whole 5024-byte receive
                            // buffer, including unused bytes after the reply.
                            data = temp;
                        }
                    }

                }
                catch (Exception)
                {
                    // Errors during the exchange, such as a send on a closed socket or a bad
                    // index, end here. The timeout message is suppressed while
                    // UtilParam.TIMEOUT_TCP_CLIENT is set.
                    if (!UtilParam.TIMEOUT_TCP_CLIENT)
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);

                    }
                    wait_thread_get = 500;
                    return 0;
                }
                // Also reached when NET_MODE matches none of the branches.
                return 1;
            }
            catch (System.Exception ex)
            {
                // Exceptions matching the localized message or this HResult return 0 without a
                // status message. All other errors show their message text.
                if (ex.Message.Equals(LocalizationManager.GetString("form1_正在中止线程_58ae15_lang")) || ex.HResult.Equals(-2146233040))
                {
                    wait_thread_get = 500;
                    return 0;
                }

                write_lb_status_delegate(LocalizationManager.GetString("form1_异常_c195df_lang") + ex.Message, Color.Red);

                wait_thread_get = 500;
                return 0;
            }

        }


        /// <summary>
        /// Marks the connection closed and briefly waits for the background threads. It then resets
        /// the connect button and status label. isclose == 0 is the only case that reports a
        /// failure.
        /// </summary>
        public void close_net_dev_con(int isclose)
        {
            try
            {
                UtilParam.CONSTATUS = 0;

                int time_out = 0;





                time_out = 0;
                // Waits at most about 200 × 1 ms while the receive thread reports it is busy,
                // clearing its run flag on each pass so it can stop. After 200 passes it moves on
                // anyway.
                while (thread_usb_recv_status)//进入中断状态中
                {
                    if (time_out == 200)
                    {
                        break;
                    }

                    thread_usb_recv_run_status = false;
                    ++time_out;
                    Util.delayMs(1);
                }

                time_out = 0;
                // Waits up to about 200 ms for get_by_my_thread to be null or to report status 1.
                // This wait does not signal that thread; it only polls.
                while (get_by_my_thread != null)
                {
                    if (time_out == 200)
                    {
                        break;
                    }
                    if (get_by_my_status == 1)
                    {
                        break;
                    }
                    ++time_out;
                    Util.delayMs(1);
                }



                // These UI updates run on the calling thread and assume it is the form's UI
                // thread. A failure here goes to the catch below.
                btn_con.BackColor = Color.PeachPuff;
                UpdateBtnConText();
                lb_status.Text = "";
            }
            catch (Exception)
            {
                if (isclose == 0)
                    write_lb_status(LocalizationManager.GetString("lb_status_close_device_failed"), Color.Red);
                return;
            }
        }

        /// <summary>
        /// Index 0 selects the serial panels and index 1 the network panels. Each case acts only
        /// when DEV_CON_TYPE actually changes, so choosing the current type again does nothing.
        /// </summary>
        private void cmb_commu_type_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmb_commu_type.SelectedIndex == 0)
            {
                if (UtilParam.DEV_CON_TYPE == 1)
                {
                    p_con_info_inner.Visible = true;
                    p_net_con.Visible = false;
                    // p_net_con keeps its Y position but is moved to the serial panel's X.
                    p_net_con.Location = new Point(p_con_info_inner.Location.X, p_net_con.Location.Y);
                    UtilParam.DEV_CON_TYPE = 0;
                    // Calling the tab handler directly refreshes tab-dependent state for the new
                    // connection type.
                    tabControl1_SelectedIndexChanged(null, null);
                    UpdateBtnConText();
                    cb_enable_con_lang.Visible = false;
                    p_net_client.Visible = false;
                }
            }
            else if (cmb_commu_type.SelectedIndex == 1)
            {
                if (UtilParam.DEV_CON_TYPE == 0)
                {
                    p_con_info_inner.Visible = false;
                    p_net_con.Visible = true;
                    // Puts the network panel at a fixed position when it is shown.
                    p_net_con.Location = new Point(170, 35);
                    UtilParam.DEV_CON_TYPE = 1;
                    tabControl1_SelectedIndexChanged(null, null);
                    UpdateBtnConText();

                    cb_enable_con_lang.Visible = true;
                    p_net_client.Visible = true;
                    // Replays the network-mode handler so NET_MODE and the mode-specific panels
                    // match the current selection.
                    com_net_con_type_SelectionChangeCommitted(null, null);
                }
            }
        }

        /// <summary>
        /// Shared click handler that opens the clicked ComboBox's list. sender must be a ComboBox
        /// or the cast throws.
        /// </summary>
        private void cmb_Click(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.DroppedDown = true;
        }
        private void cmb_commu_type_Click(object sender, EventArgs e)
        {
            cmb_Click(sender, e);

        }

        private void com_net_con_type_Click(object sender, EventArgs e)
        {
            cmb_Click(sender, e);
        }

        /// <summary>
        /// Marks every keystroke as handled, so these combos cannot be changed by typing and change
        /// only through the list.
        /// </summary>
        private void cmb_commu_type_KeyPress(object sender, KeyPressEventArgs e)
        {
            //不操作任何事件
            e.Handled = true;
        }

        private void com_net_mode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void com_net_client_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void com_net_mode_Click(object sender, EventArgs e)
        {
            cmb_Click(sender, e);
        }

        private void btn_open_net_ctr_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only in network mode with the TCP server active, it switches socketTalker to the chosen
        /// client socket and starts a device read on it. A selection index past the end of
        /// sockets_server lands in the catch.
        /// </summary>
        private void com_net_client_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (UtilParam.DEV_CON_TYPE == 1 && UtilParam.NET_MODE == 1)
                {
                    socketTalker = sockets_server[com_net_client.SelectedIndex];
                    read_dev_btn_Click(null, null);
                }
            }
            catch (Exception)
            {
                lb_status.Text = LocalizationManager.GetString("lb_status_set_client_failed");
                lb_status.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Setting SelectedIndex in code does not raise SelectionChangeCommitted, which fires only
        /// for user changes. The handler is therefore called directly to switch panels.
        /// </summary>
        private void rb_commu_type_uart_CheckedChanged(object sender, EventArgs e)
        {
            cmb_commu_type.SelectedIndex = 0;
            gb_set_param_uart_lang.Enabled = true;
            com_baudrate_set.Enabled = true;
            cm_databit_set.Enabled = true;
            cm_p_set.Enabled = true;
            cm_stopbit_set.Enabled = true;
            tx_slave_set.Enabled = true;
            gb_set_param_can_lang.Enabled = true;

            p_con_addr.Visible = true;


            cmb_commu_type_SelectionChangeCommitted(null, null);
        }
        /// <summary>
        /// Same as the serial radio button, but it turns off the serial-only settings and hides
        /// p_con_addr after the switch.
        /// </summary>
        private void rb_commu_type_net_CheckedChanged(object sender, EventArgs e)
        {
            cmb_commu_type.SelectedIndex = 1;
            gb_set_param_uart_lang.Enabled = true;
            com_baudrate_set.Enabled = false;
            cm_databit_set.Enabled = false;
            cm_p_set.Enabled = false;
            cm_stopbit_set.Enabled = false;
            tx_slave_set.Enabled = true;
            gb_set_param_can_lang.Enabled = false;
            cmb_commu_type_SelectionChangeCommitted(null, null);

            p_con_addr.Visible = false;
        }

        private void p_net_con_Paint(object sender, PaintEventArgs e)
        {

        }

        private void com_net_client_Click(object sender, EventArgs e)
        {
            com_net_client.DroppedDown = true;
        }

        private void cm_serialport_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void PT_Form_ResizeEnd(object sender, EventArgs e)
        {

        }

        private void PT_Form_SizeChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Help popup for the auto-upload setting. Its size and position depend on langType, and
        /// values other than 0 and 1 keep the previous layout.
        /// </summary>
        private void label112_Click(object sender, EventArgs e)
        {
            if (LocalizationManager.langType == 0)
            {
                p_autoupload_about.Size = new System.Drawing.Size(122, 42);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(686, 220);
            }
            else if (LocalizationManager.langType == 1)
            {
                p_autoupload_about.Size = new System.Drawing.Size(322, 62);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(886, 220);
            }

            // Scrolling stays off while the popup is shown. label112_MouseLeave turns it back on
            // and hides the popup.
            this.AutoScroll = false;
            p_autoupload_about.BringToFront();
            // The caption is reused as the title with the full-width colon removed.
            lb_autoupload_title.Text = lb_auto_upload_set_lang.Text.Replace("：","");
            lb_autoupload_text.Text = LocalizationManager.GetString("form1_范围为禁止上报其_e3f4ac_lang");
            // The width is finally set to match the help text label, replacing the width set
            // above; only the height from the language branch remains.
            p_autoupload_about.Size = new System.Drawing.Size(lb_autoupload_text.Size.Width, p_autoupload_about.Height);
        }
        /// <summary>
        /// Same popup as label112_Click, filled with the upload-interval caption and text at its
        /// own position.
        /// </summary>
        private void label115_Click(object sender, EventArgs e)
        {
            if (LocalizationManager.langType == 0)
            {
                p_autoupload_about.Size = new System.Drawing.Size(122, 42);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(580, 218);
            }
            else if (LocalizationManager.langType == 1)
            {
                p_autoupload_about.Size = new System.Drawing.Size(152, 42);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(580, 218);
            }

            this.AutoScroll = false;
            p_autoupload_about.BringToFront();
            lb_autoupload_title.Text = lb_can_upload_inteval_lang.Text.Replace("：", "");
            lb_autoupload_text.Text = LocalizationManager.GetString("form1_范围为禁止上报其_be0417_lang");
            p_autoupload_about.Size = new System.Drawing.Size(lb_autoupload_text.Size.Width, p_autoupload_about.Height);
        }

        /// <summary>
        /// Same popup, showing help for the upload channel start address.
        /// </summary>
        private void label117_Click(object sender, EventArgs e)
        {
            if (LocalizationManager.langType == 0)
            {
                p_autoupload_about.Size = new System.Drawing.Size(122, 42);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(730, 246);
            }
            else if (LocalizationManager.langType == 1)
            {
                p_autoupload_about.Size = new System.Drawing.Size(322, 42);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(830, 246);
            }

            this.AutoScroll = false;
            p_autoupload_about.BringToFront();
            lb_autoupload_title.Text = lb_upload_chl_startAddr_lang.Text.Replace("：", "");
            lb_autoupload_text.Text = LocalizationManager.GetString("form1_上报时该值表示寄_5015b9_lang");
            p_autoupload_about.Size = new System.Drawing.Size(lb_autoupload_text.Size.Width, p_autoupload_about.Height);
        }

        /// <summary>
        /// Same popup, showing help for the upload channel quantity. Only the X position differs
        /// between languages.
        /// </summary>
        private void label118_Click(object sender, EventArgs e)
        {
            if (LocalizationManager.langType == 0)
            {
                p_autoupload_about.Size = new System.Drawing.Size(122, 42);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(730, 275);
            }
            else if (LocalizationManager.langType == 1)
            {
                p_autoupload_about.Size = new System.Drawing.Size(122, 42);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(830, 275);
            }

            this.AutoScroll = false;
            p_autoupload_about.BringToFront();
            lb_autoupload_title.Text = lb_upload_chl_qty_lang.Text.Replace("：", "");
            lb_autoupload_text.Text = LocalizationManager.GetString("form1_上报时该值表示寄_294c12_lang");
            p_autoupload_about.Size = new System.Drawing.Size(lb_autoupload_text.Size.Width, p_autoupload_about.Height);
        }

        /// <summary>
        /// Same popup, showing help for the upload data type.
        /// </summary>
        private void label119_Click(object sender, EventArgs e)
        {
            if (LocalizationManager.langType == 0)
            {
                p_autoupload_about.Size = new System.Drawing.Size(122, 42);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(870, 305);
            }
            else if (LocalizationManager.langType == 1)
            {
                p_autoupload_about.Size = new System.Drawing.Size(222, 42);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new System.Drawing.Point(970, 305);
            }

            this.AutoScroll = false;
            p_autoupload_about.BringToFront();
            lb_autoupload_title.Text = lb_upload_type_lang.Text.Replace("：", "");
            lb_autoupload_text.Text = LocalizationManager.GetString("form1_上报时仅支持位整_636153_lang");
            p_autoupload_about.Size = new System.Drawing.Size(lb_autoupload_text.Size.Width,p_autoupload_about.Height);
        }

        private void label112_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Hovering shows the same popup as clicking. The MouseEnter handlers below do the same for
        /// the other help labels.
        /// </summary>
        private void label112_MouseEnter(object sender, EventArgs e)
        {
            label112_Click(null, null);
        }

        private void label112_MouseLeave(object sender, EventArgs e)
        {
            AutoScroll = true;
            p_autoupload_about.Visible = false;
        }

        private void label115_MouseEnter(object sender, EventArgs e)
        {
            label115_Click(null,null);
        }

        private void label117_MouseEnter(object sender, EventArgs e)
        {
            label117_Click(null, null);
        }

        private void label118_MouseEnter(object sender, EventArgs e)
        {
            label118_Click(null, null);
        }

        private void label119_MouseEnter(object sender, EventArgs e)
        {
            label119_Click(null, null);
        }

        /// <summary>
        /// The clicked label's Tag holds the channel index passed to the edit form. A Tag that does
        /// not convert to an int shows an error for 1000 ms and opens nothing.
        /// </summary>
        private void lb_p14_temperature_Click(object sender, EventArgs e)
        {
            int idx = 0;
            try
            {
                Label l = (Label)sender;
                idx = Convert.ToInt32(l.Tag);
            }
            catch (Exception)
            {
                Lb_status lbS = new Lb_status();
                lbS.color = Color.Red;
                lbS.status_text = LocalizationManager.GetString("form1_错误参数请检查_645601_lang");
                lbS.delay_time = 1000;
                show_lb_status_thread(lbS);
                return;
            }

            // Any open edit form is closed first, so at most one is tracked in
            // customLabel_Set_Frm. Errors while closing it, such as an already-disposed form, are
            // ignored.
            if(customLabel_Set_Frm != null)
            {
                try
                {
                    customLabel_Set_Frm.Close();
                }
                catch (Exception)
                {
                }
            }
            customLabel_Set_Frm = new DAM_pro.Frm.CustomLabel_Set_Frm(this, idx);
            customLabel_Set_Frm.Show();
        }

        /// <summary>
        /// The selected index sets NET_MODE: 0 is TCP client, 1 TCP server, 2 UDP, 3 the fourth
        /// mode. Most of the work runs only when NET_MODE actually changes, while the panel layout
        /// below is applied on every call.
        /// </summary>
        private void com_net_con_type_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // Index 0 switches to client controls only when coming from another mode. Any other
            // index forces com_net_mode back to its first item and disables it.
            if (com_net_con_type.SelectedIndex == 0)
            {
                if (UtilParam.NET_MODE != 0)
                {
                    //tcp client
                    com_net_mode.Enabled = true;
                    com_net_client.Enabled = false;
                    com_net_local_addr.Enabled = false;
                    txt_net_local_port.Enabled = false;
                    com_net_remote_addr.Enabled = true;
                    txt_net_remote_port.Enabled = true;
                    UtilParam.NET_MODE = 0;
                }
            }
            else
            {
                com_net_mode.SelectedIndex = 0;
                com_net_mode.Enabled = false;
            }

            // The cb_enable_con_lang option is enabled only for TCP client.
            cb_enable_con_lang.Enabled = false;
            if (com_net_con_type.SelectedIndex == 0)
            {
                cb_enable_con_lang.Enabled = true;
            }
            else if (com_net_con_type.SelectedIndex == 1)
            {
                if (UtilParam.NET_MODE != 1)
                {
                    //tcp server
                    com_net_client.Text = "";
                    com_net_client.Items.Clear();
                    com_net_client.Enabled = true;
                    com_net_local_addr.Enabled = true;
                    txt_net_local_port.Enabled = true;
                    com_net_remote_addr.Enabled = false;
                    txt_net_remote_port.Enabled = false;
                    UtilParam.NET_MODE = 1;

                    com_net_local_addr.Items.Clear();
                    // Lists this host's addresses for the local-address combo. Dns.GetHostEntry
                    // can throw, and nothing in this handler catches it.
                    string localhostName = Dns.GetHostName();
                    IPHostEntry ips = Dns.GetHostEntry(localhostName);
                    IPAddress[] ipAddress3 = ips.AddressList;
                    String is_contain_192 = "";
                    for (int i = 0; i < ipAddress3.Length; i++)
                    {
                        Console.WriteLine("IP Address {0}: {1} ", i, ipAddress3[i].ToString());

                        if (ipAddress3[i].ToString().IndexOf("192") != -1)
                        {
                            is_contain_192 += ipAddress3[i].ToString();
                        }
                        // Accepts only dotted IPv4 addresses whose first octet is 1–223. IPv6
                        // entries are printed to the console but not added to the list.
                        string ipAddress =
                 "^(([1-9]\\d?)|(1\\d{2})|(2[01]\\d)|(22[0-3]))(\\.((1?\\d\\d?)|(2[0-4]\\d)|(25[0-5]))){3}$";
                        if (System.Text.RegularExpressions.Regex.IsMatch(ipAddress3[i].ToString(), ipAddress))
                        {
                            com_net_local_addr.Items.Add(ipAddress3[i].ToString());
                        }
                    }

                    // The default text is the last address of the host list, taken before
                    // filtering, so it may be one the regex skipped.
                    is_contain_192 = ipAddress3[ipAddress3.Length-1].ToString();

                    if (com_net_local_addr.Text.Equals(""))
                    {
                        com_net_local_addr.Text = is_contain_192;
                    }
                    com_net_local_addr.Select();
                    com_net_local_addr.Focus();
                }
            }
            else
            {
                com_net_client.Enabled = false;
                com_net_local_addr.Enabled = true;
                txt_net_local_port.Enabled = true;
                com_net_remote_addr.Enabled = true;
                txt_net_remote_port.Enabled = true;
            }

            // UDP rebuilds the local-address list the same way. Its control enabling was already
            // done in the else branch above.
            if (com_net_con_type.SelectedIndex == 2)
            {
                if (UtilParam.NET_MODE != 2)
                {
                    UtilParam.NET_MODE = 2;

                    com_net_local_addr.Items.Clear();
                    string localhostName = Dns.GetHostName();
                    IPHostEntry ips = Dns.GetHostEntry(localhostName);
                    IPAddress[] ipAddress3 = ips.AddressList;
                    String is_contain_192 = "";
                    for (int i = 0; i < ipAddress3.Length; i++)
                    {
                        Console.WriteLine("IP Address {0}: {1} ", i, ipAddress3[i].ToString());

                        if (ipAddress3[i].ToString().IndexOf("192") != -1)
                        {
                            is_contain_192 += ipAddress3[i].ToString();
                        }
                        string ipAddress =
                 "^(([1-9]\\d?)|(1\\d{2})|(2[01]\\d)|(22[0-3]))(\\.((1?\\d\\d?)|(2[0-4]\\d)|(25[0-5]))){3}$";
                        if (System.Text.RegularExpressions.Regex.IsMatch(ipAddress3[i].ToString(), ipAddress))
                        {
                            com_net_local_addr.Items.Add(ipAddress3[i].ToString());
                        }
                    }

                    is_contain_192 = ipAddress3[ipAddress3.Length - 1].ToString();
                    if (com_net_local_addr.Text.Equals(""))
                    {
                        com_net_local_addr.Text = is_contain_192;
                    }
                    com_net_local_addr.Select();
                    com_net_local_addr.Focus();
                }
            }


            // Index 3 only records NET_MODE = 3, which matches none of the branches in
            // Read_Many_Input_REG_DEBUG_NET.
            if (com_net_con_type.SelectedIndex == 3)
            {
                if (UtilParam.NET_MODE != 3)
                {
                    UtilParam.NET_MODE = 3;
                }
            }

            // Panel layout for each mode: the client shows only the remote panel and the server
            // shows the local panel plus the client list. UDP shows both address panels, with the
            // remote one moved into the client list's place.
            if (com_net_con_type.SelectedIndex == 0)
            {
                p_net_client.Visible = false;
                p_local_info_set.Visible = false;
                p_remote_info_set.Visible = true;
                p_remote_info_set.Location = new Point(p_local_info_set.Location.X + 17, p_local_info_set.Location.Y);

                txt_net_remote_port.Visible = true;
                lb_con_dev_port_lang.Visible = true;
                cb_enable_con_lang.Visible = true;


                UpdateBtnConText();
            }
            else if (com_net_con_type.SelectedIndex == 1)
            {
                p_local_info_set.Visible = true;
                p_remote_info_set.Visible = false;

                p_net_client.Visible = true;

                cb_enable_con_lang.Visible = false;

                UpdateBtnConText();
            }
            else if (com_net_con_type.SelectedIndex == 2)
            {
                p_net_client.Visible = false;
                p_remote_info_set.Location = new Point(p_net_client.Location.X, p_net_client.Location.Y);
                p_local_info_set.Visible = true;
                p_remote_info_set.Visible = true;
                cb_enable_con_lang.Visible = false;
                UpdateBtnConText();

            }

            // The device address panel is repositioned for every mode, and UDP shifts its text box
            // slightly right.
            p_net_dev_addr.Visible = true;
            p_net_dev_addr.Location = new System.Drawing.Point(577 + 9, 7);
            txt_net_dev_addr.Location = new Point(79, 2);

            if (com_net_con_type.SelectedIndex == 1)
            {
                p_net_client.Location = new System.Drawing.Point(613, 35);
            }
            else if (com_net_con_type.SelectedIndex == 2)
            {
                txt_net_dev_addr.Location = new Point(87, 2);
                p_remote_info_set.Location = new Point(580, 35);
            }
        }


        /// <summary>
        /// Reapplies the control enabling for the current selection without touching NET_MODE or
        /// layout. The change-guarded handler above skips this step when the mode is unchanged.
        /// </summary>
        public void com_net_con_type_Enabled()
        {
            if (com_net_con_type.SelectedIndex == 0)
            {
                //tcp client
                com_net_mode.Enabled = true;
                com_net_client.Enabled = false;
                com_net_local_addr.Enabled = false;
                txt_net_local_port.Enabled = false;
                com_net_remote_addr.Enabled = true;
                txt_net_remote_port.Enabled = true;
            }
            else
            {
                com_net_mode.Enabled = false;
            }

            if (com_net_con_type.SelectedIndex == 0)
            {
                //tcp client
            }
            else if (com_net_con_type.SelectedIndex == 1)
            {
                //tcp server
                com_net_client.Enabled = true;
                com_net_local_addr.Enabled = true;
                txt_net_local_port.Enabled = true;
                com_net_remote_addr.Enabled = false;
                txt_net_remote_port.Enabled = false;
            }
            else
            {
                com_net_client.Enabled = false;
                com_net_local_addr.Enabled = true;
                txt_net_local_port.Enabled = true;
                com_net_remote_addr.Enabled = true;
                txt_net_remote_port.Enabled = true;
            }

        }

        /// <summary>
        /// Hover highlight for the channel labels: green on enter, black on leave. A sender that is
        /// not a Label is ignored.
        /// </summary>
        private void lb_p1_temperature_MouseEnter(object sender, EventArgs e)
        {
            Label l;
            try
            {
                l = (Label)sender;
                l.ForeColor = Color.Green;
            }
            catch (Exception)
            {
                return;
            }
        }

        private void lb_p1_temperature_MouseHover(object sender, EventArgs e)
        {
        }

        private void lb_p1_temperature_MouseLeave(object sender, EventArgs e)
        {
            Label l;
            try
            {
                l = (Label)sender;
                l.ForeColor = Color.Black;
            }
            catch (Exception)
            {
                return;
            }
        }

        private void txt_angly_out_0_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies each configured name and unit into the channel labels by index. Null entries
        /// leave that channel's labels unchanged. quantitySets and lb_p_unit_arr must be at least
        /// as long as lb_p_temperature_arr.
        /// </summary>
        public void setTextAIQuantity()
        {
            for(int i = 0;i< lb_p_temperature_arr.Length; i++)
            {
                if (UtilParam.quantitySets[i]!= null)
                {
                    lb_p_temperature_arr[i].Text = UtilParam.quantitySets[i].name;
                    lb_p_unit_arr[i].Text = UtilParam.quantitySets[i].unit;
                }
            }
        }
    }
}
