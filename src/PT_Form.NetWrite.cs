/*
 * Sends Modbus register writes over one of three network transports and waits for the device's
 * echo reply. Both methods first build an RTU frame (device address, function code, fields, two
 * CRC bytes). When UtilParam.MODBUS_TYPE is 0 that frame is sent as is; otherwise the CRC is
 * stripped and a six-byte Modbus TCP header carrying an incremented UtilParam.TCP_WORK_ID is put
 * in front. UtilParam.NET_MODE picks the transport: 0 sends on UtilParam.TCPCLIENT and collects
 * reply bytes from the shared UtilParam.queue_Receive, 1 reads and writes socketTalker directly,
 * and 2 uses socketUdpClient with remoteEndPoint. Every path polls in 1 ms steps until the
 * expected reply length arrives, a time limit passes, or UtilParam.CONSTATUS drops to 0, and then
 * checks the CRC or transaction id, the device address and the function code. The outcome is
 * returned as an int code, failures also show a red localized status message, and each request and
 * reply is logged as hex through write_rec.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DAM_pro.Tool;
using Timer = System.Windows.Forms.Timer;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// 向一个寄存器发数据
        /// </summary>
        /// <param name="device_addr">设备地址</param>
        /// <param name="addr">寄存器地址</param>
        /// <param name="data">数据</param>
        /// <param name="time_out">超时时间(毫秒)</param>
        private int Write_One_REG_NET(byte device_addr, UInt32 addr, UInt32 data, UInt32 time_out)
        {
            // Returns 1 when the echo passes every check. It returns 0 when UtilParam.CONSTATUS
            // reads 0 during the wait or when building the frame throws, -1 when no byte arrived,
            // -2 on a CRC or transaction-id mismatch, -3 when the address or function code differ,
            // and -4 when a transport call throws outside the inner catches. The wait is bounded
            // by UtilParam.TIMEOUT_CNT_NET_TIME.
            try
            {
                //发送部分
                UInt32 cnt;
                // The single-register RTU frame is always 8 bytes: address, function, register
                // address high and low, value high and low, then CRC. The byte casts keep only the
                // low 16 bits of addr and data, so addr 0x0102 and data 0x0304 go out as 01 02 03
                // 04 after the first two bytes.
                byte[] send_buf = new byte[8];
                cnt = 0;
                send_buf[cnt++] = device_addr;
                send_buf[cnt++] = UtilParam.MB_WRITE_ONE_REG;
                send_buf[cnt++] = (byte)(addr >> 8);
                send_buf[cnt++] = (byte)(addr);
                send_buf[cnt++] = (byte)(data >> 8);
                send_buf[cnt++] = (byte)(data);
                //CRC校验
                byte[] uRegDataArray = CRC.CRC16_Method_2(send_buf);
                // The CRC result's element 1 is sent before element 0. The reply checks below
                // compare in that same order: the second-to-last byte against element 1 and the
                // last byte against element 0.
                send_buf[cnt++] = uRegDataArray[1];
                send_buf[cnt++] = uRegDataArray[0];

                UInt32 rcv_len;
                // The reply to a single-register write has the same 8-byte layout as the request,
                // so 8 is the byte count the receive loop waits for in RTU framing.
                rcv_len = 8;
                byte[] send_by;
                if (0 == UtilParam.MODBUS_TYPE)
                {
                    send_by = new byte[send_buf.Length];
                    for (int i = 0; i < send_buf.Length; i++)
                    {
                        send_by[i] = send_buf[i];
                    }
                }
                else
                {
                    // Each TCP-framed request gets a new transaction id. The mode 0 reply check
                    // later compares against this same shared value, not a local copy.
                    UtilParam.TCP_WORK_ID++;
                    // Header layout: bytes 0-1 transaction id, bytes 2-3 protocol id (left at zero
                    // by the new array), bytes 4-5 length. The RTU frame without its CRC follows,
                    // so its device address becomes the unit id. Here 6 + 8 - 2 gives 12 bytes in
                    // all.
                    send_by = new byte[6 + send_buf.Length - 2];
                    send_by[0] = (byte)(UtilParam.TCP_WORK_ID >> 8);
                    send_by[1] = (byte)(UtilParam.TCP_WORK_ID);////0000协议标识符
                    // The length counts the unit id plus the PDU, which is the RTU frame minus its
                    // CRC. cnt is 8 at this point, so the field holds 6.
                    send_by[4] = (byte)((cnt - 2) >> 8);
                    send_by[5] = (byte)((cnt - 2));
                    for (int i = 0; i < send_buf.Length - 2; i++)
                    {
                        send_by[i + 6] = send_buf[i];
                    }
                    
                    // The expected echo grows the same way, from 8 to 8 + 6 - 2 = 12 bytes.
                    rcv_len = rcv_len+6-2;
                }

                try
                {
                    //以太网模式
                    if (0 == UtilParam.NET_MODE)
                    {
                        // Mode 0 makes no direct socket read here. Reply bytes are taken from
                        // UtilParam.queue_Receive into rec_temp_buf, which holds at most 5120
                        // bytes gathered across loop passes.
                        int rec_len = 0;
                        byte[] rec_temp_buf = new byte[1024 * 5];
                        //先清空看缓冲区的里面数据
                        UtilParam.queue_Receive.Clear();

                        //TX
                        write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_by));
                        // The queue is cleared just before this send, so only bytes queued after
                        // the request count toward the reply.
                        UtilParam.TCPCLIENT.Client.Send(send_by);

                        byte[] rec_by;
                        //超时次数，每次间隔 1ms
                        int time_cnt = 0;

                        // The start time is kept in form-level fields rather than locals, and each
                        // pass compares a fresh timestamp against it.
                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;

                        while (true)
                        {
                            int len_temp = 0;
                            //RX
                            try
                            {
                                //增加全局临时数据缓冲寄存器，以防止数据来得太快，导致数据丢失
                                len_temp = UtilParam.queue_Receive.Count;
                                // Only the count read at the start of the pass is dequeued; bytes
                                // added meanwhile are taken on the next pass. Any exception while
                                // draining is swallowed and the loop goes on.
                                for (int i = 0; i < len_temp; i++)
                                {
                                    rec_temp_buf[rec_len++] = UtilParam.queue_Receive.Dequeue();
                                }
                            }
                            catch (Exception)
                            {
                            }

                            // The loop ends early only on an exact length match. If more bytes
                            // than expected arrive, it keeps waiting until one of the limits below
                            // fires.
                            if (rec_len == rcv_len)
                            {
                                break;
                            }
                            //新写法：
                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            long timeDifference = currentTimestamp_cur - currentTimestamp_cnt;
                            // Two separate limits share UtilParam.TIMEOUT_CNT_NET_TIME: this
                            // elapsed-timestamp difference, and the pass counter below, which
                            // rises by one per pass. Whichever reaches the value first ends the
                            // wait.
                            if (timeDifference >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }

                            //原写法options 2
                            if (time_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }
                            else if (0 == UtilParam.CONSTATUS)
                            {
                                // A dropped connection returns 0 at once, with no status message
                                // and no RX log.
                                return 0;
                            }
                            else
                            {
                                time_cnt ++;
                            }
                            Util.delayMs(1);
                        }
                        // From here on rcv_len holds the byte count actually received, not the
                        // expected one. A short reply is therefore checked at its real length
                        // instead of being reported as a timeout.
                        rcv_len = (UInt32)rec_len;
                        if (rcv_len == 0)//超时
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                            // -1 means not a single byte arrived before a limit was hit.
                            return -1;
                        }
                        else if (0 < rcv_len)
                            write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(rec_temp_buf, rec_len));
                        //CRC校验
                        rec_by = new byte[rcv_len];
                        if (0 == UtilParam.MODBUS_TYPE)
                        {
                            for (int i = 0; i < rcv_len; i++)
                            {
                                rec_by[i] = rec_temp_buf[i];
                            }
                            uRegDataArray = CRC.CRC16_Method_2(rec_by);
                            // In RTU framing the CRC is recomputed over the copied reply and
                            // compared in send order: the last byte against element 0 and the
                            // second-to-last against element 1.
                            if (rec_by[rcv_len - 1] != uRegDataArray[0]
                                || rec_by[rcv_len - 2] != uRegDataArray[1])
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                                return -2;
                            }
                        }
                        else
                        {
                            // For TCP framing, the bytes after the 6-byte header are copied into
                            // an array two bytes longer, so its last two bytes stay zero. For
                            // example, a 12-byte echo gives 6 PDU bytes in an 8-byte array.
                            rec_by = new byte[rcv_len - 6 + 2];//先把CRC给加上
                            for (int i = 0; i < (rcv_len - 6); i++)
                            {
                                rec_by[i] = rec_temp_buf[i + 6];
                            }
                            // Only the transaction id is compared with the last value sent; the
                            // protocol id and length bytes are not examined. A mismatch returns -2
                            // with no status message.
                            if ((rec_temp_buf[0] == (byte)((UtilParam.TCP_WORK_ID) >> 8)) && (rec_temp_buf[1] == (byte)(UtilParam.TCP_WORK_ID)))//事务标识符
                            {

                            }
                            else
                            {
                                return -2;
                            }
                        }
                        // In both framings rec_by[0] is the device address (unit id) and rec_by[1]
                        // the function code. Any other function code, including a Modbus exception
                        // response with its high bit set, returns -3.
                        if (rec_by[0] != device_addr || rec_by[1] != UtilParam.MB_WRITE_ONE_REG)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            return -3;
                        }
                    }//end mode == 0
                    else if (1 == UtilParam.NET_MODE)
                    {
                        // Mode 1 uses socketTalker directly. First, one Receive with a 100 ms
                        // timeout pulls up to 1024 leftover bytes into a scratch buffer and
                        // discards them, so they are not mistaken for the new reply. If nothing is
                        // waiting, the catch swallows the failure.
                        byte[] rec_by;
                        //读取缓冲区中原来剩余的值
                        byte[] ssss = new byte[1024];
                        int len_cur = 0;
                        try
                        {
                            socketTalker.ReceiveTimeout = 100;
                            len_cur = socketTalker.Receive(ssss);
                        }
                        catch (Exception)
                        {
                        }

                        byte[] temp_buf_9k3 = new byte[1024 * 5];
                        int rec_len = 0;
                        //TX
                        write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_by));
                        // The send happens after that flush, so rec_len counts only bytes read
                        // from this point on.
                        socketTalker.Send(send_by);
                        //超时次数，每次间隔 1ms
                        int time_cnt = 0;
                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;

                        while (true)
                        {
                            byte[] rrr = new byte[1024];
                            int len;
                            //RX
                            try
                            {
                                // Each pass sets a 1 ms receive timeout, so a pass without data
                                // ends quickly. Its failure is swallowed and the pass moves on to
                                // the length and limit checks.
                                socketTalker.ReceiveTimeout = 1;
                                len = socketTalker.Receive(rrr);
                                for (int i = 0; i < len; i++)
                                {
                                    temp_buf_9k3[rec_len++] = rrr[i];
                                }
                            }
                            catch (Exception)
                            {

                            }
                            // The same exact-length rule as in mode 0 applies: extra bytes keep
                            // the loop running until a limit is reached.
                            if (rec_len == rcv_len)
                            {
                                break;
                            }

                            //新写法：
                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            long timeDifference = currentTimestamp_cur - currentTimestamp_cnt;
                            if (timeDifference >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }

                            //原写法options 2
                            if (time_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }

                            if (0 == UtilParam.CONSTATUS)
                            {
                                return 0;
                            }
                            else
                            {
                                time_cnt ++;
                            }
                            Util.delayMs(1);
                        }
                        rcv_len = (UInt32)rec_len;

                        if (rcv_len == 0)//超时
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                            return -1;
                        }
                        else if (0 < rcv_len)
                            write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(temp_buf_9k3, rec_len));
                        //CRC校验
                        rec_by = new byte[rcv_len];
                        // This path has no header-stripping or transaction-id branch. The copy
                        // into rec_by and the CRC check run only when MODBUS_TYPE is 0.
                        if (0 == UtilParam.MODBUS_TYPE)
                        {
                            for (int i = 0; i < rcv_len; i++)
                            {
                                rec_by[i] = temp_buf_9k3[i];
                            }
                            uRegDataArray = CRC.CRC16_Method_2(rec_by);
                            if (rec_by[rcv_len - 1] != uRegDataArray[0]
                                || rec_by[rcv_len - 2] != uRegDataArray[1])
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                                return -2;
                            }
                        }
                        if (rec_by[0] != device_addr || rec_by[1] != UtilParam.MB_WRITE_ONE_REG)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            return -3;
                        }
                    }//end mode == 1
                    else if (2 == UtilParam.NET_MODE)
                    {
                        // Mode 2 uses UDP. A flush Receive with a 100 ms timeout first discards
                        // one waiting datagram. UdpClient.Receive also overwrites remoteEndPoint
                        // with that datagram's sender, and the request below is sent to
                        // remoteEndPoint.
                        byte[] rec_by;
                        //读取缓冲区中原来剩余的值
                        byte[] ssss = new byte[1024];
                        try
                        {
                            //设置接收的超时时间
                            socketUdpClient.Client.ReceiveTimeout = 100;
                            ssss = socketUdpClient.Receive(ref remoteEndPoint);
                        }
                        catch (Exception)
                        {
                        }
                        //这段代码原来没有，加上后就变可以正常进行通讯了。
                        byte[] temp_buf_9k3 = new byte[1024 * 5];
                        int rec_len = 0;
                        byte[] sd = send_by;
                        //TX
                        write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_by));
                        // The whole request goes out as a single datagram.
                        socketUdpClient.Send(sd, sd.Length, remoteEndPoint);
                        //超时次数，每次间隔 1ms
                        int time_cnt = 0;
                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;

                        while (true)
                        {
                            byte[] tempRecv = new byte[1024];
                            //RX
                            try
                            {
                                socketUdpClient.Client.ReceiveTimeout = 1;
                                // Each successful Receive returns one whole datagram, which is
                                // appended to the buffer; remoteEndPoint is set to its sender each
                                // time. A 1 ms timeout makes the call throw when nothing arrives,
                                // and the empty catch ignores it.
                                tempRecv = socketUdpClient.Receive(ref remoteEndPoint);
                                for (int i = 0; i < tempRecv.Length; i++)
                                {
                                    temp_buf_9k3[rec_len++] = tempRecv[i];
                                }
                            }
                            catch (Exception)
                            {

                            }

                            if (rec_len == rcv_len)
                            {
                                break;
                            }
                            //新写法：
                            currentTimestamp_cur  = Util.GetCurrentTimestamp();
                            long timeDifference = currentTimestamp_cur - currentTimestamp_cnt;
                            if (timeDifference >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }

                            //原写法options 2
                            if (time_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }

                            if (0 == UtilParam.CONSTATUS)
                            {
                                return 0;
                            }
                            else
                            {
                                time_cnt ++;
                            }
                            Util.delayMs(1);
                        }
                        rcv_len =(UInt32) rec_len;
                        if (rcv_len == 0)//超时
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                            return -1;
                        }
                        else if (0 < rcv_len)
                            write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(temp_buf_9k3, rec_len));
                        //CRC校验
                        rec_by = new byte[rcv_len];
                        if (0 == UtilParam.MODBUS_TYPE)
                        {
                            for (int i = 0; i < rcv_len; i++)
                            {
                                rec_by[i] = temp_buf_9k3[i];
                            }
                            uRegDataArray = CRC.CRC16_Method_2(rec_by);
                            if (rec_by[rcv_len - 1] != uRegDataArray[0]
                                || rec_by[rcv_len - 2] != uRegDataArray[1])
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                                return -2;
                            }
                        }
                        if (rec_by[0] != device_addr || rec_by[1] != UtilParam.MB_WRITE_ONE_REG)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            return -3;
                        }
                    }//end mode == 2
                }
                catch (Exception e1)
                {
                    // Exceptions from the transport calls, such as a Send on a closed socket, give
                    // -4 and a status message that includes the exception text.
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_write_error") + e1.Message, Color.Red);
                    return -4;
                }
                // This is also reached when NET_MODE is none of 0, 1 or 2; in that case nothing is
                // sent.
                return 1;
            }
            catch (Exception)
            {
                // Failures while building the frame land here. This method returns 0 with a
                // generic message, while Write_Many_REG_NET returns -4 with the exception text.
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_write_error"), Color.Red);
                return 0;
            }
        }//end of public int Write_One_REG_NET

        /// <summary>
        /// 向连续的寄存器发送数组
        /// </summary>
        private int Write_Many_REG_NET(byte device_addr, UInt32 start_addr, UInt32 reg_num, byte[] data, UInt32 time_out)
        {
            // Uses the same return codes as Write_One_REG_NET, except that the outer catch returns
            // -4. data must hold at least 2 * reg_num bytes; otherwise the copy loop throws into
            // that outer catch.
            try
            {
                // Each register carries two bytes, so len is the payload byte count. The
                // byte-count field below keeps only the low 8 bits of len, so it equals len only
                // while reg_num is at most 127.
                UInt32 len = 2 * reg_num;
                //发送部分
                UInt32 cnt;
                // Frame size is 7 header bytes plus len data bytes plus 2 CRC bytes, i.e. 9 + len.
                // For example, reg_num 2 gives len 4 and a 13-byte frame, and cnt ends at 13.
                byte[] send_buf = new byte[8 + len + 1];
                cnt = 0;
                send_buf[cnt++] = device_addr;
                send_buf[cnt++] = UtilParam.MB_WRITE_MANY_REG;
                send_buf[cnt++] = (byte)(start_addr >> 8);
                send_buf[cnt++] = (byte)(start_addr);
                send_buf[cnt++] = (byte)(reg_num >> 8);
                send_buf[cnt++] = (byte)(reg_num);
                send_buf[cnt++] = (byte)(len);
                for (int i = 0; i < len; i++)
                {
                    send_buf[cnt++] = data[i];
                }
                //CRC校验
                byte[] uRegDataArray = CRC.CRC16_Method_2(send_buf);
                // The CRC bytes are written in the same order as for a single write (element 1
                // first), which matches the reply comparison below.
                send_buf[cnt++] = uRegDataArray[1];
                send_buf[cnt++] = uRegDataArray[0];
                UInt32 rcv_len;
                // A write-multiple echo is 8 bytes (address, function, start address, register
                // count, CRC) whatever reg_num is.
                rcv_len = 8;
                
                byte[] send_by;
                if (0 == UtilParam.MODBUS_TYPE)
                {
                    send_by = new byte[send_buf.Length];
                    for (int i = 0; i < send_buf.Length; i++)
                    {
                        send_by[i] = send_buf[i];
                    }
                }
                else
                {
                    UtilParam.TCP_WORK_ID++;
                    send_by = new byte[6 + send_buf.Length - 2];
                    send_by[0] = (byte)(UtilParam.TCP_WORK_ID >> 8);
                    send_by[1] = (byte)(UtilParam.TCP_WORK_ID);
                    // The length field again equals cnt - 2. For reg_num 2 that is 13 - 2 = 11
                    // (unit id, function, two address bytes, two count bytes, byte count, four
                    // data bytes), and the frame sent is 6 + 11 = 17 bytes.
                    send_by[4] = (byte)((cnt - 2) >> 8);
                    send_by[5] = (byte)((cnt - 2));
                    for (int i = 0; i < send_buf.Length - 2; i++)
                    {
                        send_by[i + 6] = send_buf[i];
                    }
                    
                    // The expected echo is 12 bytes in TCP framing, the same as for a single
                    // write.
                    rcv_len = rcv_len + 6 - 2;
                }

                try
                {
                    //以太网模式
                    if (0 == UtilParam.NET_MODE)
                    {
                        // As in the single-register method, reply bytes come only from
                        // UtilParam.queue_Receive, and the queue is cleared just before the send.
                        int rec_len = 0;
                        byte[] rec_temp_buf = new byte[1024 * 5];
                        //先清空看缓冲区的里面数据
                        UtilParam.queue_Receive.Clear();
                        //TX
                        write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_by));
                        UtilParam.TCPCLIENT.Client.Send(send_by);
                        byte[] rec_by;
                        //超时次数，每次间隔 1ms
                        int time_cnt = 0;

                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;

                        while (true)
                        {
                            int len_temp = 0;
                            //RX
                            try
                            {
                                //增加全局临时数据缓冲寄存器，以防止数据来得太快，导致数据丢失
                                len_temp = UtilParam.queue_Receive.Count;
                                for (int i = 0; i < len_temp; i++)
                                {
                                    rec_temp_buf[rec_len++] = UtilParam.queue_Receive.Dequeue();
                                }
                            }
                            catch (Exception)
                            {
                            }
                            if (rec_len == rcv_len)
                            {
                                break;
                            }
                            //新写法：
                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            long timeDifference = currentTimestamp_cur - currentTimestamp_cnt;
                            if (timeDifference >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }

                            //原写法options 2
                            if (0 == UtilParam.CONSTATUS)
                            {
                                return 0;
                            }
                            // Here the connection check runs before this counter limit. A dropped
                            // link therefore returns 0 even on the pass where the counter would
                            // have ended the wait.
                            if (time_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }
                            time_cnt++;
                            Util.delayMs(1);
                        }
                        rcv_len = (UInt32)rec_len;
                        if (rcv_len == 0)//超时
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                            return -1;
                        }
                        else if (0 < rcv_len)
                            write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(rec_temp_buf, rec_len));
                        //CRC校验
                        rec_by = new byte[rcv_len];
                        if (0 == UtilParam.MODBUS_TYPE)
                        {
                            for (int i = 0; i < rcv_len; i++)
                            {
                                rec_by[i] = rec_temp_buf[i];
                            }
                            uRegDataArray = CRC.CRC16_Method_2(rec_by);
                            if (rec_by[rcv_len - 1] != uRegDataArray[0]
                                || rec_by[rcv_len - 2] != uRegDataArray[1])
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                                return -2;
                            }
                        }
                        else
                        {
                            // The header is stripped as in the single write, leaving the unit id
                            // and function code at positions 0 and 1 and two zero bytes at the
                            // end.
                            rec_by = new byte[rcv_len - 6 + 2];//先把CRC给加上
                            for (int i = 0; i < (rcv_len - 6); i++)
                            {
                                rec_by[i] = rec_temp_buf[i + 6];
                            }
                            if ((rec_temp_buf[0] == (byte)((UtilParam.TCP_WORK_ID) >> 8)) && (rec_temp_buf[1] == (byte)(UtilParam.TCP_WORK_ID)))//事务标识符
                            {

                            }
                            else
                            {
                                return -2;
                            }
                        }

                        // The function code is compared with the literal 0x10, the standard Modbus
                        // write-multiple-registers code, rather than with
                        // UtilParam.MB_WRITE_MANY_REG.
                        if (rec_by[0] != device_addr || rec_by[1] != 0x10)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            return -3;
                        }
                    }//end mode == 0
                    else if (1 == UtilParam.NET_MODE)
                    {
                        byte[] rec_by;
                        //读取缓冲区中原来剩余的值
                        byte[] ssss = new byte[1024];
                        int len_cur = 0;
                        try
                        {
                            //设置接收的超时时间
                            socketTalker.ReceiveTimeout = 100;
                            // The flush read discards up to 1024 stale bytes before the request;
                            // if nothing arrives within 100 ms, the failure is swallowed.
                            len_cur = socketTalker.Receive(ssss);
                        }
                        catch (Exception)
                        {
                        }
                        //这段代码原来没有，加上后就变可以正常进行通讯了。
                        byte[] temp_buf_9k3 = new byte[1024 * 5];
                        int rec_len = 0;
                        //TX
                        write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_by));
                        socketTalker.Send(send_by);
                        //超时次数，每次间隔 1ms
                        int time_cnt = 0;
                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;

                        while (true)
                        {
                            byte[] rrr = new byte[1024];
                            int len_temp;
                            //RX
                            try
                            {
                                socketTalker.ReceiveTimeout = 1;
                                // With a 1 ms timeout, a pass without data falls through the empty
                                // catch to the limit checks.
                                len_temp = socketTalker.Receive(rrr);
                                for (int i = 0; i < len_temp; i++)
                                {
                                    temp_buf_9k3[rec_len++] = rrr[i];
                                }
                            }
                            catch (Exception)
                            {

                            }
                            //原写法
                            if (rec_len == rcv_len)
                            {
                                break;
                            }

                            //新写法：
                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            long timeDifference = currentTimestamp_cur - currentTimestamp_cnt;
                            if (timeDifference >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }
                            //原写法options 2
                            if (time_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }
                            if (0 == UtilParam.CONSTATUS)
                            {
                                return 0;
                            }
                            time_cnt ++;
                            Util.delayMs(1);
                        }
                        rcv_len = (UInt32)rec_len;

                        if (rcv_len == 0)//超时
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                            return -1;
                        }
                        else if (0 < rcv_len)
                            write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(temp_buf_9k3, rec_len));
                        //CRC校验
                        rec_by = new byte[rcv_len];
                        // As in the single-register mode 1 path, the copy and the CRC check run
                        // only in RTU framing.
                        if (0 == UtilParam.MODBUS_TYPE)
                        {
                            for (int i = 0; i < rcv_len; i++)
                            {
                                rec_by[i] = temp_buf_9k3[i];
                            }
                            uRegDataArray = CRC.CRC16_Method_2(rec_by);
                            if (rec_by[rcv_len - 1] != uRegDataArray[0]
                                || rec_by[rcv_len - 2] != uRegDataArray[1])
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                                return -2;
                            }
                        }
                        if (rec_by[0] != device_addr || rec_by[1] != 0x10)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            return -3;
                        }
                    }//end mode == 1
                    else if (2 == UtilParam.NET_MODE)
                    {
                        byte[] rec_by;

                        byte[] ssss = new byte[1024];
                        try
                        {
                            //设置接收的超时时间
                            socketUdpClient.Client.ReceiveTimeout = 100;
                            // The flush Receive takes one stale datagram and also resets
                            // remoteEndPoint to that datagram's sender before the send.
                            ssss = socketUdpClient.Receive(ref remoteEndPoint);
                        }
                        catch (Exception)
                        {
                        }
                        byte[] temp_buf_9k3 = new byte[1024 * 5];
                        int rec_len = 0;
                        //TX
                        byte[] sd = send_by;
                        write_rec(Util.getTime() + "-TX:=" + Util.ByteArrayToHexString(send_by));
                        socketUdpClient.Send(sd, sd.Length, remoteEndPoint);
                        //超时次数，每次间隔 1ms
                        int time_cnt = 0;
                        currentTimestamp_cnt = Util.GetCurrentTimestamp();
                        currentTimestamp_cur = 0;

                        while (true)
                        {
                            byte[] tempRecv = new byte[1024];
                            int temp_len;
                            //RX
                            try
                            {
                                socketUdpClient.Client.ReceiveTimeout = 1;
                                // A whole datagram is appended in one pass. If it is longer than
                                // the expected echo, rec_len passes rcv_len without matching it,
                                // and only a time limit ends the loop.
                                tempRecv = socketUdpClient.Receive(ref remoteEndPoint);
                                temp_len = tempRecv.Length;
                                for (int i = 0; i < temp_len; i++)
                                {
                                    temp_buf_9k3[rec_len++] = tempRecv[i];
                                }
                            }
                            catch (Exception)
                            {
                            }
                            //原写法
                            if (rec_len == rcv_len)
                            {
                                break;
                            }

                            //新写法：
                            currentTimestamp_cur = Util.GetCurrentTimestamp();
                            long timeDifference = currentTimestamp_cur - currentTimestamp_cnt;
                            if (timeDifference >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }
                            //原写法options 2
                            if (time_cnt >= UtilParam.TIMEOUT_CNT_NET_TIME)
                            {
                                break;
                            }
                            if (0 == UtilParam.CONSTATUS)
                            {
                                return 0;
                            }
                            else
                            {
                                time_cnt ++;
                            }
                            Util.delayMs(1);
                        }
                        rcv_len = (UInt32)rec_len;
                        if (rcv_len == 0)//超时
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_timeout"), Color.Red);
                            return -1;
                        }
                        else if (0 < rcv_len)
                            write_rec(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(temp_buf_9k3, rec_len));
                        //CRC校验
                        rec_by = new byte[rcv_len];
                        if (0 == UtilParam.MODBUS_TYPE)
                        {
                            for (int i = 0; i < rcv_len; i++)
                            {
                                rec_by[i] = temp_buf_9k3[i];
                            }
                            uRegDataArray = CRC.CRC16_Method_2(rec_by);
                            if (rec_by[rcv_len - 1] != uRegDataArray[0]
                                || rec_by[rcv_len - 2] != uRegDataArray[1])
                            {
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_crc_error"), Color.Red);
                                return -2;
                            }
                        }

                        if (rec_by[0] != device_addr || rec_by[1] != 0x10)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_return_value_error"), Color.Red);
                            return -3;
                        }
                    }//end mode == 2
                }
                catch (Exception e1)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_write_error") + e1.Message, Color.Red);
                    // Transport exceptions give -4 together with the exception message.
                    return -4;
                }
                return 1;
            }
            catch (Exception e2)
            {
                // Unlike the single-register method, failures while building the frame also return
                // -4. An example is data shorter than 2 * reg_num.
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_write_error") + e2.Message, Color.Red);
                return -4;
            }
        }//end of public int Write_Many_REG_NET
    }
}
