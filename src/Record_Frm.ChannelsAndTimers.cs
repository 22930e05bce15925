/*
 * Handles the recording window's per-channel chart settings, its live value refresh and its CSV
 * saving controls. Checkbox and swatch handlers change the Series of chart_show by zero-based
 * channel index and mirror colors into UtilParam.COLORSERIES, which the marker toggle reads back
 * later. timer_temperature_Tick turns tempr_temperature_vals into label text on each tick and
 * redraws every series from analog_Entoties_List. timer1_Tick watches UtilParam.MODEL_STR and can
 * rebuild the chart through button1_Click. Saving is a toggle in btn_save_set_confirm_Click: it
 * opens fs and sr, writes two header rows and starts write_t, and the same button or closing the
 * form closes sr before fs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.IO;
using System.Text;
using DAM_pro.entity;
using DAM_pro.Tool;

namespace DAM_pro
{
    public partial class Record_Frm : Form
    {
        // 窗体关闭后，停止数据读取和数据保存
        private void Record_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the read flag first; the file cleanup below runs only while
            // UtilParam.SAVE_FILE_STATUS reports an active save.
            is_open_get_temp = false;
            if (UtilParam.SAVE_FILE_STATUS)
            {
                if (sr != null)
                {
                    // The writer is closed before the stream because StreamWriter.Close flushes
                    // its buffered rows into fs and then closes it, which leaves the later
                    // fs.Close with nothing to do; reversing the order could drop rows still held
                    // in the writer's buffer.
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
                // Only the timestamps are reset here, and UtilParam.SAVE_FILE_STATUS keeps its
                // current value.
                UtilParam.save_start_timestap = 0;
                old_save_timestap = 0;
            }
        }

        /// <summary>
        /// 颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region  颜色设置

        /// <summary>
        /// 通道9颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_chl8_temp_val_Click(object sender, EventArgs e)
        {
            // The picked color is applied only when it is not Color.Black, so these handlers can
            // never set black. Series index 8 is the ninth channel, which matches the one-based
            // number in the summary.
            Color chose_color = PickColor();
            if (chose_color != Color.Black)
            {
                // The series color, the swatch panel's background and UtilParam.COLORSERIES are
                // updated together so they stay in step; btn_set_line_c_Click reads COLORSERIES
                // back when it restores marker borders.
                chart_show.Series[8].Color = chose_color;
                p_chl8_temp_val.BackColor = chose_color;
                UtilParam.COLORSERIES[8] = chose_color;
            }
        }

        /// <summary>
        /// 通道10颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_chl9_temp_val_Click(object sender, EventArgs e)
        {
            Color chose_color = PickColor();
            if (chose_color != Color.Black)
            {
                // Same three-way update for series index 9, which the summary numbers as channel
                // 10.
                chart_show.Series[9].Color = chose_color;
                p_chl9_temp_val.BackColor = chose_color;
                UtilParam.COLORSERIES[9] = chose_color;
            }
        }

        /// <summary>
        /// 通道11颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_chl10_temp_val_Click(object sender, EventArgs e)
        {
            Color chose_color = PickColor();
            if (chose_color != Color.Black)
            {
                // A Black result leaves all three places unchanged, the same as in the other
                // swatch handlers.
                chart_show.Series[10].Color = chose_color;
                p_chl10_temp_val.BackColor = chose_color;
                UtilParam.COLORSERIES[10] = chose_color;
            }
        }

        /// <summary>
        /// 通道12颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_chl11_temp_val_Click(object sender, EventArgs e)
        {
            Color chose_color = PickColor();
            if (chose_color != Color.Black)
            {
                // Series index 11 is the twelfth channel in the summary numbering.
                chart_show.Series[11].Color = chose_color;
                p_chl11_temp_val.BackColor = chose_color;
                UtilParam.COLORSERIES[11] = chose_color;
            }
        }

        /// <summary>
        /// 通道13颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_chl12_temp_val_Click(object sender, EventArgs e)
        {
            Color chose_color = PickColor();
            if (chose_color != Color.Black)
            {
                // The swatch color is kept in UtilParam.COLORSERIES, so it remains available after
                // this handler returns.
                chart_show.Series[12].Color = chose_color;
                p_chl12_temp_val.BackColor = chose_color;
                UtilParam.COLORSERIES[12] = chose_color;
            }
        }

        /// <summary>
        /// 通道14颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_chl13_temp_val_Click(object sender, EventArgs e)
        {
            Color chose_color = PickColor();
            if (chose_color != Color.Black)
            {
                // Same pattern for index 13: series, swatch and shared array.
                chart_show.Series[13].Color = chose_color;
                p_chl13_temp_val.BackColor = chose_color;
                UtilParam.COLORSERIES[13] = chose_color;
            }
        }

        /// <summary>
        /// 通道15颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_chl14_temp_val_Click(object sender, EventArgs e)
        {
            Color chose_color = PickColor();
            if (chose_color != Color.Black)
            {
                // Same pattern for index 14.
                chart_show.Series[14].Color = chose_color;
                p_chl14_temp_val.BackColor = chose_color;
                UtilParam.COLORSERIES[14] = chose_color;
            }
        }

        /// <summary>
        /// 通道16颜色设置 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_chl15_temp_val_Click(object sender, EventArgs e)
        {
            Color chose_color = PickColor();
            if (chose_color != Color.Black)
            {
                // Index 15 is the last of the 16 series slots that the swatch handlers cover.
                chart_show.Series[15].Color = chose_color;
                p_chl15_temp_val.BackColor = chose_color;
                UtilParam.COLORSERIES[15] = chose_color;
            }
        }

       


        #endregion 颜色设置

        #region 设置是否显示折线图

        /// <summary>
        /// 选中或取消选中通道9温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl8_isshow_CheckedChanged(object sender, EventArgs e)
        {
            // Series.Enabled hides or shows the line without clearing its points; when DEVICE_TYPE
            // is 1, the tick handler skips disabled series, so they also drop out of its Y range
            // calculation.
            if (cb_chl8_isshow.Checked)
            {
                chart_show.Series[8].Enabled = true;
            }
            else
            {
                chart_show.Series[8].Enabled = false;
            }
            // is_all_check_true runs after every single toggle, whichever way the box moved.
            is_all_check_true();
        }

        /// <summary>
        /// 选中或取消选中通道10温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl9_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_chl9_isshow.Checked)
            {
                chart_show.Series[9].Enabled = true;
            }
            else
            {
                chart_show.Series[9].Enabled = false;
            }
            // Same show or hide step for series index 9, followed by the same is_all_check_true
            // call.
            is_all_check_true();
        }

        /// <summary>
        /// 选中或取消选中通道11温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl10_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_chl10_isshow.Checked)
            {
                chart_show.Series[10].Enabled = true;
            }
            else
            {
                chart_show.Series[10].Enabled = false;
            }
            is_all_check_true();
        }

        /// <summary>
        /// 选中或取消选中通道12温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl11_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_chl11_isshow.Checked)
            {
                chart_show.Series[11].Enabled = true;
            }
            else
            {
                chart_show.Series[11].Enabled = false;
            }
            // Same step for series index 11.
            is_all_check_true();
        }
        /// <summary>
        /// 选中或取消选中通道13温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl12_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_chl12_isshow.Checked)
            {
                chart_show.Series[12].Enabled = true;
            }
            else
            {
                chart_show.Series[12].Enabled = false;
            }
            is_all_check_true();
        }
        /// <summary>
        /// 选中或取消选中通道14温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl13_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_chl13_isshow.Checked)
            {
                chart_show.Series[13].Enabled = true;
            }
            else
            {
                chart_show.Series[13].Enabled = false;
            }
            is_all_check_true();
        }
        /// <summary>
        /// 选中或取消选中通道15温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl14_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_chl14_isshow.Checked)
            {
                chart_show.Series[14].Enabled = true;
            }
            else
            {
                chart_show.Series[14].Enabled = false;
            }
            is_all_check_true();
        }
        /// <summary>
        /// 选中或取消选中通道16温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl15_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_chl15_isshow.Checked)
            {
                chart_show.Series[15].Enabled = true;
            }
            else
            {
                chart_show.Series[15].Enabled = false;
            }
            // Same step for series index 15, the last channel box.
            is_all_check_true();
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl_all_select_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking the master box forces the first UtilParam.CHL_QTY channel boxes to
                // Checked, and boxes beyond that count are left alone.
                if (cb_chl_all_select.Checked)
                {
                    for (int i = 0; i < UtilParam.CHL_QTY; i++)
                    {
                        cb_chl_isshow_list[i].CheckState = CheckState.Checked;
                    }
                    // Unit agreement is checked only when is_common_chart is false. The unit of
                    // the first checked channel in UtilParam.in_unit_arr becomes the reference,
                    // and the first channel with a different unit raises the orange warning and
                    // ends the scan.
                    if (!is_common_chart)
                    {
                        bool b = true;
                        String temp_in_unit_str = "";
                        for (int i = 0; i < UtilParam.CHL_QTY; i++)
                        {
                            if (cb_chl_isshow_list[i].Checked)
                            {
                                // Example: with units C, C and V on channels 0 to 2, the reference
                                // becomes C at channel 0 and channel 2 triggers the warning. With
                                // C, C and C, the loop ends with b still true and the warning text
                                // is cleared.
                                if (temp_in_unit_str.Equals(""))
                                {
                                    temp_in_unit_str = UtilParam.in_unit_arr[i];
                                }
                                if (!temp_in_unit_str.Equals(UtilParam.in_unit_arr[i]))
                                {
                                    this.lb_unit_unify.Text = LocalizationManager.GetString("Record_Frm_msg_unit_not_unify_lang");
                                    this.lb_unit_unify.BackColor = Color.Orange;
                                    this.lb_unit_unify.BringToFront();
                                    b = false;
                                    break;
                                }
                            }
                        }
                        if (b)
                        {
                            this.lb_unit_unify.Text = "";
                        }
                    }

                }
                else
                {
                    // Unchecking the master box clears the same range of boxes. When channel names
                    // are loaded, it also resets the Y axis title to channel 0's name and unit, so
                    // a name Temp with unit C gives Temp(C).
                    for (int i = 0; i < UtilParam.CHL_QTY; i++)
                    {
                        cb_chl_isshow_list[i].CheckState = CheckState.Unchecked;
                    }
                    if (UtilParam.in_name_arr != null)
                        chart_show.ChartAreas[0].AxisY.Title = UtilParam.in_name_arr[0] + "(" + UtilParam.in_unit_arr[0] + ")";

                }
            }
            catch (Exception)
            {

            }
            
        }
        #endregion 设置是否显示折线图

       

        /// <summary>
        /// 设置读取频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_timer_time_TextChanged(object sender, EventArgs e)
        {
            Thread.Sleep(200);
            // Empty text is ignored, so clearing the box leaves the previous period unchanged.
            if (!txt_timer_time.Text.Equals(""))
            {
                try
                {
                    // The same parsed value sets both the save delay and the timer period, and the
                    // main form is then told to refresh its own display of it. Text that is not a
                    // valid Int32, such as a partly typed 12a, throws and leaves the previous
                    // values in place.
                    UtilParam.SAVE_DELAY_TIME = Convert.ToInt32(txt_timer_time.Text);
                    UtilParam.TIMER_TIME = Convert.ToInt32(txt_timer_time.Text);
                    main_Frm_temp.set_txt_auto_read_proqty_time();
                }
                catch (Exception)
                {

                }
            }
        }

        public void chage_txt_timer_time(string show_text)
        {
            // Invoke runs the assignment on the thread that owns the form and blocks until it
            // finishes, so this method can be called from a worker thread; a null argument shows
            // as an empty box.
            this.Invoke(new EventHandler((o, e) =>
            {
                this.txt_timer_time.Text = show_text ?? "";
            }));
        }

        

        /// <summary>
        /// 获取连接设备状态和温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_temperature_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabling and re-enabling the timer restarts its countdown with the 10 ms
                // interval, so after the first tick the refresh runs at that period whatever
                // interval the timer started with.
                this.timer_temperature.Enabled = false;
                timer_temperature.Interval = 10;
                this.timer_temperature.Enabled = true;

                // Exactly 16 strings are built, one per label slot, regardless of
                // UtilParam.CHL_QTY.
                String[] temperature_vals_str_arr = new String[16];

                for (int i = 0; i < temperature_vals_str_arr.Length; i++)
                {
                    // Values are formatted with up to six decimals and then cut to six characters,
                    // which truncates rather than rounds. For example, 23.456789 becomes 23.456789
                    // and then 23.456, while -500 stays -500, so the equality checks below still
                    // match it.
                    temperature_vals_str_arr[i] = tempr_temperature_vals[i].ToString("0.######") ?? "";
                    if (temperature_vals_str_arr[i].Length > 6)
                    {
                        temperature_vals_str_arr[i] = temperature_vals_str_arr[i].Substring(0, 6);
                    }
                }

                // There are three display paths. When no quantity sets are configured or
                // DEVICE_TYPE is 1, labels use unit_str; otherwise each channel uses its own
                // quantity set unit. In this first branch, a DEVICE_TYPE other than 0 or 1 leaves
                // the labels untouched.
                if (!Util.quantitySets_is_set() || UtilParam.DEVICE_TYPE == 1)
                {
                    if (UtilParam.DEVICE_TYPE == 0)
                    {
                        // For DEVICE_TYPE 0, only channel 0 is tested. If it reads -500, all 16
                        // labels show 0 with no unit; otherwise all 16 show their values,
                        // including channels that themselves read -500.
                        if (temperature_vals_str_arr[0].Equals("-500"))
                        {
                            this.Invoke(new EventHandler((o, e) =>
                            {
                                lb_ch0_v.Text = 0 + "";
                                lb_ch1_v.Text = 0 + "";
                                lb_ch2_v.Text = 0 + "";
                                lb_ch3_v.Text = 0 + "";
                                lb_ch4_v.Text = 0 + "";
                                lb_ch5_v.Text = 0 + "";
                                lb_ch6_v.Text = 0 + "";
                                lb_ch7_v.Text = 0 + "";
                                lb_ch8_v.Text = 0 + "";
                                lb_ch9_v.Text = 0 + "";
                                lb_ch10_v.Text = 0 + "";
                                lb_ch11_v.Text = 0 + "";
                                lb_ch12_v.Text = 0 + "";
                                lb_ch13_v.Text = 0 + "";
                                lb_ch14_v.Text = 0 + "";
                                lb_ch15_v.Text = 0 + "";
                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler((o, e) =>
                            {
                                lb_ch0_v.Text = temperature_vals_str_arr[0] + unit_str;
                                lb_ch1_v.Text = temperature_vals_str_arr[1] + unit_str;
                                lb_ch2_v.Text = temperature_vals_str_arr[2] + unit_str;
                                lb_ch3_v.Text = temperature_vals_str_arr[3] + unit_str;
                                lb_ch4_v.Text = temperature_vals_str_arr[4] + unit_str;
                                lb_ch5_v.Text = temperature_vals_str_arr[5] + unit_str;
                                lb_ch6_v.Text = temperature_vals_str_arr[6] + unit_str;
                                lb_ch7_v.Text = temperature_vals_str_arr[7] + unit_str;
                                lb_ch8_v.Text = temperature_vals_str_arr[8] + unit_str;
                                lb_ch9_v.Text = temperature_vals_str_arr[9] + unit_str;
                                lb_ch10_v.Text = temperature_vals_str_arr[10] + unit_str;
                                lb_ch11_v.Text = temperature_vals_str_arr[11] + unit_str;
                                lb_ch12_v.Text = temperature_vals_str_arr[12] + unit_str;
                                lb_ch13_v.Text = temperature_vals_str_arr[13] + unit_str;
                                lb_ch14_v.Text = temperature_vals_str_arr[14] + unit_str;
                                lb_ch15_v.Text = temperature_vals_str_arr[15] + unit_str;
                            }));
                        }
                    }
                    else if (UtilParam.DEVICE_TYPE == 1)
                    {
                        // DEVICE_TYPE 1 tests each channel on its own and shows the localized
                        // disconnected text for -500. Invoke is synchronous, so each lambda reads
                        // i before the loop advances.
                        for (int i = 0; i < temperature_vals_str_arr.Length; i++)
                        {
                            if (temperature_vals_str_arr[i].Equals("-500"))
                            {
                                this.Invoke(new EventHandler((o, e) =>
                                {
                                    lb_ch_v_list[i].Text = LocalizationManager.GetString("Record_Frm_label_disconnected_lang");
                                }));
                            }
                            else
                            {
                                this.Invoke(new EventHandler((o, e) =>
                                {
                                    lb_ch_v_list[i].Text = temperature_vals_str_arr[i] + unit_str;
                                }));
                            }
                        }
                    }
                }
                else
                {
                    // With quantity sets configured, each channel is checked separately for -500.
                    // A channel whose UtilParam.quantitySets entry is null falls back to unit_str:
                    // a value of 12.5 with set unit kPa shows 12.5kPa, and with a null entry it
                    // shows 12.5 followed by unit_str.
                    for (int i = 0; i < temperature_vals_str_arr.Length; i++)
                    {
                        if (temperature_vals_str_arr[i].Equals("-500"))
                        {
                            this.Invoke(new EventHandler((o, e) =>
                            {
                                lb_ch_v_list[i].Text = LocalizationManager.GetString("Record_Frm_label_disconnected_lang");
                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler((o, e) =>
                            {
                                if (UtilParam.quantitySets[i] != null)
                                {
                                    lb_ch_v_list[i].Text = temperature_vals_str_arr[i] + UtilParam.quantitySets[i].unit;
                                }
                                else
                                {
                                    lb_ch_v_list[i].Text = temperature_vals_str_arr[i] + unit_str;
                                }
                            }));
                        }

                    }
                }

                // 清除折线图数据
                for (int i = 0; i < UtilParam.MAX_CHL_VAL; i++)
                {
                    // Every series up to UtilParam.MAX_CHL_VAL is emptied and rebuilt on each
                    // tick, so a completed tick leaves the chart holding the current contents of
                    // analog_Entoties_List.
                    chart_show.Series[i].Points.Clear();
                }
                // 设置折线图数据
                List<Analog_Entoty> draw_analog_Entoties_List = analog_Entoties_List;
                // draw_analog_Entoties_List refers to the same list object, not a copy. An empty
                // list leaves every series empty and the Y axis range as it was.
                if (draw_analog_Entoties_List.Count > 0)
                {
                    // Only DEVICE_TYPE 1 fills this buffer, one slot per plotted point of an
                    // enabled series. Slots never written stay 0, so the computed range includes 0
                    // unless all 10240 slots are used; more points than that throw and end the
                    // tick through the catch below.
                    double[] analog_num_sum_arr = new double[10240];
                    int analog_num_index = 0;
                    for (int temp_i = 0; temp_i < draw_analog_Entoties_List.Count; temp_i++)
                    {
                        for (int chl_i = 0; chl_i < UtilParam.MAX_CHL_VAL; chl_i++)
                        {
                            if (UtilParam.DEVICE_TYPE == 0)
                            {
                                // DEVICE_TYPE 0 plots every channel, enabled or not, and does not
                                // change the Y axis range.
                                chart_show.Series[chl_i].Points.AddY(draw_analog_Entoties_List[temp_i].analog_arr[chl_i]);
                            }
                            else if (UtilParam.DEVICE_TYPE == 1)
                            {
                                if (!chart_show.Series[chl_i].Enabled)
                                {
                                    continue;
                                }
                                // A -500 reading is still plotted at -500 but puts 0 into the
                                // range buffer, so a single such reading does not by itself
                                // stretch the axis down to -500.
                                if (draw_analog_Entoties_List[temp_i].analog_arr[chl_i] == -500)
                                {
                                    chart_show.Series[chl_i].Points.AddY(-500);
                                    analog_num_sum_arr[analog_num_index++] = 0;
                                }
                                else
                                {
                                    analog_num_sum_arr[analog_num_index++] = draw_analog_Entoties_List[temp_i].analog_arr[chl_i];
                                    chart_show.Series[chl_i].Points.AddY(draw_analog_Entoties_List[temp_i].analog_arr[chl_i]);
                                }
                            }
                        }
                    }
                    if (UtilParam.DEVICE_TYPE == 1)  //其它型号按打开的通道进行坐标计算
                    {
                        // The range is the buffer's extremes padded by 10: readings of 20 and 35
                        // together with unused zero slots give a maximum of 45 and a minimum of
                        // -10.
                        history_y_max = analog_num_sum_arr.Max() + 10;
                        history_y_min = analog_num_sum_arr.Min() - 10;

                        // The lower bound is clamped at -500, which only takes effect when a real
                        // reading falls below -490.
                        if (history_y_min < -500)
                        {
                            history_y_min = -500;
                        }

                        // 设置折线图的y轴的范围，让图表更好看
                        chart_show.ChartAreas[0].AxisY.Maximum = (int)(history_y_max);
                        // The int casts truncate toward zero, so a maximum of 45.7 becomes 45 and
                        // a minimum of -10.4 becomes -10.
                        chart_show.ChartAreas[0].AxisY.Minimum = (int)history_y_min;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception during formatting, label updates or drawing ends the tick early
                // and writes 1 to the console. The timer was already re-enabled at the top, so the
                // next tick tries again.
                Console.WriteLine(1);
            }
        }

        
        private void timer_get_cpu_use_Tick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 根据读取的通道数量重新绘图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The reader thread gets one Abort call if it is alive, and exceptions from this
                // step are swallowed so the remaining steps still run.
                if (thread_start_get_thread != null && thread_start_get_thread.IsAlive)
                {
                    thread_start_get_thread.Abort();
                }
            }
            catch (Exception)
            {
            }
            try
            {
                // Abort is repeated until the thread no longer reports itself alive; a null or
                // already stopped thread skips the loop.
                while (save_file_m_thread != null && save_file_m_thread.IsAlive)
                {
                    save_file_m_thread.Abort();
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // Same repeated stop for the temperature thread, with its exceptions swallowed as
                // well.
                while (tt_gettemperature_m != null && tt_gettemperature_m.IsAlive)
                {
                    tt_gettemperature_m.Abort();
                }
            }
            catch (Exception)
            {
            }

            // The refresh timer is turned off before init_chart rebuilds the chart, and nothing in
            // this method turns it back on.
            this.timer_temperature.Enabled = false;
            init_chart();

        }

        // 型号改变时提示重新加载图表
        private void timer1_Tick(object sender, EventArgs e)
        {
            // While model_old_str is empty, the check is skipped entirely and no question is
            // asked.
            if (!model_old_str.Equals(""))
            {
                if (!model_old_str.Equals(UtilParam.MODEL_STR))
                {
                    // The timer is paused while the modal question is open, so later ticks cannot
                    // open further dialogs for the same change.
                    this.timer1.Enabled = false;
                    DialogResult dr = MessageBox.Show("检测到型号已更改,是否重新加载图表吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        button1_Click(null, null);
                    }
                    // The new model is recorded whether or not Yes was chosen, so a declined
                    // reload is not asked again for the same model.
                    model_old_str = UtilParam.MODEL_STR;
                    this.timer1.Enabled = true;
                }
            }
        }

        private void btn_save_set_canel_Click(object sender, EventArgs e)
        {
            // The cancel button and the close label both just hide the save settings panel,
            // without changing any stored setting.
            p_save_set.Visible = false;
        }

        private void lb_btn_close_param_set_Click(object sender, EventArgs e)
        {
            p_save_set.Visible = false;
        }

        private void txt_save_set_url_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_save_set_url_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current UtilParam.SAVE_FILE_URL. A cancelled dialog or an
            // empty selection leaves both the setting and the text box unchanged.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.SelectedPath = UtilParam.SAVE_FILE_URL;
            folderBrowserDialog.Description = "请选择保存所在文件夹";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                {
                    return;
                }
                UtilParam.SAVE_FILE_URL = folderBrowserDialog.SelectedPath;
                this.txt_save_set_url.Text = UtilParam.SAVE_FILE_URL;
            }
        }

        /// <summary>
        /// 保存参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_set_confirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirm button also acts as a stop switch. While a save is running, it
                // closes the writer and then the stream, clears the status, restores the idle
                // button text and color, and returns without reading the panel.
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
                    UtilParam.SAVE_FILE_STATUS = false;
                    btn_save.Text = LocalizationManager.GetString("Record_Frm_btn_save_lang");
                    btn_save.ForeColor = Color.Black;
                    return;
                }
                else
                {
                    // ACTUAL_SAVE_ID restarts at 0 before any validation, so it is reset even when
                    // the checks below refuse to start.
                    UtilParam.ACTUAL_SAVE_ID = 0;
                    // 判断保存文件夹为空，那么不保存数据
                    if (string.IsNullOrEmpty(txt_save_set_url.Text))
                    {
                        UtilParam.SAVE_FILE_STATUS = false;
                        MessageBox.Show(this, LocalizationManager.GetString("Record_Frm_msg_folder_empty_lang"), LocalizationManager.GetString("Record_Frm_msg_tip_lang"));
                        return;
                    }
                    try
                    {
                        // The record count must parse as an Int32. Empty text or a number too
                        // large for Int32 lands in the catch and shows the count error instead.
                        int record_qty = Convert.ToInt32(this.txt_save_set_record_qty.Text);
                        // Counts above 1000000 are refused and not stored.
                        if (record_qty > 1000000)
                        {
                            MessageBox.Show(this, LocalizationManager.GetString("Record_Frm_msg_count_overflow_lang"), LocalizationManager.GetString("Record_Frm_msg_tip_lang"));
                            return;
                        }
                        UtilParam.SAVE_FILE_MAX_COUNT = record_qty;
                    }
                    catch (Exception)
                    {
                        UtilParam.SAVE_FILE_STATUS = false;
                        MessageBox.Show(this, LocalizationManager.GetString("Record_Frm_msg_count_error_lang"), LocalizationManager.GetString("Record_Frm_msg_tip_lang"));
                        return;
                    }
                    // The save button switches to its stop text and color before the file is
                    // opened; if opening throws, the outer catch puts the idle text and black
                    // color back.
                    this.btn_save.Text = LocalizationManager.GetString("Record_Frm_btn_stop_save_lang");
                    this.btn_save.ForeColor = Color.FromArgb(70, 130, 180); //钢蓝
                    UtilParam.SAVE_FILE_URL = txt_save_set_url.Text;
                    UtilParam.SAVE_FILE_STATUS = true;
                    string save_file_title_str = "";

                    // The first header row names the model and channel count, with a per-channel
                    // legend note. When Util.quantitySets_is_name_unit_unified reports one shared
                    // name and unit, the row carries the Y axis title as the common unit instead.
                    save_file_title_str = "型号:" + UtilParam.MODEL_ + ", 通道数:" + UtilParam.CHL_QTY + ",标题说明: 通道号(工程量名: 单位)";

                    if (Util.quantitySets_is_name_unit_unified())
                    {
                        save_file_title_str = "型号:" + UtilParam.MODEL_ + ", 通道数:" + UtilParam.CHL_QTY + ", 单位:" + chart_show.ChartAreas[0].AxisY.Title;
                    }

                    string title2 = "";
                    title2 += "序号,时间标识";
                    // The second header row starts with the sequence number and timestamp columns
                    // and then appends one entry per channel from UtilParam.SAVE_CHL_STR_ARRS.
                    // Name and unit are added in brackets only when they are not unified, and
                    // entries are joined exactly as stored, with no separator added here.
                    for (int i = 0; i < UtilParam.CHL_QTY; i++)
                    {
                        if (Util.quantitySets_is_name_unit_unified())
                        {// 统一
                            title2 += UtilParam.SAVE_CHL_STR_ARRS[i];
                        }
                        else
                        {
                            title2 += UtilParam.SAVE_CHL_STR_ARRS[i] + "(" + UtilParam.in_name_arr[i] + ": " + UtilParam.in_unit_arr[i] + ")";
                        }
                    }

                    // 实际写的文件
                    real_file_url = Path.Combine(UtilParam.SAVE_FILE_URL, Util.getTimeFile2() + ".csv");

                    // The file name is Util.getTimeFile2 plus .csv inside the chosen folder.
                    // FileMode.Create replaces any file with the same name, and the writer encodes
                    // text in the GB2312 code page, including the Chinese header text.
                    fs = new FileStream(real_file_url, FileMode.Create, FileAccess.Write);
                    sr = new StreamWriter(fs, Encoding.GetEncoding("GB2312"));
                    sr.WriteLine(save_file_title_str);
                    sr.WriteLine(title2);
                    // sava_row is reset to 1 for each newly opened file.
                    sava_row = 1;
                    // Any earlier write_t is aborted before a new thread runs write_data_t. The
                    // new thread is a background, lowest-priority thread, so it does not keep the
                    // process alive on exit.
                    if (write_t != null)
                    {
                        write_t.Abort();
                    }
                    write_t = new Thread(write_data_t) { IsBackground = true, Priority= ThreadPriority.Lowest };
                    write_t.Start();
                    p_save_set.Visible = false;
                }
            }
            catch (Exception)
            {
                // A failure anywhere, such as a file that cannot be created in the chosen folder,
                // clears the save status and restores the idle button.
                UtilParam.SAVE_FILE_STATUS = false;
                this.btn_save.Text = LocalizationManager.GetString("Record_Frm_btn_save_lang");
                this.btn_save.ForeColor = Color.Black;
            }
        }

        private void txt_save_set_record_qty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is handed to Util.Uint32_textBox_KeyPress with the same sender and
            // event arguments.
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        private void lb_btn_close_param_set_MouseEnter(object sender, EventArgs e)
        {
            // The close label turns red while the pointer is over it, and the leave handler sets
            // it back to white.
            this.lb_btn_close_param_set.ForeColor = Color.Red;
        }

        private void lb_btn_close_param_set_MouseLeave(object sender, EventArgs e)
        {
            this.lb_btn_close_param_set.ForeColor = Color.White;

        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_chl_all_select_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cb_chl_all_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox checkBox = (CheckBox)sender;
                int index = -1;
                // The sender's Name picks the series index, so one handler can serve all 16
                // channel boxes. A name outside the list leaves index at -1, Series[-1] throws,
                // and the catch shows the exception message box.
                switch (checkBox.Name)
                {
                    case "cb_chl0_isshow":
                        index = 0;
                        break;
                    case "cb_chl1_isshow":
                        index = 1;
                        break;
                    case "cb_chl2_isshow":
                        index = 2;
                        break;
                    case "cb_chl3_isshow":
                        index = 3;
                        break;
                    case "cb_chl4_isshow":
                        index = 4;
                        break;
                    case "cb_chl5_isshow":
                        index = 5;
                        break;
                    case "cb_chl6_isshow":
                        index = 6;
                        break;
                    case "cb_chl7_isshow":
                        index = 7;
                        break;
                    case "cb_chl8_isshow":
                        index = 8;
                        break;
                    case "cb_chl9_isshow":
                        index = 9;
                        break;
                    case "cb_chl10_isshow":
                        index = 10;
                        break;
                    case "cb_chl11_isshow":
                        index = 11;
                        break;
                    case "cb_chl12_isshow":
                        index = 12;
                        break;
                    case "cb_chl13_isshow":
                        index = 13;
                        break;
                    case "cb_chl14_isshow":
                        index = 14;
                        break;
                    case "cb_chl15_isshow":
                        index = 15;
                        break;
                }
                if (checkBox.Checked)
                {
                    chart_show.Series[index].Enabled = true;
                }
                else
                {
                    chart_show.Series[index].Enabled = false;
                }
                is_all_check_true();

                // Unlike the master box handler, this check uses null as the unset marker and also
                // remembers the first checked channel's name. The Y axis title is set from that
                // first channel whether or not the units agree.
                if (!is_common_chart)
                {
                    bool b = true;
                    String temp_in_unit_str = null;
                    String temp_in_name_str = null;
                    bool unit_is_null = false;// 判断有效的单位的输入量数量是否为空
                    for (int i = 0; i < UtilParam.CHL_QTY; i++)
                    {
                        if (cb_chl_isshow_list[i].Checked)
                        {
                            // unit_is_null becomes true as soon as any channel is checked; with no
                            // channel checked, the axis title is left as it was.
                            unit_is_null = true;
                            if (temp_in_unit_str == null)
                            {
                                temp_in_unit_str = UtilParam.in_unit_arr[i];
                                temp_in_name_str = UtilParam.in_name_arr[i];
                            }
                            // Example: if channels 0 and 1 use C and channel 2 uses V, all
                            // checked, the warning appears at channel 2 and the axis title becomes
                            // channel 0's name followed by (C).
                            if (!temp_in_unit_str.Equals(UtilParam.in_unit_arr[i]))
                            {
                                this.lb_unit_unify.Text = LocalizationManager.GetString("Record_Frm_msg_unit_not_unify_lang");
                                this.lb_unit_unify.BackColor = Color.Orange;
                                this.lb_unit_unify.BringToFront();
                                b = false;
                                chart_show.ChartAreas[0].AxisY.Title = temp_in_name_str + "(" + temp_in_unit_str + ")";
                                break;
                            }
                        }
                    }
                    if (b)
                    {
                        this.lb_unit_unify.Text = "";
                        if (temp_in_name_str != null && unit_is_null)
                        {
                            chart_show.ChartAreas[0].AxisY.Title = temp_in_name_str + "(" + temp_in_unit_str + ")";
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("异常.");
            }

        }

        private void btn_set_line_c_Click(object sender, EventArgs e)
        {
            // The button's current text decides which branch runs, and each branch sets the text
            // to the other localized string.
            if (btn_set_line_c.Text.Equals(LocalizationManager.GetString("Record_Frm_btn_show_point_lang")))
            {
                for (int i = 0; i < UtilParam.CHL_QTY; i++)
                {
                    // Showing points gives the first CHL_QTY series size-1 circle markers with
                    // white borders, so each point stands out from its line.
                    chart_show.Series[i].MarkerBorderColor = Color.White;
                    chart_show.Series[i].MarkerBorderWidth = 1;
                    chart_show.Series[i].MarkerSize = 1;
                    chart_show.Series[i].MarkerStyle = MarkerStyle.Circle;
                }
                btn_set_line_c.Text = LocalizationManager.GetString("Record_Frm_btn_hide_point_lang");
            }
            else
            {
                for (int i = 0; i < UtilParam.CHL_QTY; i++)
                {
                    // Hiding points keeps the same markers but paints their borders in the channel
                    // color from UtilParam.COLORSERIES, so they blend into the line instead of
                    // being removed.
                    chart_show.Series[i].MarkerBorderColor = UtilParam.COLORSERIES[i];
                    chart_show.Series[i].MarkerBorderWidth = 1;
                    chart_show.Series[i].MarkerSize = 1;
                    chart_show.Series[i].MarkerStyle = MarkerStyle.Circle;
                }
                btn_set_line_c.Text = LocalizationManager.GetString("Record_Frm_btn_show_point_lang");
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created non-control components and is disposed only on
            // an explicit Dispose call; base.Dispose then releases the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
