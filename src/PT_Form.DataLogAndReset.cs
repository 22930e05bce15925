/*
 * Turns periodic Modbus input-register reads into per-channel values, routes them to a save queue
 * and to the record form, and also writes a coloured debug log and sends two device commands.
 * getTemplateData reads one block of registers over the serial or network link and decodes each
 * channel into UtilParam.TEMPERATURE_VALS according to DEVICE_TYPE and AIGetMethond. It then
 * optionally applies k·x+b scaling and hands the results on. getTemp_Data fills the same array
 * with a simulated ramp instead. write_rec_debug and write_rec queue debug lines, and write_rec_m
 * draws one such line in colour. recovery_modbus and reset_modbus each write 1 to one register,
 * with retries, and can reconnect afterwards.
 */
using DAM_pro.entity;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.Sockets;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// 项目的方法: Dev/PT_Form
    /// </summary>
    public partial class PT_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Produces simulated readings by moving the shared field ptr up and down in steps of 0.05,
        /// with dir holding the direction between calls. Every channel receives the same value, so
        /// all channels trace one triangle wave between roughly 0 and 5.
        /// </summary>
        public void getTemp_Data()
        {
            if (dir == 0)
            {
                ptr += .05;
                // The bound is tested after the step, so ptr overshoots once before turning. For
                // example, 4.98 → 5.03, which is above 5, so dir becomes 1 and the next call gives
                // 4.98.
                if (ptr > 5)
                {
                    dir = 1;
                }
            }
            else
            {
                ptr -= .05;
                if (ptr < 0)
                {
                    dir = 0;
                }
            }
            // Writes MAX_CHL_VAL entries, so TEMPERATURE_VALS must hold at least that many
            // elements.
            for (int kl = 0; kl < UtilParam.MAX_CHL_VAL; kl++)
            {
                UtilParam.TEMPERATURE_VALS[kl] = ptr;
            }
            // When IS_SHOW_GET_T is set, queues fixed TX/RX sample lines in the "time-TX:=payload"
            // form that write_rec_m splits at '='.
            if (UtilParam.IS_SHOW_GET_T)
            {
                write_rec_debug(Util.getTime() + "-TX:=01 03 05 05 05 05 05 05 05 05 05");
                write_rec_debug(Util.getTime() + "-RX:=01 03 05 05 05 05 05 05 05 05 05");
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke, so it can be called from a worker thread. It
        /// copies TIMER_TIME into both the text box and AUTO_READ_PROQTY_TIME, and getTemplateData
        /// uses the latter as its read timeout.
        /// </summary>
        public void set_txt_auto_read_proqty_time()
        {
            this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
            {
                txt_auto_read_proqty_time.Text = $"{UtilParam.TIMER_TIME}";
                UtilParam.AUTO_READ_PROQTY_TIME = UtilParam.TIMER_TIME;
            }));
        }

        /// <summary>
        /// Performs one acquisition cycle. It reads CHL_QTY channels from the slave at SLAVE_ADDR,
        /// decodes them into TEMPERATURE_VALS, and then, depending on flags, queues a Data_show row
        /// and appends an Analog_Entoty to the record form.
        /// </summary>
        public void getTemplateData()
        {
            if (UtilParam.CONSTATUS == 0)
            {
                return;
            }

            int Addr = UtilParam.SLAVE_ADDR; byte id = (byte)(Addr & 0x00ff);
            try
            {
                // With zero channels there is nothing to request, so the status label shows an
                // error on the UI thread and the cycle ends.
                if (UtilParam.CHL_QTY == 0)
                {
                    this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                    {
                        lb_status.Text = LocalizationManager.GetString("lb_status_ch_qty_error");
                        lb_status.ForeColor = Color.Red;
                    }));
                    return;
                }
                // Sets the register count to one per channel. The float methods (AIGetMethond 1
                // and 2) request twice as many registers because each 32-bit value spans two
                // 16-bit registers. For example, 8 channels give 8 registers and 16 reply bytes
                // with method 0, but 16 registers and 32 bytes with method 1.
                UtilParam.MB_INPUT_INFO_REG_NUM = (uint)UtilParam.CHL_QTY;

                byte[] Rx_buff = null;
                int read_ret = 0;


                // DEV_CON_TYPE 0 selects the serial read and 1 the network read; both take the
                // same arguments. With any other value, or an AIGetMethond outside 0–2, read_ret
                // stays 0 and the cycle ends below.
                if (UtilParam.DEV_CON_TYPE == 0)
                {
                    if (UtilParam.AIGetMethond == 0) read_ret = Read_Many_Input_REG_DEBUG((byte)Addr, UtilParam.MB_INPUT_INFO_START_ADDR, UtilParam.MB_INPUT_INFO_REG_NUM, ref Rx_buff, (uint)UtilParam.AUTO_READ_PROQTY_TIME);
                    else if (UtilParam.AIGetMethond == 1) read_ret = Read_Many_Input_REG_DEBUG((byte)Addr, UtilParam.MB_INPUT_INFO_FLOAT_START_ADDR, UtilParam.MB_INPUT_INFO_REG_NUM * 2, ref Rx_buff, (uint)UtilParam.AUTO_READ_PROQTY_TIME);
                    else if (UtilParam.AIGetMethond == 2) read_ret = Read_Many_Input_REG_DEBUG((byte)Addr, UtilParam.MB_INPUT_INFO_FLOAT_DM_START_ADDR, UtilParam.MB_INPUT_INFO_REG_NUM * 2, ref Rx_buff, (uint)UtilParam.AUTO_READ_PROQTY_TIME);
                }
                else if (UtilParam.DEV_CON_TYPE == 1)
                {
                    if (UtilParam.AIGetMethond == 0) read_ret = Read_Many_Input_REG_DEBUG_NET((byte)Addr, UtilParam.MB_INPUT_INFO_START_ADDR, UtilParam.MB_INPUT_INFO_REG_NUM, ref Rx_buff, (uint)UtilParam.AUTO_READ_PROQTY_TIME);
                    else if (UtilParam.AIGetMethond == 1) read_ret = Read_Many_Input_REG_DEBUG_NET((byte)Addr, UtilParam.MB_INPUT_INFO_FLOAT_START_ADDR, UtilParam.MB_INPUT_INFO_REG_NUM * 2, ref Rx_buff, (uint)UtilParam.AUTO_READ_PROQTY_TIME);
                    else if (UtilParam.AIGetMethond == 2) read_ret = Read_Many_Input_REG_DEBUG_NET((byte)Addr, UtilParam.MB_INPUT_INFO_FLOAT_DM_START_ADDR, UtilParam.MB_INPUT_INFO_REG_NUM * 2, ref Rx_buff, (uint)UtilParam.AUTO_READ_PROQTY_TIME);
                }

                // A zero result counts as a failed read. TEMPERATURE_VALS is replaced by a new
                // 16-element array of zeros, so the array reference changes and every channel
                // reads 0 until the next good read.
                if (read_ret == 0)
                {
                    UtilParam.TEMPERATURE_VALS = new double[16];
                    return;
                }

                // Reply decoding starts at byte 3 for every branch, skipping the first three
                // bytes; in a Modbus RTU reply these are the address, the function code and the
                // byte count. Each channel then consumes 2 bytes (method 0) or 4 bytes (methods 1
                // and 2), advancing i.
                if (UtilParam.DEVICE_TYPE == 0)
                {
                    int i = 3; double v_d = 0; int v_d_int = 0;
                    int j = UtilParam.CHL_QTY;
                    if (UtilParam.CHL_QTY > UtilParam.MB_INPUT_INFO_REG_NUM)
                    {
                        j = (int)UtilParam.MB_INPUT_INFO_REG_NUM;
                    }
                    // Loops over all MAX_CHL_VAL slots, not just the read ones, so channels at or
                    // beyond MB_INPUT_INFO_REG_NUM are written as 0 rather than keeping stale
                    // values.
                    for (int i2 = 0; i2 < UtilParam.MAX_CHL_VAL; i2++)
                    {
                        if (i2 >= UtilParam.MB_INPUT_INFO_REG_NUM)
                        {
                            v_d = 0; v_d_int = 0; v_d_int = 0; v_d = 0;
                        }
                        else
                        {
                            v_d = 0; v_d_int = 0;
                            // Non-DM method 0 reads an unsigned big-endian 16-bit value. When
                            // RANGE_DEV contains "±", 30000 is subtracted first. The result is
                            // divided by 1000: raw 32000 gives 2.0 on a ± range and 32.0
                            // otherwise.
                            if (!UtilParam.isDMDev && UtilParam.AIGetMethond == 0)
                            {
                                v_byte_arr[0] = Rx_buff[i++]; v_byte_arr[1] = Rx_buff[i++];
                                v_d_int = (v_byte_arr[0] << 8) + v_byte_arr[1];

                                if (UtilParam.RANGE_DEV.IndexOf("\u00b1") != -1) 
                                    v_d_int -= 30000;

                                v_d = (double)(v_d_int) / 1000;
                            }
                            else if (UtilParam.isDMDev && UtilParam.AIGetMethond == 0)
                            {
                                v_byte_arr[0] = Rx_buff[i++]; v_byte_arr[1] = Rx_buff[i++];
                                // DM method 0 converts the 16-bit raw value to a signed integer
                                // through Util.ConvertHexToSignedInt. It then multiplies by the
                                // per-device factor curDMChangeKVal and divides by 1000.
                                ushort xiaojirui = (ushort)((v_byte_arr[0] << 8) + v_byte_arr[1]);

                                //计算补码
                                int int_val = Util.ConvertHexToSignedInt(xiaojirui);

                                v_d = (double)(int_val * UtilParam.curDMChangeKVal) / 1000;
                            }
                            else if (UtilParam.AIGetMethond == 1)
                            {
                                // Method 1 takes four bytes as a float through
                                // Util.BytesToFloatBADC, with no further scaling, for both DM and
                                // non-DM devices.
                                dmBytes[0] = Rx_buff[i++]; dmBytes[1] = Rx_buff[i++]; dmBytes[2] = Rx_buff[i++]; dmBytes[3] = Rx_buff[i++];
                                double val_f = Util.BytesToFloatBADC(dmBytes);
                                v_d = (double)(val_f);
                            }
                            else if(UtilParam.isDMDev && UtilParam.AIGetMethond == 2)
                            {
                                // DM method 2 assembles a big-endian 32-bit word and converts it
                                // to a signed value. It then scales by curDMChangeKVal_32 and
                                // divides by 1000. On a non-DM device with method 2, no branch
                                // matches, so no bytes are consumed and the channel stays 0.
                                dmBytes[0] = Rx_buff[i++]; dmBytes[1] = Rx_buff[i++]; dmBytes[2] = Rx_buff[i++]; dmBytes[3] = Rx_buff[i++];
                                uint dmuint = (uint)(((uint)dmBytes[0] << 24) + ((uint)dmBytes[1] << 16) + ((uint)dmBytes[2] << 8) + ((uint)dmBytes[3]));

                                int int_val = Util.ConvertHexToSignedInt(dmuint);

                                v_d = (double)(int_val * UtilParam.curDMChangeKVal_32) / 1000;
                            }
                        }

                        // A value of exactly -500 is stored as it is; every other value is rounded
                        // to 6 decimals.
                        if (v_d == -500)
                        {
                            UtilParam.TEMPERATURE_VALS[i2] = v_d;
                        }
                        else
                        {
                            UtilParam.TEMPERATURE_VALS[i2] = Math.Round(v_d, 6);
                        }
                    }
                }
                else
                {
                    // The two is_new_pt100 branches run the same steps. Unlike the DEVICE_TYPE 0
                    // path, they loop only over MB_INPUT_INFO_REG_NUM channels, so higher slots
                    // keep their previous values.
                    if (!UtilParam.is_new_pt100)
                    {
                        int i = 3; double v_d = 0; short v_d_int = 0;
                        int j = UtilParam.CHL_QTY;
                        if (UtilParam.CHL_QTY > UtilParam.MB_INPUT_INFO_REG_NUM)
                        {
                            j = (int)UtilParam.MB_INPUT_INFO_REG_NUM;
                        }
                        for (int i2 = 0; i2 < UtilParam.MB_INPUT_INFO_REG_NUM; i2++)
                        {
                            v_d = 0; v_d_int = 0;
                            if (UtilParam.AIGetMethond == 0)
                            {
                                v_byte_arr[0] = Rx_buff[i++]; v_byte_arr[1] = Rx_buff[i++];

                                // A set top bit means a negative reading, which is decoded as
                                // two's complement: invert both bytes, read them as an Int16, then
                                // negate and subtract one. For example, if the inverted pair reads
                                // as 199, the result is -200, which gives -20.0 after dividing by
                                // 10. The true argument passed to FormatConvert.BytesToInt16
                                // chooses the byte order.
                                if ((v_byte_arr[0] & 0x80) == 0x80)
                                {
                                    v_byte_arr[0] = (byte)~v_byte_arr[0];
                                    v_byte_arr[1] = (byte)~v_byte_arr[1];

                                    v_d_int = FormatConvert.BytesToInt16(v_byte_arr, 0, true);
                                    v_d_int = (short)(-(v_d_int + 1));
                                    v_d = (double)(v_d_int) / 10;
                                }
                                else
                                {
                                    v_d_int = (short)FormatConvert.BytesToInt16(v_byte_arr, 0, true);
                                    v_d = (double)(v_d_int) / 10;
                                }

                                // Only readings from -200 to 850 are kept. -500 is kept as it is,
                                // and anything else becomes NaN. point_i is reset to 0 when it
                                // reaches 1000, but it is not incremented in this method.
                                if (v_d >= -200 && v_d <= 850)
                                {
                                    if (point_i == 1000) point_i = 0;
                                    UtilParam.TEMPERATURE_VALS[i2] = v_d;
                                }
                                else if (v_d == -500)
                                {
                                    UtilParam.TEMPERATURE_VALS[i2] = (-500);
                                }
                                else
                                {
                                    UtilParam.TEMPERATURE_VALS[i2] = double.NaN;
                                }
                            }
                            else if (UtilParam.AIGetMethond == 1 || UtilParam.AIGetMethond == 2)
                            {
                                dmBytes[0] = Rx_buff[i++]; dmBytes[1] = Rx_buff[i++]; dmBytes[2] = Rx_buff[i++]; dmBytes[3] = Rx_buff[i++];
                                double val_f = Util.BytesToFloatBADC(dmBytes);
                                // With IS_TEST set, the decoded float is overridden by a constant.
                                // Float results on this path are rounded to 2 decimals, whereas
                                // the DEVICE_TYPE 0 path uses 6.
                                if (UtilParam.IS_TEST)
                                    val_f = 33.333033;

                                val_f = Math.Round(val_f, 2);

                                v_d = (double)(val_f);
                                UtilParam.TEMPERATURE_VALS[i2] = v_d;
                            }
                        }
                    }
                    else
                    {
                        int i = 3; double v_d = 0; short v_d_int = 0;
                        int j = UtilParam.CHL_QTY;
                        if (UtilParam.CHL_QTY > UtilParam.MB_INPUT_INFO_REG_NUM)
                        {
                            j = (int)UtilParam.MB_INPUT_INFO_REG_NUM;
                        }
                        for (int i2 = 0; i2 < UtilParam.MB_INPUT_INFO_REG_NUM; i2++)
                        {
                            v_d = 0; v_d_int = 0;
                            if (UtilParam.AIGetMethond == 0)
                            {
                                v_byte_arr[0] = Rx_buff[i++]; v_byte_arr[1] = Rx_buff[i++];

                                if ((v_byte_arr[0] & 0x80) == 0x80)
                                {
                                    // Same two's-complement decoding as the other branch: an
                                    // inverted value of 199 gives -(199+1) = -200, which becomes
                                    // -20.0.
                                    v_byte_arr[0] = (byte)~v_byte_arr[0];
                                    v_byte_arr[1] = (byte)~v_byte_arr[1];

                                    v_d_int = FormatConvert.BytesToInt16(v_byte_arr, 0, true);
                                    v_d_int = (short)(-(v_d_int + 1));
                                    v_d = (double)(v_d_int) / 10;
                                }
                                else
                                {
                                    v_d_int = (short)FormatConvert.BytesToInt16(v_byte_arr, 0, true);
                                    v_d = (double)(v_d_int) / 10;
                                }

                                // Same acceptance rule: -200 to 850 is kept, -500 passes through,
                                // and other values become NaN.
                                if (v_d >= -200 && v_d <= 850)
                                {
                                    if (point_i == 1000) point_i = 0;
                                    UtilParam.TEMPERATURE_VALS[i2] = v_d;
                                }
                                else if (v_d == -500)
                                {
                                    UtilParam.TEMPERATURE_VALS[i2] = (-500);
                                }
                                else
                                {
                                    UtilParam.TEMPERATURE_VALS[i2] = double.NaN;
                                }
                            }
                            else if (UtilParam.AIGetMethond == 1 || UtilParam.AIGetMethond == 2)
                            {
                                dmBytes[0] = Rx_buff[i++]; dmBytes[1] = Rx_buff[i++]; dmBytes[2] = Rx_buff[i++]; dmBytes[3] = Rx_buff[i++];
                                double val_f = Util.BytesToFloatBADC(dmBytes);
                                // Same IS_TEST override and 2-decimal rounding as the other
                                // branch.
                                if (UtilParam.IS_TEST)
                                    val_f = 33.333033;

                                val_f = Math.Round(val_f, 2);

                                v_d = (double)(val_f);
                                UtilParam.TEMPERATURE_VALS[i2] = v_d;
                            }
                        }
                    }

                }

                // Whichever branch runs, prev_data2 ends up holding channel 0's new value, with
                // -500 acting as the "not yet seeded" marker.
                if (prev_data2 == (-500))
                {
                    prev_data2 = UtilParam.TEMPERATURE_VALS[0];
                }
                else
                {
                    if (UtilParam.TEMPERATURE_VALS[0] - prev_data2 > 1)
                    {
                        prev_data2 = UtilParam.TEMPERATURE_VALS[0];
                    }
                    else
                    {
                        prev_data2 = UtilParam.TEMPERATURE_VALS[0];
                    }
                }

                // When saving is on, this builds one timestamped row of 16 channel strings and
                // enqueues it on RINGBUFFER_C_LIST.
                if (UtilParam.SAVE_FILE_STATUS)
                {
                    long show_val = Util.GetCurrentTimestamp();
                    Data_show data_show = new Data_show();
                    // As with prev_data2, every branch leaves prev_data equal to channel 0; zero
                    // only marks the first assignment.
                    if (prev_data == 0)
                    {
                        prev_data = UtilParam.TEMPERATURE_VALS[0];
                    }
                    else
                    {
                        if (prev_data == UtilParam.TEMPERATURE_VALS[0])
                        {
                            prev_data = UtilParam.TEMPERATURE_VALS[0];
                        }
                        else
                        {
                            prev_data = UtilParam.TEMPERATURE_VALS[0];
                        }
                    }
                    double[] y_Entoty = new double[16];
                    // Scaling applies only when quantitySets is configured and DEVICE_TYPE is not
                    // 1. Each channel then becomes k·value+b, and channels with a null set pass
                    // through unchanged. For example, k = 2 and b = 1 turn 3.5 into 8.0. The loop
                    // reads 16 entries, so TEMPERATURE_VALS and quantitySets need at least 16.
                    if (!Util.quantitySets_is_set() || UtilParam.DEVICE_TYPE == 1)
                    {
                        for (int i3 = 0; i3 < y_Entoty.Length; i3++)
                        {
                            y_Entoty[i3] = UtilParam.TEMPERATURE_VALS[i3];
                        }
                    }
                    else
                    {
                        for (int i3 = 0; i3 < y_Entoty.Length; i3++)
                        {
                            if (UtilParam.quantitySets[i3] != null)
                                y_Entoty[i3] = UtilParam.quantitySets[i3].k * UtilParam.TEMPERATURE_VALS[i3] + UtilParam.quantitySets[i3].b;
                            else
                                y_Entoty[i3] = UtilParam.TEMPERATURE_VALS[i3];
                        }
                    }

                    // "0.######" prints up to six decimals with no trailing zeros, so 8.0 becomes
                    // "8" and 2.125 becomes "2.125".
                    data_show.chl0_val = (y_Entoty[0]).ToString("0.######");
                    data_show.chl1_val = (y_Entoty[1]).ToString("0.######");
                    data_show.chl2_val = (y_Entoty[2]).ToString("0.######");
                    data_show.chl3_val = (y_Entoty[3]).ToString("0.######");
                    data_show.chl4_val = (y_Entoty[4]).ToString("0.######");
                    data_show.chl5_val = (y_Entoty[5]).ToString("0.######");
                    data_show.chl6_val = (y_Entoty[6]).ToString("0.######");
                    data_show.chl7_val = (y_Entoty[7]).ToString("0.######");
                    data_show.chl8_val = (y_Entoty[8]).ToString("0.######");
                    data_show.chl9_val = (y_Entoty[9]).ToString("0.######");
                    data_show.chl10_val = (y_Entoty[10]).ToString("0.######");
                    data_show.chl11_val = (y_Entoty[11]).ToString("0.######");
                    data_show.chl12_val = (y_Entoty[12]).ToString("0.######");
                    data_show.chl13_val = (y_Entoty[13]).ToString("0.######");
                    data_show.chl14_val = (y_Entoty[14]).ToString("0.######");
                    data_show.chl15_val = (y_Entoty[15]).ToString("0.######");

                    // The row is stamped with Util.GetCurrentTimestamp taken at the start of this
                    // block, not at the time of the read.
                    data_show.time_s = $"{show_val}";
                    UtilParam.RINGBUFFER_C_LIST.Enqueue(data_show);
                }




                // The record form is fed while it is visible or while this window is minimized.
                // The scaling is recomputed here exactly as in the save block.
                if (record_Frm != null && (record_Frm.Visible || this.WindowState == FormWindowState.Minimized))
                {
                    Analog_Entoty analog_info = new Analog_Entoty();
                    double[] y_Entoty = new double[16];
                    if (!Util.quantitySets_is_set() || UtilParam.DEVICE_TYPE == 1)
                    {
                        for (int i3 = 0; i3 < y_Entoty.Length; i3++)
                        {
                            y_Entoty[i3] = UtilParam.TEMPERATURE_VALS[i3];
                        }
                    }
                    else
                    {
                        for (int i3 = 0; i3 < y_Entoty.Length; i3++)
                        {
                            if (UtilParam.quantitySets[i3] != null)
                                y_Entoty[i3] = UtilParam.quantitySets[i3].k * UtilParam.TEMPERATURE_VALS[i3] + UtilParam.quantitySets[i3].b;
                            else
                                y_Entoty[i3] = UtilParam.TEMPERATURE_VALS[i3];
                        }
                    }
                    analog_info.analog_arr = y_Entoty;
                    // These early returns skip only the record-form append; the save queue above
                    // has already been filled for this cycle.
                    if (!record_Frm.is_open_get_temp)
                    {
                        return;
                    }
                    if (UtilParam.SHOW_RECORD_COLLECTION == 1)
                    {
                        return;
                    }
                    // tempr_temperature_vals and the new list entry share the same y_Entoty array.
                    record_Frm.tempr_temperature_vals = y_Entoty;
                    record_Frm.analog_Entoties_List.Add(analog_info);
                    //超过设置的数量 去除顶端数据
                    if (record_Frm.analog_Entoties_List.Count > UtilParam.MAX_GET_VAL)
                    {
                        record_Frm.analog_Entoties_List.RemoveAt(0);
                    }
                }
            }
            catch (Exception e2)
            {

            }
        }

        /// <summary>
        /// Appends coloured text at the end of a RichTextBox and must run on the UI thread. Moving
        /// the caret to the end with zero length makes SelectionColor apply only to the new text.
        /// The colour is then reset to ForeColor so later appends are not tinted.
        /// </summary>
        public void AppendTextc(RichTextBox rtb, string text, Color color, bool isNewLine = false)
        {
            rtb.SuspendLayout();
            rtb.SelectionStart = rtb.TextLength;
            rtb.SelectionLength = 0;

            rtb.SelectionColor = color;
            rtb.AppendText(isNewLine ? text + Environment.NewLine : text);
            rtb.SelectionColor = rtb.ForeColor;

            rtb.ResumeLayout();

            // Scrolling is skipped while the form is minimized.
            if (!this.WindowState.Equals(System.Windows.Forms.FormWindowState.Minimized))
            {
                rtb.ScrollToCaret();
            }
        }

        /// <summary>
        /// Picks a text colour to suit the theme: black for THEME_T 0 and white for 1. Any other
        /// THEME_T value appends nothing.
        /// </summary>
        public void AppendTextcByTheme(string str)
        {
            if (UtilParam.THEME_T == 0)
            {
                AppendTextc(rt_debug_rec, str, Color.Black, false);
            }
            else if (UtilParam.THEME_T == 1)
            {
                AppendTextc(rt_debug_rec, str, Color.White, false);
            }
        }

        /// <summary>
        /// Draws one debug string in the "prefix=payload" form that write_rec_debug and write_rec
        /// queue. The text before '=' is coloured brown for RX and steel blue otherwise, and the
        /// payload is coloured by theme. The string must contain '=' because str_arr[1] is read.
        /// The UI work goes through Invoke.
        /// </summary>
        public void write_rec_m(object obj)
        {
            string str = (string)obj;

            // A newline is written before every entry except the first after a clear, so the box
            // never ends with an empty line.
            if (write_index != 0)
            {
                this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                {
                    rt_debug_rec.AppendText(Environment.NewLine);
                }));
            }

            this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
            {
                string[] str_arr = str.Split(new char[] { '=' });
                if (str_arr[0].IndexOf("RX") != -1)
                {
                    AppendTextc(rt_debug_rec, $"{str_arr[0]}", Color.Brown, false);
                    AppendTextcByTheme($"{str_arr[1]}");
                    // After an RX entry the selection colour is left orange.
                    this.rt_debug_rec.SelectionColor = Color.Orange;
                }
                else
                {
                    AppendTextc(rt_debug_rec, $"{str_arr[0]}", Color.SteelBlue, false);
                    AppendTextcByTheme($"{str_arr[1]}");
                }
            }));

            // write_index counts the entries shown. Once it exceeds DEBUG_MAR_RECORD, the box is
            // emptied and the count restarts. For example, with a limit of 500, entry 501 is drawn
            // and then cleared.
            write_index++;
            if (write_index > UtilParam.DEBUG_MAR_RECORD)
            {
                write_index = 0;
                this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                {
                    rt_debug_rec.Text = "";
                }));
            }
        }

        /// <summary>
        /// Only enqueues on QUEUE_DEBUG and does no UI work, so worker threads can call it without
        /// Invoke.
        /// </summary>
        public void write_rec_debug(string str)
        {
            UtilParam.QUEUE_DEBUG.Enqueue(str);
        }

        /// <summary>
        /// Same as write_rec_debug: it just enqueues on QUEUE_DEBUG.
        /// </summary>
        public void write_rec(string str)
        {
            UtilParam.QUEUE_DEBUG.Enqueue(str);
        }


        /// <summary>
        /// Writes 1 to MB_FACTORY_REG_ADDR on the current slave. It returns 1 on success and 0 when
        /// not connected, on failure, or on an exception, which is shown in a message box. When
        /// rest is 0 and the write succeeds, it reconnects by calling btn_con_Click.
        /// </summary>
        public int recovery_modbus(int rest)
        {
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
                return 0;
            }
            try
            {
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_setting"), Color.Blue);

                // The slave box gets the default "1" even on a network connection.
                this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                {
                    if (txt_slave.Text.Equals(""))
                    {
                        txt_slave.Text = "1";
                    }
                }));
                int slave_val = 0;
                // The address comes from txt_slave for serial and from txt_net_dev_addr for
                // network; text that does not parse falls back to 1. It is later cast to byte, so
                // 257 would address slave 1.
                if (UtilParam.DEV_CON_TYPE == 0)
                {

                    this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                    {
                        try { slave_val = Convert.ToInt32(txt_slave.Text); }
                        catch (Exception) { slave_val = 1; txt_slave.Text = "1"; ; }
                    }));
                }
                if (UtilParam.DEV_CON_TYPE == 1)
                {
                    this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                    {
                        if (txt_net_dev_addr.Text.Equals(""))
                        {
                            txt_net_dev_addr.Text = "1";
                        }
                        try { slave_val = Convert.ToInt32(txt_net_dev_addr.Text); }
                        catch (Exception) { slave_val = 1; txt_net_dev_addr.Text = "1"; ; }
                    }));
                }

                int ret = 0;
                // Tries up to TIMEOUT_CNT_NET times and stops at the first result of 1. If
                // TIMEOUT_CNT_NET is 0, nothing is sent and the method returns 0.
                for (int i = 0; i < UtilParam.TIMEOUT_CNT_NET; i++)
                {
                    if (i > 0)
                    {
                        write_lb_status(LocalizationManager.GetString("lb_status_operate_failed_retry_set"), Color.Gray);
                    }
                    if (UtilParam.DEV_CON_TYPE == 0)
                        ret = Write_One_REG((byte)slave_val, UtilParam.MB_FACTORY_REG_ADDR, 1, UtilParam.TIMEOUT_OPERATE);
                    else if (UtilParam.DEV_CON_TYPE == 1)
                        ret = Write_One_REG_NET((byte)slave_val, UtilParam.MB_FACTORY_REG_ADDR, 1, UtilParam.TIMEOUT_OPERATE);

                    if (ret == 1)
                    {
                        break;
                    }
                }


                if (ret == 1)
                {
                    write_lb_status(LocalizationManager.GetString("lb_status_factory_reset_complete"), Color.Blue);
                    if (rest == 0)
                    {
                        // btn_con_Click is called directly on the current thread here, whereas
                        // reset_modbus wraps the same call in Invoke.
                        btn_con_Click(null, null);
                    }

                    return 1;
                }

                return 0;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }

        }

        /// <summary>
        /// Same flow as recovery_modbus, but writes 1 to MB_RESET_REG_ADDR and uses the reset and
        /// reboot status texts. The reconnect for rest 0 runs on the UI thread through Invoke.
        /// </summary>
        public int reset_modbus(int rest)
        {
            if (UtilParam.CONSTATUS == 0)
            {
                write_lb_status_delegate(LocalizationManager.GetString("form1_连接未打开_6acbc0_lang"), Color.Red);
                return 0;
            }
            try
            {
                int ret = 0;
                int slave_val = 0;

                write_lb_status_delegate(LocalizationManager.GetString("form1_设置中_ab9507_lang"), Color.Blue);

                this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                {
                    if (txt_slave.Text.Equals(""))
                    {
                        txt_slave.Text = "1";
                    }
                }));
                if (UtilParam.DEV_CON_TYPE == 0)
                {
                    this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                    {
                        try { slave_val = Convert.ToInt32(txt_slave.Text); }
                        catch (Exception) { slave_val = 1; txt_slave.Text = "1"; ; }
                    }));
                }
                // The address rules match recovery_modbus: empty or unparsable text becomes 1, and
                // the value is truncated to a byte when sent.
                if (UtilParam.DEV_CON_TYPE == 1)
                {
                    this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                    {
                        if (txt_net_dev_addr.Text.Equals(""))
                        {
                            txt_net_dev_addr.Text = "1";
                        }
                        try { slave_val = Convert.ToInt32(txt_net_dev_addr.Text); }
                        catch (Exception) { slave_val = 1; txt_net_dev_addr.Text = $"{1}"; ; }
                    }));
                }

                // The retry count is again TIMEOUT_CNT_NET, and a gray retry message is shown
                // before each attempt after the first.
                for (int i = 0; i < UtilParam.TIMEOUT_CNT_NET; i++)
                {
                    if (i > 0)
                    {
                        write_lb_status(LocalizationManager.GetString("lb_status_operate_failed_retry_reset"), Color.Gray);
                    }
                    if (UtilParam.DEV_CON_TYPE == 0)
                        ret = Write_One_REG((byte)slave_val, UtilParam.MB_RESET_REG_ADDR, 1, UtilParam.TIMEOUT_OPERATE);
                    else if (UtilParam.DEV_CON_TYPE == 1)
                        ret = Write_One_REG_NET((byte)slave_val, UtilParam.MB_RESET_REG_ADDR, 1, UtilParam.TIMEOUT_OPERATE);
                    if (ret == 1)
                    {
                        break;
                    }
                }

                if (ret == 1)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_reboot_complete"), Color.Blue);
                    if (rest == 0)
                    {
                        this.Invoke(new EventHandler(delegate (object a, EventArgs a2)
                        {
                            btn_con_Click(null, null);
                        }));
                    }

                    return 1;
                }

                return 0;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }

        }
    }
}
