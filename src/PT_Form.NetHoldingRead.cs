/*
 * Handles the filter-settings panel on PT_Form (closing it, hover highlights, help tooltips and
 * the help dialog), checks whether a TCP link is still up, and performs Modbus register reads over
 * the network. Each read builds an RTU request frame. It either sends that frame as is
 * (MODBUS_TYPE 0) or rewraps it with a 6-byte header and a per-request transaction ID taken from
 * UtilParam.TCP_WORK_ID. The frame is then sent through one of three transports picked by
 * UtilParam.NET_MODE: a TCP client fed through UtilParam.queue_Receive, the socketTalker socket,
 * or the socketUdpClient UDP client. Replies are collected in 1 ms polling steps until the
 * expected byte count arrives, a time limit passes or the connection status drops. They are then
 * validated and handed back through the ref parameter, with negative codes and a red status
 * message for each failure.
 */
using DAM_pro.Net_.TcpClient_;
using DAM_pro.Tool;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DAM_pro
{
    public partial class PT_Form : System.Windows.Forms.Form
    {

        /// <summary>
        /// Closes the bipolar filter settings panel: the panel is hidden first, and the child
        /// filter form is closed as well when it exists and is showing.
        /// </summary>
        private void lb_btn_close_param_set_Click(object sender, EventArgs e)
        {
            p_bipolar_filter_set.Visible = false;
            // A form that was never created or is already hidden is not closed again; the null
            // check also keeps Close from being called on a missing form.
            if (this.bipolar_Filter_Frm != null && this.bipolar_Filter_Frm.Visible)
            {
                this.bipolar_Filter_Frm.Close();
                
            }
            else
            {
                // The panel was already hidden above; this branch only repeats that and leaves.
                p_bipolar_filter_set.Visible = false;
                return;
            }

        }

        private void lb_btn_close_param_set_MouseEnter(object sender, EventArgs e)
        {
            // Hover highlight: the close label turns red while the pointer is over it, and the
            // MouseLeave handler below resets it to white.
            lb_btn_close_param_set.ForeColor = System.Drawing.Color.Red;
        }

        private void lb_btn_close_param_set_MouseLeave(object sender, EventArgs e)
        {
            lb_btn_close_param_set.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Shows the hint label for the first help icon while the pointer is over label85, and the
        /// MouseLeave handler hides it again.
        /// </summary>
        private void label85_MouseEnter(object sender, EventArgs e)
        {
            this.lb_filter_set_about_lang.Visible = true;
            // The hint is placed 20 pixels left of and 20 pixels below lb_filter_set_about_, so it
            // appears just under that icon rather than under label85.
            this.lb_filter_set_about_lang.Location = new System.Drawing.Point(lb_filter_set_about_.Location.X - 20, lb_filter_set_about_.Location.Y + 20);
        }

        private void label85_MouseLeave(object sender, EventArgs e)
        {
            this.lb_filter_set_about_lang.Visible = false;
        }

        private void lb_filter_set_about_MouseEnter(object sender, EventArgs e)
        {

        }

        private void lb_filter_set_about_MouseLeave(object sender, EventArgs e)
        {

        }

        private void lb_filter_set_about__Click(object sender, EventArgs e)
        {
            // Opens the filter help form modally; the click handler blocks until the user closes
            // it.
            Filter_set_about_Frm f = new Filter_set_about_Frm();
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once ShowDialog returns.
            f.Dispose();

        }

        private void lb_filter_set_about2__MouseEnter(object sender, EventArgs e)
        {
            // Shows the second hint label directly under lb_filter_set_about2_ (same X, 20 pixels
            // lower).
            this.lb_filter_set_about2_lang.Visible = true;
            this.lb_filter_set_about2_lang.Location = new System.Drawing.Point(lb_filter_set_about2_.Location.X, lb_filter_set_about2_.Location.Y + 20);
            // BringToFront keeps the hint above any overlapping controls on the panel, which would
            // otherwise cover it.
            this.lb_filter_set_about2_lang.BringToFront();
        }

        private void lb_filter_set_about2__MouseLeave(object sender, EventArgs e)
        {
            this.lb_filter_set_about2_lang.Visible = false;
        }

        private void lb_filter_set_about2__Click(object sender, EventArgs e)
        {
            // Opens the same help form modelessly; Show returns at once, so the form is not
            // disposed here, since disposing it now would close it straight away.
            Filter_set_about_Frm f = new Filter_set_about_Frm();
            f.Show();
        }




        /// <summary>
        /// 实现判断网络连接的连通性
        /// </summary>
        /// <returns>如果失去连接则返回false</returns>
        public bool check_tcp_is_available()
        {
            // The socket's current Blocking mode is saved so the finally block can restore it
            // whatever the probe does.
            bool blockingState = UtilParam.TCPCLIENT.Client.Blocking;
            try
            {
                byte[] tmp = new byte[1];
                // Switching to non-blocking makes the zero-length Send return or fail at once
                // instead of waiting on a full send buffer.
                UtilParam.TCPCLIENT.Client.Blocking = false;
                // A zero-byte send puts no data on the wire; it only makes the socket report an
                // error if the connection is already known to be broken.
                UtilParam.TCPCLIENT.Client.Send(tmp, 0, SocketFlags.None);
                // The send completed, so the connection is treated as alive.
                return true;
            }
            catch (SocketException e)
            {
                // 10035 == WSAEWOULDBLOCK
                if (e.NativeErrorCode.Equals(10035))
                    return true;
                else
                {
                    // Any other socket error (for example a reset or aborted connection) is
                    // reported as a lost link; exceptions that are not SocketException are not
                    // caught here and reach the caller.
                    return false;
                }
            }
            finally
            {
                // Restores the saved Blocking mode on every path, including both returns inside
                // try and catch, so other users of UtilParam.TCPCLIENT see the socket unchanged.
                UtilParam.TCPCLIENT.Client.Blocking = blockingState;
            }
        }


        /// <summary>
        /// 读取多个保持寄存器
        /// </summary>
        /// <param name="device_addr">客户端ID/服务器地址</param>
        /// <param name="start_addr">读取起始地址</param>
        /// <param name="reg_num">读取寄存器数量</param>
        /// <param name="data">读出的值</param>
        /// <returns></returns>
        int Read_Many_Hold_REG_NET(byte device_addr, uint start_addr, uint reg_num, ref byte[] data, uint time_out)
        {
            // Sends one read request for reg_num registers starting at start_addr and fills data
            // with the validated reply. It returns 1 on success, 0 when the connection status
            // drops or an outer exception occurs, -1 when nothing arrived, -2 on a CRC or
            // transaction ID mismatch, -3 when the reply's first two bytes differ from device_addr
            // and MB_READ_HOLDING_REG, and -4 when an exception is thrown during send or receive.
            // data is only assigned on success.
            try
            {
                // Expected reply length in RTU form: address, function code, byte count, 2 bytes
                // per register and a 2-byte CRC. For example, reg_num 10 gives 10*2+5 = 25 bytes.
                uint send_data_length = reg_num * 2 + 5;
                // Request frame: address, function code, start address high/low, register count
                // high/low and a 2-byte CRC, 8 bytes in all; start_addr and reg_num are cut to
                // their low 16 bits by the shifts and casts.
                byte[] send_data = new byte[8];
                send_data[0] = device_addr;
                send_data[1] = UtilParam.MB_READ_HOLDING_REG;
                send_data[2] = (byte)(start_addr >> 8);
                send_data[3] = (byte)(start_addr);
                send_data[4] = (byte)(reg_num >> 8);
                send_data[5] = (byte)(reg_num);
                // The CRC is computed over the whole 8-byte buffer while its last two slots are
                // still zero. The reply check below also passes the full frame, including its CRC
                // bytes, to the same helper.
                Byte[] crc_val = CRC.CRC16_Method_2(send_data);
                // crc_val[1] goes into byte 6 and crc_val[0] into byte 7; the reply check compares
                // in the same order (second-to-last byte to crc_val[1], last byte to crc_val[0]).
                send_data[6] = crc_val[1];
                send_data[7] = crc_val[0];

                byte[] SEND_SEND_DATA;
                // MODBUS_TYPE 0 sends the RTU frame unchanged, CRC included, over the network
                // link.
                if (UtilParam.MODBUS_TYPE == 0)
                {
                    SEND_SEND_DATA = new Byte[send_data.Length];
                    for (int i = 0; i < send_data.Length; i++)
                    {
                        SEND_SEND_DATA[i] = send_data[i];
                    }
                }
                else
                {
                    // The shared transaction counter is advanced once per request; only its low 16
                    // bits go into the header, so the value written wraps every 65536 requests.
                    UtilParam.TCP_WORK_ID += 1;
                    // TCP framing drops the 2 CRC bytes and prepends a 6-byte header: 6 + 8 - 2 =
                    // 12 bytes. Bytes 2 and 3 (protocol identifier) stay zero from array
                    // initialisation.
                    SEND_SEND_DATA = new Byte[6 + send_data.Length - 2];
                    SEND_SEND_DATA[0] = (Byte)(UtilParam.TCP_WORK_ID >> 8);
                    SEND_SEND_DATA[1] = (Byte)(UtilParam.TCP_WORK_ID);
                    // The length field 0x0006 counts the bytes after the header: unit address,
                    // function code, start address (2) and register count (2).
                    SEND_SEND_DATA[4] = 0x00;
                    SEND_SEND_DATA[5] = 0x06;

                    for (int i = 0; i < send_data.Length - 2; i++)
                    {
                        SEND_SEND_DATA[i + 6] = send_data[i];
                    }
                    // The expected reply also gains the 6-byte header and loses the CRC; reg_num
                    // 10 gives 25 + 6 - 2 = 29 bytes.
                    send_data_length = send_data_length + 6 - 2;
                }


                try
                {
                  

                    Byte[] TESTDD = new Byte[0];
                    if (UtilParam.MODBUS_TYPE == 0)
                    {

                        TESTDD = Util.StrToHexByte("01 03 96 00 01 00 00 00 60 00 08 00 4E 00 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 44 41 4D 2D 35 46 30 33 44 2D 36 30 56 2D 49 53 4F 00 FF FF 56 31 2E 30 20 24 08 27 56 31 2E 34 FF F5 FF CA AF A8 AC E7 DF C8 C8 CE 00 00 00 10 00 00 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 58 7C");
                    }
                    else
                    {
                        TESTDD = Util.StrToHexByte("00 01 00 00 00 06 01 03 96 00 01 00 00 00 60 00 08 00 4E 00 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 44 41 4D 2D 35 46 30 33 44 2D 36 30 56 2D 49 53 4F 00 FF FF 56 31 2E 30 20 24 08 27 56 31 2E 34 FF F5 FF CA AF A8 AC E7 DF C8 C8 CE 00 00 00 10 00 00 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A");
                    }


                    // NET_MODE chooses the transport: 0 uses TcpClientTool.tcpClient with bytes
                    // taken from UtilParam.queue_Receive, 1 uses socketTalker, and 2 uses
                    // socketUdpClient. Any other value sends nothing and falls through to return 1
                    // without touching data.
                    if (UtilParam.NET_MODE == 0)
                    {
                        int _temp_tcp_len = 0;
                        byte[] received_Byte2 = new byte[5024];
                        byte[] received_Byte;


                        // The receive queue is emptied before sending, so bytes left from an
                        // earlier exchange are not counted as part of this reply.
                        UtilParam.queue_Receive.Clear();
                        if (UtilParam.IS_SHOW_GET_T)
                            write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(SEND_SEND_DATA));

                        // The request goes out on TcpClientTool.tcpClient, which is not the
                        // UtilParam.TCPCLIENT probed by check_tcp_is_available.
                        Net_.TcpClient_.TcpClientTool.tcpClient.Client.Send(SEND_SEND_DATA);

                        int i_tcp = 0;
                        int cnttt = 0;
                        // currentTimestamp_cnt and currentTimestamp_cur are form fields; they are
                        // reset here at the start of every wait.
                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;
                        // Each pass moves everything currently queued into received_Byte2, then
                        // checks four exits in order: exact length reached, elapsed time limit,
                        // pass count limit, and connection status dropped.
                        while (true)
                        {//接收的循环
                            int UtilParam_queue_Receive_Count = 0;
                            try
                            {
                                UtilParam_queue_Receive_Count = UtilParam.queue_Receive.Count;
                                for (int i = 0; i < UtilParam_queue_Receive_Count; i++)
                                {
                                    // Bytes are appended at _temp_tcp_len, so data that arrives
                                    // over several passes is joined in arrival order. Exceptions
                                    // thrown while dequeuing are swallowed and the loop simply
                                    // tries again on the next pass.
                                    received_Byte2[_temp_tcp_len++] = UtilParam.queue_Receive.Dequeue();
                                }
                            }
                            catch (Exception ex)
                            {
                            }

                            // Only an exact match with the expected length ends the wait early. A
                            // shorter or longer reply keeps the loop running until one of the
                            // limits below is reached, and it is then validated with whatever
                            // length it has.
                            if (_temp_tcp_len == send_data_length)
                            {//modbus通讯正确
                                break;
                            }

                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            // TIMEOUT_CNT_NET_TIME serves as both the limit on elapsed timestamp
                            // difference and, below, the limit on the number of 1 ms passes;
                            // whichever is reached first ends the wait.
                            if (currentTimestamp_cur - currentTimestamp_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;  //接收超时

                            if (cnttt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;

                            // A connection status of 0 aborts the read with return code 0 and no
                            // status message, even if part of a reply has arrived.
                            if (UtilParam.CONSTATUS == 0)
                                return 0;
                            cnttt++;
                            Util.delayMs(1);

                        }

                        // Only a completely empty buffer counts as a timeout; a partial reply goes
                        // on to the checks below and usually fails there.
                        if (_temp_tcp_len == 0)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), System.Drawing.Color.Red);
                            return -1;
                        }

                        if (UtilParam.IS_SHOW_GET_T)
                        {
                            if (_temp_tcp_len > 0)
                                write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(received_Byte2, _temp_tcp_len));
                        }
                        // The queue is cleared again after the read, so bytes that arrive late are
                        // not left waiting for the next request.
                        UtilParam.queue_Receive.Clear();


                        // For RTU framing the reply is copied to an exactly sized array, because
                        // the CRC check runs over the whole array, including its last two bytes.
                        received_Byte = new Byte[_temp_tcp_len];
                        if (UtilParam.MODBUS_TYPE == 0)
                        {
                            for (i_tcp = 0; i_tcp < _temp_tcp_len; i_tcp++)
                            {
                                received_Byte[i_tcp] = received_Byte2[i_tcp];
                            }

                            crc_val = CRC.CRC16_Method_2(received_Byte);
                            // A mismatch in either CRC byte rejects the reply with -2 and a red
                            // status message.
                            if ((received_Byte[_temp_tcp_len - 1] != crc_val[0]) || ((received_Byte[_temp_tcp_len - 2] != crc_val[1])))
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), System.Drawing.Color.Red);

                                return -2;    //CRC ERROR
                            }
                        }
                        else
                        {
                            // For TCP framing the 6-byte header is stripped and the array is made
                            // 2 bytes longer than the remaining payload. Those last two bytes stay
                            // zero where the CRC would be, so data has the same layout and length
                            // as an RTU reply. For example, 29 bytes received give a 25-byte array
                            // with 23 bytes copied.
                            received_Byte = new Byte[_temp_tcp_len - 6 + 2];
                            for (i_tcp = 0; i_tcp < _temp_tcp_len - 6; i_tcp++)
                            {
                                received_Byte[i_tcp] = received_Byte2[i_tcp + 6];
                            }

                            // The reply's transaction ID must equal the low 16 bits of the counter
                            // value sent in this request. Otherwise the method returns -2 without
                            // a status message.
                            if (received_Byte2[0] == (Byte)(UtilParam.TCP_WORK_ID >> 8) && received_Byte2[1] == (Byte)UtilParam.TCP_WORK_ID)
                            {

                            }
                            else
                            {
                                return -2;
                            }

                        }

                        // The first two bytes must echo the requested device address and the
                        // function code sent; a device that answers with a different function code
                        // (such as an exception reply) is rejected with -3.
                        if ((received_Byte[0] != device_addr) || (received_Byte[1] != UtilParam.MB_READ_HOLDING_REG))
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), System.Drawing.Color.Red);
                            return -3;  //slave ret error
                        }

                        // On success data holds address, function code, byte count, register bytes
                        // and two trailing bytes, so callers index register data starting at
                        // offset 3.
                        data = received_Byte;
                    }
                    else if (UtilParam.NET_MODE == 1)
                    {
                        // Before sending, one receive with a 20 ms timeout pulls and throws away
                        // any bytes already waiting on socketTalker; a timeout exception here is
                        // swallowed.
                        byte[] TESTDD_tmp = new Byte[1024];
                        int iRecv = 0;
                        try
                        {
                            socketTalker.ReceiveTimeout = 20;
                            iRecv = socketTalker.Receive(TESTDD_tmp);
                        }
                        catch (Exception ex)
                        {
                        }

                        byte[] received_Byte2 = new byte[5024];
                        int _temp_tcp_len = 0;

                        byte[] received_Byte;


                        if (UtilParam.IS_SHOW_GET_T)
                            write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(SEND_SEND_DATA));

                        // For this transport the frame is sent on socketTalker and the same socket
                        // is polled for the reply.
                        socketTalker.Send(SEND_SEND_DATA);

                        int i_tcp = 0;
                        int cnttt = 0;

                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;
                        while (true)
                        {//接收的循环
                            byte[] received_Byte_socket = new Byte[1024];
                            try
                            {
                                // A 1 ms receive timeout turns each pass into a short poll; the
                                // resulting timeout exception is swallowed, so an idle pass just
                                // adds nothing.
                                socketTalker.ReceiveTimeout = 1;
                                iRecv = socketTalker.Receive(received_Byte_socket);

                                for (i_tcp = 0; i_tcp < iRecv; i_tcp++)
                                {
                                    // Whatever a single Receive returned is appended; TCP may
                                    // split or join segments, so the count check below decides
                                    // when the frame is complete.
                                    received_Byte2[_temp_tcp_len++] = received_Byte_socket[i_tcp];
                                }
                            }
                            catch (Exception ex)
                            {

                            }



                            // Exit logic is the same as in the queue-based transport: exact
                            // length, elapsed time, pass count, then connection status.
                            if (_temp_tcp_len == send_data_length)
                            {//modbus通讯正确
                                break;
                            }


                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            if (currentTimestamp_cur - currentTimestamp_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;  //接收超时

                            if (cnttt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;

                            if (UtilParam.CONSTATUS == 0)
                                return 0;
                            cnttt++;
                            Util.delayMs(1);
                        }

                        // No bytes at all means a timeout (-1); partial data goes on to
                        // validation.
                        if (_temp_tcp_len == 0)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), System.Drawing.Color.Red);
                            return -1;
                        }

                        if (UtilParam.IS_SHOW_GET_T)
                        {
                            if (_temp_tcp_len > 0)
                                write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(received_Byte2, _temp_tcp_len));
                        }


                        received_Byte = new Byte[_temp_tcp_len];
                        // In this transport only MODBUS_TYPE 0 fills received_Byte and checks its
                        // CRC; no header is stripped here.
                        if (UtilParam.MODBUS_TYPE == 0)
                        {
                            for (i_tcp = 0; i_tcp < _temp_tcp_len; i_tcp++)
                            {
                                received_Byte[i_tcp] = received_Byte2[i_tcp];
                            }

                            crc_val = CRC.CRC16_Method_2(received_Byte);
                            if ((received_Byte[_temp_tcp_len - 1] != crc_val[0]) || ((received_Byte[_temp_tcp_len - 2] != crc_val[1])))
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), System.Drawing.Color.Red);

                                return -2;    //CRC ERROR
                            }
                        }
                        // The address and function-code check reads the first two bytes of
                        // received_Byte, just as in the queue-based path.
                        if ((received_Byte[0] != device_addr) || (received_Byte[1] != UtilParam.MB_READ_HOLDING_REG))
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), System.Drawing.Color.Red);
                            return -3;  //slave ret error
                        }

                        data = received_Byte;
                    }
                    else if (UtilParam.NET_MODE == 2)
                    {

                        // For UDP, one receive with a 100 ms timeout drains a stale datagram that
                        // may still be waiting before the request is sent; a timeout exception is
                        // swallowed.
                        Byte[] TESTDD_tmp = new Byte[1024];
                        try
                        {
                            socketUdpClient.Client.ReceiveTimeout = 100;
                            TESTDD_tmp = socketUdpClient.Receive(ref remoteEndPoint);
                        }
                        catch (Exception ex)
                        {
                        }


                        Byte[] received_Byte2 = new byte[5024];
                        int _temp_tcp_len = 0;

                        byte[] received_Byte;


                        Byte[] message_send = SEND_SEND_DATA;
                        if (UtilParam.IS_SHOW_GET_T)
                            write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(SEND_SEND_DATA));
                        // control_udp is called after logging and before the datagram is sent; its
                        // result is kept in TESTDD_tmp_length and not used further in this method.
                        int TESTDD_tmp_length = control_udp();

                        // The request is sent to remoteEndPoint as a single datagram.
                        socketUdpClient.Send(message_send, message_send.Length, remoteEndPoint);


                        int i_tcp = 0;
                        int cnttt = 0;
                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;
                        while (true)
                        {//接收的循环
                            Byte[] received_Byte_socket = new Byte[1024];
                            try
                            {
                                socketUdpClient.Client.ReceiveTimeout = 1;
                                // Receive returns one whole datagram and updates remoteEndPoint to
                                // its sender; each datagram received is appended in full to
                                // received_Byte2.
                                received_Byte_socket = socketUdpClient.Receive(ref remoteEndPoint);
                                int received_Byte_socket_length = received_Byte_socket.Length;
                                for (i_tcp = 0; i_tcp < received_Byte_socket_length; i_tcp++)
                                {
                                    received_Byte2[_temp_tcp_len++] = received_Byte_socket[i_tcp];
                                }
                            }
                            catch (Exception ex)
                            {

                            }

                            // Replies split over several datagrams are joined until the expected
                            // length is reached, as on the TCP paths.
                            if (_temp_tcp_len == send_data_length)
                            {//modbus通讯正确
                                break;
                            }


                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            if (currentTimestamp_cur - currentTimestamp_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;  //接收超时

                            if (cnttt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;

                            if (UtilParam.CONSTATUS == 0)
                                return 0;
                            cnttt++;
                            Util.delayMs(1);
                        }

                        // An empty buffer after the wait is reported as a timeout with -1.
                        if (_temp_tcp_len == 0)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), System.Drawing.Color.Red);
                            return -1;
                        }


                        if (UtilParam.IS_SHOW_GET_T)
                        {
                            if (_temp_tcp_len > 0)
                                write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(received_Byte2, _temp_tcp_len));
                        }

                        received_Byte = new Byte[_temp_tcp_len];

                        // As on the socketTalker path, only MODBUS_TYPE 0 copies the reply and
                        // checks its CRC.
                        if (UtilParam.MODBUS_TYPE == 0)
                        {
                            for (i_tcp = 0; i_tcp < _temp_tcp_len; i_tcp++)
                            {
                                received_Byte[i_tcp] = received_Byte2[i_tcp];
                            }

                            crc_val = CRC.CRC16_Method_2(received_Byte);
                            if ((received_Byte[_temp_tcp_len - 1] != crc_val[0]) || ((received_Byte[_temp_tcp_len - 2] != crc_val[1])))
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), System.Drawing.Color.Red);

                                return -2;    //CRC ERROR
                            }
                        }


                        // A reply from another address or with another function code is rejected
                        // with -3.
                        if ((received_Byte[0] != device_addr) || (received_Byte[1] != UtilParam.MB_READ_HOLDING_REG))
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), System.Drawing.Color.Red);
                            return -3;  //slave ret error
                        }

                        data = received_Byte;
                    }

                }
                catch (Exception e)
                {
                    // Errors inside the transport block, such as a failed Send, are reported with
                    // the exception message and return -4.
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_read_error") + e.Message, System.Drawing.Color.Red);
                    return -4;
                }

                // Reached after a successful read, and also when NET_MODE matches none of the
                // three transports.
                return 1;

            }
            catch (Exception e)
            {
                // Errors thrown outside the transport block end up here and return 0, the same
                // code used when the connection status drops.
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_read_error") + e.Message, System.Drawing.Color.Red);
                return 0;
            }
        }

        //Function 03 (03hex) Read Holding Registers
        int Read_Many_Hold_REG_NET_Debug(byte device_addr, uint start_addr, uint reg_num, ref byte[] data, uint time_out)
        {
            // Performs the same request and reply handling, with the same return codes, as
            // Read_Many_Hold_REG_NET. The difference is that the TX and RX hex dumps are always
            // written to the log, whatever UtilParam.IS_SHOW_GET_T says.
            try
            {
                // Expected RTU reply length: 5 framing bytes plus 2 per register, so 3 registers
                // give 11 bytes.
                uint send_data_length = reg_num * 2 + 5;
                byte[] send_data = new byte[8];
                send_data[0] = device_addr;
                send_data[1] = UtilParam.MB_READ_HOLDING_REG;
                send_data[2] = (byte)(start_addr >> 8);
                send_data[3] = (byte)(start_addr);
                send_data[4] = (byte)(reg_num >> 8);
                send_data[5] = (byte)(reg_num);
                Byte[] crc_val = CRC.CRC16_Method_2(send_data);
                // CRC bytes go in the same order as in the non-debug read: crc_val[1] first, then
                // crc_val[0].
                send_data[6] = crc_val[1];
                send_data[7] = crc_val[0];

                byte[] SEND_SEND_DATA;
                if (UtilParam.MODBUS_TYPE == 0)
                {
                    SEND_SEND_DATA = new Byte[send_data.Length];
                    for (int i = 0; i < send_data.Length; i++)
                    {
                        SEND_SEND_DATA[i] = send_data[i];
                    }
                }
                else
                {
                    // Shares UtilParam.TCP_WORK_ID with the non-debug read, so calls to either
                    // method advance the same counter.
                    UtilParam.TCP_WORK_ID += 1;
                    SEND_SEND_DATA = new Byte[6 + send_data.Length - 2];
                    SEND_SEND_DATA[0] = (Byte)(UtilParam.TCP_WORK_ID >> 8);
                    SEND_SEND_DATA[1] = (Byte)(UtilParam.TCP_WORK_ID);
                    SEND_SEND_DATA[4] = 0x00;
                    SEND_SEND_DATA[5] = 0x06;

                    for (int i = 0; i < send_data.Length - 2; i++)
                    {
                        SEND_SEND_DATA[i + 6] = send_data[i];
                    }
                    // With the 6-byte header added and the CRC removed, 3 registers give 11 + 6 -
                    // 2 = 15 expected bytes.
                    send_data_length = send_data_length + 6 - 2;
                }


                try
                {


                    Byte[] TESTDD = new Byte[0];
                    if (UtilParam.MODBUS_TYPE == 0)
                    {

                        TESTDD = Util.StrToHexByte("01 03 96 00 01 00 00 00 60 00 08 00 4E 00 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 44 41 4D 2D 35 46 30 33 44 2D 36 30 56 2D 49 53 4F 00 FF FF 56 31 2E 30 20 24 08 27 56 31 2E 34 FF F5 FF CA AF A8 AC E7 DF C8 C8 CE 00 00 00 10 00 00 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 58 7C");
                    }
                    else
                    {
                        TESTDD = Util.StrToHexByte("00 01 00 00 00 06 01 03 96 00 01 00 00 00 60 00 08 00 4E 00 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 44 41 4D 2D 35 46 30 33 44 2D 36 30 56 2D 49 53 4F 00 FF FF 56 31 2E 30 20 24 08 27 56 31 2E 34 FF F5 FF CA AF A8 AC E7 DF C8 C8 CE 00 00 00 10 00 00 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A 00 0A");
                    }


                    // Transport selection by NET_MODE works as in the non-debug read; an unknown
                    // mode returns 1 with data unchanged.
                    if (UtilParam.NET_MODE == 0)
                    {
                        int _temp_tcp_len = 0;
                        byte[] received_Byte2 = new byte[5024];

                        byte[] received_Byte;


                        UtilParam.queue_Receive.Clear();
                        // The TX dump is written unconditionally here, before the send.
                        write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(SEND_SEND_DATA));

                        Net_.TcpClient_.TcpClientTool.tcpClient.Client.Send(SEND_SEND_DATA);

                        int i_tcp = 0;
                        int cnttt = 0;
                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;
                        while (true)
                        {//接收的循环
                            int UtilParam_queue_Receive_Count = 0;
                            try
                            {
                                UtilParam_queue_Receive_Count = UtilParam.queue_Receive.Count;
                                for (int i = 0; i < UtilParam_queue_Receive_Count; i++)
                                {
                                    // Queued bytes are appended in order; exceptions during
                                    // dequeuing are ignored and the next pass retries.
                                    received_Byte2[_temp_tcp_len++] = UtilParam.queue_Receive.Dequeue();
                                }
                            }
                            catch (Exception ex)
                            {
                            }

                            if (_temp_tcp_len == send_data_length)
                            {//modbus通讯正确
                                break;
                            }

                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            if (currentTimestamp_cur - currentTimestamp_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;  //接收超时

                            if (cnttt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;

                            if (UtilParam.CONSTATUS == 0)
                                return 0;
                            cnttt++;
                            Util.delayMs(1);
                        }

                        if (_temp_tcp_len == 0)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), System.Drawing.Color.Red);
                            return -1;
                        }

                        // The received bytes are logged whenever any arrived, even if they then
                        // fail validation.
                        if (_temp_tcp_len > 0)
                            write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(received_Byte2, _temp_tcp_len));
                        // Emptied after the read so late bytes are not taken as the start of the
                        // next reply.
                        UtilParam.queue_Receive.Clear();


                        received_Byte = new Byte[_temp_tcp_len];
                        if (UtilParam.MODBUS_TYPE == 0)
                        {
                            for (i_tcp = 0; i_tcp < _temp_tcp_len; i_tcp++)
                            {
                                received_Byte[i_tcp] = received_Byte2[i_tcp];
                            }

                            crc_val = CRC.CRC16_Method_2(received_Byte);
                            if ((received_Byte[_temp_tcp_len - 1] != crc_val[0]) || ((received_Byte[_temp_tcp_len - 2] != crc_val[1])))
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), System.Drawing.Color.Red);

                                return -2;    //CRC ERROR
                            }
                        }
                        else
                        {
                            // The header is stripped and two zero bytes are added at the end,
                            // giving the RTU reply length; 15 bytes received give a 11-byte array.
                            received_Byte = new Byte[_temp_tcp_len - 6 + 2];
                            for (i_tcp = 0; i_tcp < _temp_tcp_len - 6; i_tcp++)
                            {
                                received_Byte[i_tcp] = received_Byte2[i_tcp + 6];
                            }

                            // A transaction ID that differs from the one just sent gives -2 with
                            // no status message.
                            if (received_Byte2[0] == (Byte)(UtilParam.TCP_WORK_ID >> 8) && received_Byte2[1] == (Byte)UtilParam.TCP_WORK_ID)
                            {

                            }
                            else
                            {
                                return -2;
                            }

                        }

                        // The echoed address and function code are checked last, after the framing
                        // checks.
                        if ((received_Byte[0] != device_addr) || (received_Byte[1] != UtilParam.MB_READ_HOLDING_REG))
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), System.Drawing.Color.Red);
                            return -3;  //slave ret error
                        }

                        data = received_Byte;
                    }
                    else if (UtilParam.NET_MODE == 1)
                    {
                        // Stale bytes on socketTalker are drained with a single 20 ms receive
                        // before the request is sent.
                        byte[] TESTDD_tmp = new Byte[1024];
                        int iRecv = 0;
                        try
                        {
                            socketTalker.ReceiveTimeout = 20;
                            iRecv = socketTalker.Receive(TESTDD_tmp);
                        }
                        catch (Exception ex)
                        {
                        }

                        byte[] received_Byte2 = new byte[5024];
                        int _temp_tcp_len = 0;

                        byte[] received_Byte;


                        // The TX dump is always logged on this transport too.
                        write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(SEND_SEND_DATA));

                        socketTalker.Send(SEND_SEND_DATA);

                        int i_tcp = 0;
                        int cnttt = 0;

                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;
                        while (true)
                        {//接收的循环
                            byte[] received_Byte_socket = new Byte[1024];
                            try
                            {
                                socketTalker.ReceiveTimeout = 1;
                                // Each 1 ms receive either appends new bytes or times out quietly.
                                iRecv = socketTalker.Receive(received_Byte_socket);

                                for (i_tcp = 0; i_tcp < iRecv; i_tcp++)
                                {
                                    received_Byte2[_temp_tcp_len++] = received_Byte_socket[i_tcp];
                                }
                            }
                            catch (Exception ex)
                            {

                            }

                            if (_temp_tcp_len == send_data_length)
                            {//modbus通讯正确
                                break;
                            }


                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            if (currentTimestamp_cur - currentTimestamp_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;  //接收超时

                            if (cnttt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;

                            if (UtilParam.CONSTATUS == 0)
                                return 0;
                            cnttt++;
                            Util.delayMs(1);
                        }

                        if (_temp_tcp_len == 0)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), System.Drawing.Color.Red);
                            return -1;
                        }

                        // The RX dump is logged before the CRC check, so rejected replies are
                        // still visible in the log.
                        if (_temp_tcp_len > 0)
                            write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(received_Byte2, _temp_tcp_len));


                        received_Byte = new Byte[_temp_tcp_len];
                        if (UtilParam.MODBUS_TYPE == 0)
                        {
                            for (i_tcp = 0; i_tcp < _temp_tcp_len; i_tcp++)
                            {
                                received_Byte[i_tcp] = received_Byte2[i_tcp];
                            }

                            crc_val = CRC.CRC16_Method_2(received_Byte);
                            // Either CRC byte differing gives -2 and a red CRC status message.
                            if ((received_Byte[_temp_tcp_len - 1] != crc_val[0]) || ((received_Byte[_temp_tcp_len - 2] != crc_val[1])))
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), System.Drawing.Color.Red);

                                return -2;    //CRC ERROR
                            }
                        }
                        // The first two bytes must equal device_addr and MB_READ_HOLDING_REG,
                        // otherwise -3.
                        if ((received_Byte[0] != device_addr) || (received_Byte[1] != UtilParam.MB_READ_HOLDING_REG))
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), System.Drawing.Color.Red);
                            return -3;  //slave ret error
                        }

                        data = received_Byte;
                    }
                    else if (UtilParam.NET_MODE == 2)
                    {

                        Byte[] TESTDD_tmp = new Byte[1024];
                        try
                        {
                            // Up to one waiting datagram is drained with a 100 ms timeout before
                            // the new request goes out.
                            socketUdpClient.Client.ReceiveTimeout = 100;
                            TESTDD_tmp = socketUdpClient.Receive(ref remoteEndPoint);
                        }
                        catch (Exception ex)
                        {
                        }


                        Byte[] received_Byte2 = new byte[5024];
                        int _temp_tcp_len = 0;

                        byte[] received_Byte;


                        Byte[] message_send = SEND_SEND_DATA;
                        write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(SEND_SEND_DATA));


                        // control_udp runs before the send here as well; its return value is not
                        // read afterwards.
                        int TESTDD_tmp_length = control_udp();

                        socketUdpClient.Send(message_send, message_send.Length, remoteEndPoint);


                        int i_tcp = 0;
                        int cnttt = 0;
                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;
                        while (true)
                        {//接收的循环
                            Byte[] received_Byte_socket = new Byte[1024];
                            try
                            {
                                socketUdpClient.Client.ReceiveTimeout = 1;
                                // Each received datagram is appended whole, and remoteEndPoint is
                                // updated to the sender.
                                received_Byte_socket = socketUdpClient.Receive(ref remoteEndPoint);
                                int received_Byte_socket_length = received_Byte_socket.Length;
                                for (i_tcp = 0; i_tcp < received_Byte_socket_length; i_tcp++)
                                {
                                    received_Byte2[_temp_tcp_len++] = received_Byte_socket[i_tcp];
                                }
                            }
                            catch (Exception ex)
                            {

                            }

                            if (_temp_tcp_len == send_data_length)
                            {//modbus通讯正确
                                break;
                            }


                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            if (currentTimestamp_cur - currentTimestamp_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;  //接收超时

                            if (cnttt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                                break;

                            if (UtilParam.CONSTATUS == 0)
                                return 0;
                            cnttt++;
                            Util.delayMs(1);
                        }

                        // No datagrams at all within the limits is reported as a timeout.
                        if (_temp_tcp_len == 0)
                        {//超时
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), System.Drawing.Color.Red);
                            return -1;
                        }

                        if (_temp_tcp_len > 0)
                            write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(received_Byte2, _temp_tcp_len));

                        received_Byte = new Byte[_temp_tcp_len];

                        if (UtilParam.MODBUS_TYPE == 0)
                        {
                            for (i_tcp = 0; i_tcp < _temp_tcp_len; i_tcp++)
                            {
                                received_Byte[i_tcp] = received_Byte2[i_tcp];
                            }

                            // The CRC is recomputed over the whole reply and compared to its last
                            // two bytes.
                            crc_val = CRC.CRC16_Method_2(received_Byte);
                            if ((received_Byte[_temp_tcp_len - 1] != crc_val[0]) || ((received_Byte[_temp_tcp_len - 2] != crc_val[1])))
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), System.Drawing.Color.Red);

                                return -2;    //CRC ERROR
                            }
                        }

                        if ((received_Byte[0] != device_addr) || (received_Byte[1] != UtilParam.MB_READ_HOLDING_REG))
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), System.Drawing.Color.Red);
                            return -3;  //slave ret error
                        }

                        // On success data holds address, function code, byte count, register bytes
                        // and the CRC.
                        data = received_Byte;
                    }

                }
                catch (Exception e)
                {
                    // Send or receive failures inside the transport block return -4 with the
                    // exception text.
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_read_error") + e.Message, System.Drawing.Color.Red);
                    return -4;
                }

                // Success, or no matching NET_MODE.
                return 1;

            }
            catch (Exception e)
            {
                // Outer failures return 0 after showing the exception message in the status label.
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_read_error") + e.Message, System.Drawing.Color.Red);
                return 0;
            }
        }




    }


}
