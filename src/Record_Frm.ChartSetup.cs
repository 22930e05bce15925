/*
 * Sets up the recording form's chart and channel panel before recording starts, using the shared
 * UtilParam settings. It first groups the sixteen per-channel controls into index-aligned arrays
 * and builds the series colour table, using the config string where it gives a colour. It then
 * picks the Y axis scale, title and unit. The scale comes from the device range code, or from the
 * temperature-device case, or from the per-channel quantity settings. After that it sizes the X
 * axis, the alarm-threshold boxes and the form width from the point count and channel count. Last,
 * it resets the per-channel buffers, starts the fetch and save threads, and enables the timer, so
 * those shared buffers are ready before any worker touches them.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Drawing; 
using System.Text; 
using System.Windows.Forms; 
using System.Threading; 
using System.Windows.Forms.DataVisualization.Charting; 
using System.Drawing.Imaging; 
using DAM_pro.Tool; 

namespace DAM_pro
{
    public partial class Record_Frm : Form 
    { 
        /// <summary>
        /// Fills the form fields rate_y, unit_str and is_common_chart that later code relies on.
        /// rate_y is the positive full-scale value of the chosen range and caps the maximum alarm
        /// threshold shown in the textbox. unit_str and UtilParam.UNIT hold the unit text.
        /// is_common_chart decides whether every channel may be plotted together or only channel 0
        /// is shown at first. The whole method is written to run once, when the page opens.
        /// </summary>
        public void init_chart()
        {
            // Only the control grouping and the colour setup are guarded. The catch restores the
            // default colour table and nothing else. Axis setup, layout and thread start below run
            // whether or not this block threw.
            try
            {
                // 设置进入这个页面时就显示的最大点数 
                txt_x_max_val.Text = ""+UtilParam.X_SHOW_VAL;
                // The number of points fetched starts equal to the displayed X range and is then
                // capped. For example, X_SHOW_VAL 800 gives MAX_GET_VAL 500, while 120 stays 120.
                // The X axis below is sized from this capped value, not from the textbox value.
                UtilParam.MAX_GET_VAL = UtilParam.X_SHOW_VAL;
                if (UtilParam.MAX_GET_VAL > 500)
                { 
                    UtilParam.MAX_GET_VAL = 500;
                }
           
                // 开始设置通道显示界面的初始化代码
                cb_chl_isshow_list = new CheckBox[]{ 
                    cb_chl0_isshow, 
                    cb_chl1_isshow, 
                    cb_chl2_isshow, 
                    cb_chl3_isshow, 
                    cb_chl4_isshow, 
                    cb_chl5_isshow, 
                    cb_chl6_isshow, 
                    cb_chl7_isshow, 
                    cb_chl8_isshow, 
                    cb_chl9_isshow, 
                    cb_chl10_isshow, 
                    cb_chl11_isshow, 
                    cb_chl12_isshow, 
                    cb_chl13_isshow, 
                    cb_chl14_isshow , 
                    cb_chl15_isshow,
                 };
                    
                // Index i of every array built here belongs to channel i. The loops below assume
                // each array holds exactly sixteen controls in channel order.
                p_chl_temp_val_list = new Panel[]{ 
                    p_chl0_temp_val, 
                    p_chl1_temp_val, 
                    p_chl2_temp_val, 
                    p_chl3_temp_val,
                    p_chl4_temp_val, 
                    p_chl5_temp_val, 
                    p_chl6_temp_val,
                    p_chl7_temp_val,
                    p_chl8_temp_val,
                    p_chl9_temp_val, 
                    p_chl10_temp_val,
                    p_chl11_temp_val,
                    p_chl12_temp_val,
                    p_chl13_temp_val,
                    p_chl14_temp_val , 
                    p_chl15_temp_val,
                };
                                    
                    
                // One title label per channel, hidden together with the other per-channel controls
                // when the channel count is smaller.
                lb_chl_title_list = new Label[]{ 
                    lb_chl_0_title, 
                    lb_chl_1_title, 
                    lb_chl_2_title, 
                    lb_chl_3_title,
                    lb_chl_4_title, 
                    lb_chl_5_title, 
                    lb_chl_6_title, 
                    lb_chl_7_title,
                    lb_chl_8_title,
                    lb_chl_9_title, 
                    lb_chl_10_title, 
                    lb_chl_11_title,
                    lb_chl_12_title, 
                    lb_chl_13_title, 
                    lb_chl_14_title, 
                    lb_chl_15_title,
                };
                       
                // Sixteen labels in channel order. They are shown and hidden together with the
                // other per-channel arrays.
                lb_ch0_v_list = new Label[]{ 
                    lb_ch0_v_0, lb_ch0_v_1, lb_ch0_v_2, lb_ch0_v_3, 
                    lb_ch0_v_4, lb_ch0_v_5, lb_ch0_v_6, lb_ch0_v_7, 
                    lb_ch0_v_8,lb_ch0_v_9,lb_ch0_v_10, lb_ch0_v_11, 
                    lb_ch0_v_12,lb_ch0_v_13, lb_ch0_v_14, lb_ch0_v_15};
                // A second set of sixteen per-channel labels, kept in the same channel order so
                // one loop index can address all five arrays.
                lb_ch_v_list = new Label[]{
                    lb_ch0_v, lb_ch1_v, lb_ch2_v, lb_ch3_v, 
                    lb_ch4_v, lb_ch5_v, lb_ch6_v, lb_ch7_v,
                    lb_ch8_v, lb_ch9_v, lb_ch10_v, lb_ch11_v, 
                    lb_ch12_v, lb_ch13_v, lb_ch14_v, lb_ch15_v,
                };
                
                // Every channel's controls are made visible first. The loop near the end hides
                // those above UtilParam.CHL_QTY, so a smaller channel count leaves no stale
                // control showing.
                for (int i = 0; i < 16; i++)
                {
                    // Indexing runs to 15, so each array must have at least sixteen entries or
                    // this throws and lands in the catch.
                    cb_chl_isshow_list[i].Visible = true;
                    p_chl_temp_val_list[i].Visible = true;
                    lb_chl_title_list[i].Visible = true;
                    lb_ch0_v_list[i].Visible = true;
                    lb_ch_v_list[i].Visible = true;
                }
                // 开始设置颜色的显示代码
                UtilParam.COLORSERIES[0] = Color.FromArgb(255, 0, 0);
                // Default colour table as red, green, blue components. Entry i colours series i
                // and swatch panel i, and the config string below may override single entries.
                UtilParam.COLORSERIES[1] = Color.FromArgb(0, 255, 0);
                UtilParam.COLORSERIES[2] = Color.FromArgb(255, 255, 0);
                UtilParam.COLORSERIES[3] = Color.FromArgb(240, 128, 128);//浅珊瑚色  ok
                UtilParam.COLORSERIES[4] = Color.FromArgb(0, 0, 255);
                UtilParam.COLORSERIES[5] = Color.FromArgb(255, 255, 255);
                UtilParam.COLORSERIES[6] = Color.FromArgb(64, 224, 208);
                UtilParam.COLORSERIES[7] = Color.FromArgb(255, 105, 180);
                UtilParam.COLORSERIES[8] = Color.FromArgb(240, 230, 140);//黄褐色  ok
                UtilParam.COLORSERIES[9] = Color.FromArgb(210, 180, 140);
                UtilParam.COLORSERIES[10] = Color.FromArgb(143, 188, 139);// 深绿色   ok
                UtilParam.COLORSERIES[11] = Color.FromArgb(0, 128, 128);
                UtilParam.COLORSERIES[12] = Color.FromArgb(100, 149, 237);
                UtilParam.COLORSERIES[13] = Color.FromArgb(95, 158, 160);
                UtilParam.COLORSERIES[14] = Color.FromArgb(255, 218, 185);
                UtilParam.COLORSERIES[15] = Color.FromArgb(255, 160, 122);
                // Requires that chart_show has at least MAX_CHL_VAL series and that COLORSERIES
                // has at least that many slots. Otherwise the indexer throws and control passes to
                // the catch.
                for (int i = 0; i < UtilParam.MAX_CHL_VAL; i++)
                {
                    // Series colours are set before the config override, so channels without a
                    // config colour keep these defaults.
                    chart_show.Series[i].Color = UtilParam.COLORSERIES[i];
                }

                // Refers to the same sixteen panels as p_chl_temp_val_list. Their background acts
                // as the colour swatch next to each channel.
                Panel[] p_color_list = new Panel[]
                { p_chl0_temp_val, p_chl1_temp_val, p_chl2_temp_val, p_chl3_temp_val,
                p_chl4_temp_val, p_chl5_temp_val, p_chl6_temp_val, p_chl7_temp_val,
                p_chl8_temp_val,p_chl9_temp_val,p_chl10_temp_val,p_chl11_temp_val,
                p_chl12_temp_val,p_chl13_temp_val,p_chl14_temp_val, p_chl15_temp_val,};

                for (int i = 0; i < UtilParam.MAX_CHL_VAL; i++)
                {
                    // Keeps each swatch the same colour as its series.
                    p_color_list[i].BackColor = UtilParam.COLORSERIES[i];
                }
                // 如果配置文件中有颜色设置，则使用配置文件中的设置。 
                string[] rgb_arr = UtilParam.ARGB_SERIES_STR.Split(',');
                // The config string is a comma-separated list of whole numbers, one per channel in
                // order. Each number is a packed ARGB value as accepted by Color.FromArgb(int).
                int rgb = 0;
                for (int i = 0; i < UtilParam.MAX_CHL_VAL; i++)
                {
                    // A list shorter than the channel count stops here. For example, three entries
                    // with MAX_CHL_VAL 16 override at most channels 0 to 2, and the rest keep
                    // their defaults.
                    if (i >= rgb_arr.Length)
                    {
                        break;
                    }
                    // A non-numeric entry makes Convert.ToInt32 throw, and control jumps to the
                    // catch, which rewrites the default colour table.
                    rgb = Convert.ToInt32(rgb_arr[i]);
                    // Zero is read as "no colour configured" for this channel, so its default
                    // stays in place.
                    if (rgb == 0)
                    { 
                        continue; 
                    }

                    // The series, the shared colour table and the swatch are all updated together,
                    // so later code that reads COLORSERIES sees the same colour as the chart.
                    chart_show.Series[i].Color = Color.FromArgb(rgb);
                    UtilParam.COLORSERIES[i] = Color.FromArgb(rgb);
                    p_color_list[i].BackColor = Color.FromArgb(rgb);
                }
            }
            catch (Exception)
            {
                // Reached on any exception in the try block. It puts the default colours back into
                // COLORSERIES only and does not recolour series or panels.
                UtilParam.COLORSERIES[0] = Color.FromArgb(255, 0, 0);
                UtilParam.COLORSERIES[1] = Color.FromArgb(0, 255, 0);
                UtilParam.COLORSERIES[2] = Color.FromArgb(255, 255, 0);
                UtilParam.COLORSERIES[3] = Color.FromArgb(240, 128, 128);//浅珊瑚色  ok
                UtilParam.COLORSERIES[4] = Color.FromArgb(0, 0, 255);
                UtilParam.COLORSERIES[5] = Color.FromArgb(255, 255, 255);
                UtilParam.COLORSERIES[6] = Color.FromArgb(64, 224, 208);
                UtilParam.COLORSERIES[7] = Color.FromArgb(255, 105, 180);
                UtilParam.COLORSERIES[8] = Color.FromArgb(240, 230, 140);//黄褐色  ok
                UtilParam.COLORSERIES[9] = Color.FromArgb(210, 180, 140);
                UtilParam.COLORSERIES[10] = Color.FromArgb(143, 188, 139);// 深绿色   ok
                UtilParam.COLORSERIES[11] = Color.FromArgb(0, 128, 128);
                UtilParam.COLORSERIES[12] = Color.FromArgb(100, 149, 237);
                UtilParam.COLORSERIES[13] = Color.FromArgb(95, 158, 160);
                UtilParam.COLORSERIES[14] = Color.FromArgb(255, 218, 185);
                UtilParam.COLORSERIES[15] = Color.FromArgb(255, 160, 122);
            }
                // 清除纵坐标的自定义标度。
                chart_show.ChartAreas[0].AxisY.CustomLabels.Clear();

            // 根据配置文件来设定显示的曲线种类和数目。
            bool is_chl_set_empty = false;

            #region 设定统一量纲
            string unit = "";
            // Util.is_unify_use_unit returns a flag and writes a unit string into unit through the
            // ref argument.
            bool is_unify = Util.is_unify_use_unit(ref unit);
            if (is_unify)
            {
                // When the unified unit is blank, or equals UtilParam.read_init_unit,
                // is_chl_set_empty is set. That forces the common-axis path below even if
                // per-channel quantity settings exist.
                if (unit.Trim().Equals(""))
                {
                    is_chl_set_empty = true;
                }
                else if (unit.Equals(UtilParam.read_init_unit))
                {
                    is_chl_set_empty = true;
                }
            }
            #endregion
            
            // 如果工程量设置是空的，或者是统一的通用的量纲设置值，则还是按原来的那样进行量纲设置
            if (!Util.quantitySets_is_set() || is_chl_set_empty || UtilParam.DEVICE_TYPE == 1)
            {
                #region 老版本使用通用量纲来进行设置的

                // The common path marks the chart as one where all channels share one Y scale.
                // That keeps every series enabled at the end of the method.
                is_common_chart = true;
                // Device type 0 derives the Y scale from the device range. Type 1 uses the
                // temperature setup. Any other type reaching this branch changes no axis here.
                if (UtilParam.DEVICE_TYPE == 0)
                {
                    // 根据设备的量程设定坐标系的纵坐标。 
                    string _range_unit_str = "";
                    // An empty range code leaves _range_unit_str empty, which later selects the
                    // unknown-unit title.
                    if (!UtilParam.OLD_RANGE_DEV.Equals(""))
                    {
                        // Reading range_arr[0] relies on the non-empty check above.
                        char[] range_arr = UtilParam.OLD_RANGE_DEV.ToCharArray();
                        // A code starting with '7' is the compact form. Only a three-character
                        // code is decoded, and its second character picks the range. For example,
                        // "71x" gives "10V" and "76x" gives "±5V". A second character outside 0,
                        // 1, 3, 5, 6, 7 and 8 yields an empty string.
                        if (range_arr[0].Equals('7')) // 32位模式下的量程代码表示
                        {
                            if (UtilParam.OLD_RANGE_DEV.Length == 3)
                            {
                                if (range_arr[1].Equals('0'))
                                {
                                    _range_unit_str = "5V";
                                }
                                else if (range_arr[1].Equals('1'))
                                {
                                    _range_unit_str = "10V";
                                }
                                else if (range_arr[1].Equals('3'))
                                {
                                    _range_unit_str = "30V";
                                }
                                else if (range_arr[1].Equals('5'))
                                {
                                    _range_unit_str = "20mA";
                                }
                                else if (range_arr[1].Equals('6'))
                                {
                                    _range_unit_str = "±5V";
                                }
                                else if (range_arr[1].Equals('7'))
                                {
                                    _range_unit_str = "±10V";
                                }
                                else if (range_arr[1].Equals('8'))
                                {
                                    _range_unit_str = "±30V";
                                }
                                else
                                {
                                    _range_unit_str = "";
                                }
                            }
                            else
                            {
                                _range_unit_str = "";
                            }
                        }
                        else
                        {
                            // Codes in text form are accepted only when they exactly match one of
                            // the listed range names. Each name maps to itself, so the chain
                            // filters out unknown text and turns it into an empty string.
                            if (UtilParam.OLD_RANGE_DEV.Equals("5V"))
                            {
                                _range_unit_str = "5V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("10V"))
                            {
                                _range_unit_str = "10V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("30V"))
                            {
                                _range_unit_str = "30V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("60V"))
                            {
                                _range_unit_str = "60V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("20V"))
                            {
                                _range_unit_str = "20V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("20mA"))
                            {
                                _range_unit_str = "20mA";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±5V"))
                            {
                                _range_unit_str = "±5V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±10V"))
                            {
                                _range_unit_str = "±10V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±30V"))
                            {
                                _range_unit_str = "±30V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±20V"))
                            {
                                _range_unit_str = "±20V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±0.5V"))
                            {
                                _range_unit_str = "±0.5V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±1V"))
                            {
                                _range_unit_str = "±1V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±60V"))
                            {
                                _range_unit_str = "±60V";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±5mA"))
                            {
                                _range_unit_str = "±5mA";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±10mA"))
                            {
                                _range_unit_str = "±10mA";
                            }
                            else if (UtilParam.OLD_RANGE_DEV.Equals("±20mA"))
                            {
                                _range_unit_str = "±20mA";
                            }
                            else 
                            {
                                _range_unit_str = "";
                            }
                        }
                    }
                    else
                    {
                        _range_unit_str = "";
                    }
                    // The twelve voltage range names pick volts. The four current names in the
                    // next test pick milliamps. Anything else, including an empty string, gets the
                    // unknown title.
                    if (_range_unit_str.Equals("5V") || _range_unit_str.Equals("10V")
                        || _range_unit_str.Equals("30V") || _range_unit_str.Equals("60V")
                        || _range_unit_str.Equals("20V") || _range_unit_str.Equals("±5V")
                        || _range_unit_str.Equals("±10V") || _range_unit_str.Equals("±30V")
                        || _range_unit_str.Equals("±20V") || _range_unit_str.Equals("±0.5V")
                        || _range_unit_str.Equals("±1V") || _range_unit_str.Equals("±60V")) // 如果是电压
                    {
                        // Control.Invoke runs the delegate on the form's UI thread and waits for
                        // it to finish, so unit_str and UtilParam.UNIT are already set when the
                        // next statement runs. Invoke needs the form's window handle to exist.
                        this.Invoke(new EventHandler(
                            // 设置实时的最大值的标度说明
                            delegate
                            {
                                lb_max_v_unit.Text = "V";
                                lb_min_v_unit.Text = "V";
                                chart_show.ChartAreas[0].AxisY.Title = LocalizationManager.GetString("Record_Frm_axis_y_voltage_lang");

                                // unit_str and UtilParam.UNIT are written inside the delegate so
                                // they change together with the visible unit labels.
                                unit_str = "V";
                                UtilParam.UNIT = "V";
                            }));
                    }
                    else if (_range_unit_str.Equals("20mA") || _range_unit_str.Equals("±5mA")
                        || _range_unit_str.Equals("±10mA") || _range_unit_str.Equals("±20mA")) // 如果是电流
                    {
                        this.Invoke(new EventHandler(
                            // 设置实时的最大值的标度说明
                            delegate
                            {
                                lb_max_v_unit.Text = "mA";
                                lb_min_v_unit.Text = "mA";
                                chart_show.ChartAreas[0].AxisY.Title =
                                LocalizationManager.GetString("Record_Frm_axis_y_current_lang");

                                unit_str = "mA";
                                UtilParam.UNIT = "mA";
                            }));
                    }
                    else // 如果是未知
                    {
                        this.Invoke(new EventHandler(
                            // 设置实时的最大值的标度说明
                            delegate
                            {
                                lb_max_v_unit.Text = "";
                                lb_min_v_unit.Text = "";
                                chart_show.ChartAreas[0].AxisY.Title =
                                LocalizationManager.GetString("Record_Frm_axis_y_unknown_lang");

                                unit_str = "";
                                UtilParam.UNIT = "";
                            }));
                    }
                    // 如果是5V 
                    if (_range_unit_str.Equals("5V"))
                    {
                        // Each range branch sets the axis limits, tick and grid spacing and its
                        // own label set, plus rate_y. Maximum sits slightly above full scale, here
                        // 5.1 for 5, so the top label at 5 is not clipped. Because custom labels
                        // exist, the chart shows them in place of its automatic labels. Each label
                        // spans a small interval around its value, for example 0.8 to 1.2 for "1".
                        chart_show.ChartAreas[0].AxisY.Maximum = 5.1;
                        chart_show.ChartAreas[0].AxisY.Minimum = 0;
                        rate_y = 5;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 0.5;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 2.5;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 1;

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.0, 0.2, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.4, 0.6, "0.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.8, 1.2, "1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.4, 1.6, "1.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.8, 2.2, "2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(2.4, 2.6, "2.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(2.8, 3.2, "3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.4, 3.6, "3.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.8, 4.2, "4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.4, 4.6, "4.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.8, 5.2, "5");
                    }// 如果是10V
                    else if (_range_unit_str.Equals("10V"))
                    {
                        // The 10V scale puts a label at every whole volt from 0 to 10, with a
                        // major grid line every 2.5. rate_y is 10.
                        chart_show.ChartAreas[0].AxisY.Maximum = 10.4;
                        chart_show.ChartAreas[0].AxisY.Minimum = 0;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 0.5;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 2.5;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 1;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0, 0.2, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.8, 1.2, "1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.8, 2.2, "2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(2.8, 3.2, "3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.8, 4.2, "4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.8, 5.2, "5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(5.8, 6.2, "6");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(6.8, 7.2, "7");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(7.8, 8.2, "8");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(8.8, 9.2, "9");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(9.8, 10.2, "10");
                        rate_y = 10;
                    }// 如果是20 V 的
                    else if (_range_unit_str.Equals("20V"))
                    {
                        // The 20V scale labels every 2 units up to 20 on an axis ending at 20.2.
                        // The 20mA branch below uses the same numbers.
                        chart_show.ChartAreas[0].AxisY.Maximum = 20.2;
                        chart_show.ChartAreas[0].AxisY.Minimum = 0;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 1;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 5;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 2;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0, 0.2, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.8, 2.2, "2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.8, 4.2, "4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(5.8, 6.2, "6");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(7.8, 8.2, "8");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(9.8, 10.2, "10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(11.8, 12.2, "12");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(13.8, 14.2, "14");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(15.8, 16.2, "16");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(17.8, 18.2, "18");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(19.8, 20.2, "20");
                        rate_y = 20;
                    }// 如果是30v 的
                    else if (_range_unit_str.Equals("30V"))
                    {
                        // The 30V scale puts a label every 5 units up to 30 on an axis ending at
                        // 30.5. rate_y becomes 30.
                        chart_show.ChartAreas[0].AxisY.Minimum = 0;
                        chart_show.ChartAreas[0].AxisY.Maximum = 30.5;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 1;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 5;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 5;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0, 0.2, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.8, 5.2, "5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(9.8, 10.2, "10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(14.8, 15.2, "15");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(19.8, 20.2, "20");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(24.8, 25.2, "25");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(29.8, 30.2, "30");
                        rate_y = 30;
                    }// 如果是60V 的
                    else if (_range_unit_str.Equals("60V"))
                    {
                        // The 60V scale puts a label every 10 units. The last span, 60 to 61,
                        // carries empty text, so nothing prints above the 60 mark up to the axis
                        // maximum of 61.
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 10;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 2;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                        chart_show.ChartAreas[0].AxisY.Maximum = 61;
                        chart_show.ChartAreas[0].AxisY.Minimum = 0;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0, 1, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(9, 11, "10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(19, 21, "20");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(29, 31, "30");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(39, 41, "40");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(49, 51, "50");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(59, 60, "60");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(60, 61, "");
                        rate_y = 60;
                    }// 如果是20mA模式下的
                    else if (_range_unit_str.Equals("20mA"))
                    {
                        // The 20mA range reuses the 20V axis numbers. Only the title and unit text
                        // set earlier differ.
                        chart_show.ChartAreas[0].AxisY.Maximum = 20.2;
                        chart_show.ChartAreas[0].AxisY.Minimum = 0;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 1;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 5;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 2;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0, 0.2, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.8, 2.2, "2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.8, 4.2, "4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(5.8, 6.2, "6");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(7.8, 8.2, "8");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(9.8, 10.2, "10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(11.8, 12.2, "12");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(13.8, 14.2, "14");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(15.8, 16.2, "16");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(17.8, 18.2, "18");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(19.8, 20.2, "20");
                        rate_y = 20;
                    } // 如果是±5V
                    else if (_range_unit_str.Equals("±5V") || _range_unit_str.Equals("±5mA"))
                    {
                        // ±5V and ±5mA share this scale, from -5.5 to 5.1. rate_y holds the
                        // positive full scale of 5, which is what caps the maximum threshold
                        // later. Labels are added for both the negative and the positive half.
                        chart_show.ChartAreas[0].AxisY.Maximum = 5.1;
                        chart_show.ChartAreas[0].AxisY.Minimum = -5.5;
                        rate_y = 5;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 0.5;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 2.5;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 1;

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.6, -0.4, "-0.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-1.2, -0.9, "-1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-1.6, -1.4, "-1.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-2.1, -2.0, "-2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-2.6, -2.4, "-2.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-3.1, -3.0, "-3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-3.7, -3.4, "-3.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-4.1, -4.0, "-4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-4.65, -4.45, "-4.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-4.98, -5.0, "-5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-5.50, -5.45, "-5.5");

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.25, 0.20, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.35, 0.65, "0.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.90, 1.10, "1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.45, 1.65, "1.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.85, 2.20, "2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(2.45, 2.60, "2.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(2.85, 3.20, "3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.45, 3.65, "3.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.85, 4.25, "4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.45, 4.6, "4.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.95, 5.2, "5");
                    }//其中±1V
                    else if (_range_unit_str.Equals("±1V"))
                    {
                        // The ±1V scale uses labels every 0.1 on both sides of zero and a minimum
                        // of -1.1. rate_y is 1, so a configured maximum threshold above 1 is shown
                        // as 1.
                        chart_show.ChartAreas[0].AxisY.Maximum = 1.04;
                        chart_show.ChartAreas[0].AxisY.Minimum = -1.1;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 0.05;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 0.25;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 0.1;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.025, 0.005, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.085, 0.095, "0.1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.185, 0.195, "0.2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.285, 0.295, "0.3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.385, 0.395, "0.4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.485, 0.495, "0.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.585, 0.595, "0.6");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.685, 0.695, "0.7");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.785, 0.795, "0.8");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.885, 0.895, "0.9");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.985, 1.005, "1.0");

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.115, -0.105, "-0.1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.215, -0.205, "-0.2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.315, -0.305, "-0.3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.415, -0.405, "-0.4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.515, -0.505, "-0.5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.615, -0.605, "-0.6");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.715, -0.705, "-0.7");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.815, -0.805, "-0.8");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.915, -0.905, "-0.9");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.997, -1.000, "-1.0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-1.097, -1.100, "-1.1");
                        rate_y = 1;
                    }//其中±0.5V
                    else if (_range_unit_str.Equals("±0.5V"))
                    {
                        // The ±0.5V scale runs from -0.505 to 0.52 with labels every 0.1. rate_y
                        // is 0.5.
                        chart_show.ChartAreas[0].AxisY.Maximum = 0.52;
                        chart_show.ChartAreas[0].AxisY.Minimum = -0.505;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 0.05;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 0.25;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 0.1;

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.025, 0.005, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.085, 0.095, "0.1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.185, 0.195, "0.2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.285, 0.295, "0.3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.385, 0.395, "0.4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.485, 0.495, "0.5");

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.115, -0.105, "-0.1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.215, -0.205, "-0.2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.315, -0.305, "-0.3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.415, -0.405, "-0.4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.500, -0.495, "-0.5");
                        rate_y = 0.5;
                    }// 如果是±10V
                    else if (_range_unit_str.Equals("±10V")|| _range_unit_str.Equals("±10mA"))
                    {
                        // ±10V and ±10mA share a scale from -11 to 10.4 with labels at every whole
                        // unit. rate_y is 10.
                        chart_show.ChartAreas[0].AxisY.Maximum = 10.4;
                        chart_show.ChartAreas[0].AxisY.Minimum = -11.0;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 0.5;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 2.5;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 1;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.25, 0.05, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.85, 0.95, "1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.85, 1.95, "2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(2.85, 2.95, "3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.85, 3.95, "4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.85, 4.95, "5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(5.85, 5.95, "6");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(6.85, 6.95, "7");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(7.85, 7.95, "8");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(8.85, 8.95, "9");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(9.85, 10.05, "10");

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-1.15, -1.05, "-1");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-2.15, -2.05, "-2");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-3.15, -3.05, "-3");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-4.15, -4.05, "-4");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-5.15, -5.05, "-5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-6.15, -6.05, "-6");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-7.15, -7.05, "-7");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-8.15, -8.05, "-8");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-9.15, -9.05, "-9");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-9.97, -10.00, "-10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-10.97, -11.00, "-11");
                        rate_y = 10;
                    }// 如果是±30V
                    else if (_range_unit_str.Equals("±30V"))
                    {
                        // The ±30V scale runs from -30 to 30.4 with labels every 5 units. rate_y
                        // is 30.
                        chart_show.ChartAreas[0].AxisY.Maximum = 30.4;
                        chart_show.ChartAreas[0].AxisY.Minimum = -30;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 1;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 5;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 5;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0, 0.2, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.8, 5.2, "5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(9.8, 10.2, "10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(14.8, 15.2, "15");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(19.8, 20.2, "20");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(24.8, 25.2, "25");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(29.8, 30.2, "30");

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-4.8, -5.2, "-5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-9.8, -10.2, "-10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-14.8, -15.2, "-15");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-19.8, -20.2, "-20");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-24.8, -25.2, "-25");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-29.8, -30.00, "-30");
                        rate_y = 30;
                    }// 如果是±60V
                    else if (_range_unit_str.Equals("±60V"))
                    {
                        // The ±60V scale runs from -60 to 60.4 with labels and grid every 10
                        // units. rate_y is 60.
                        chart_show.ChartAreas[0].AxisY.Maximum = 60.4;
                        chart_show.ChartAreas[0].AxisY.Minimum = -60;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 1;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 10;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0, 0.2, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(9.8, 10.2, "10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(19.8, 20.2, "20");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(29.8, 30.2, "30");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(39.8, 40.2, "40");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(49.8, 50.2, "50");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(59.8, 60.2, "60");

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-9.8, -10.2, "-10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-19.8, -20.2, "-20");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-29.8, -30.2, "-30");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-39.8, -40.2, "-40");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-49.8, -50.2, "-50");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-59.8, -60.00, "-60");
                        rate_y = 60;
                    }// 如果是±20V 和±20mA下的
                    else if (_range_unit_str.Equals("±20V") || _range_unit_str.Equals("±20mA"))
                    {
                        // ±20V and ±20mA share a scale from -20 to 20.4 with labels every 5 units.
                        // rate_y is 20.
                        chart_show.ChartAreas[0].AxisY.Maximum = 20.4;
                        chart_show.ChartAreas[0].AxisY.Minimum = -20;
                        chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 1;
                        chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 5;
                        chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 5;
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0, 0.2, "0");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.8, 5.2, "5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(9.8, 10.2, "10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(14.8, 15.2, "15");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(19.8, 20.2, "20");

                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-4.8, -5.2, "-5");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-9.8, -10.2, "-10");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-14.8, -15.2, "-15");
                        chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-19.8, -20.2, "-20");
                        rate_y = 20;
                    }
                    else
                    {
                        // Every non-empty range string that passed the unit tests has a branch
                        // above, so this is reached when the string is empty. It leaves Maximum,
                        // Minimum and rate_y as they already were and sets only the unknown title
                        // and an empty unit.
                        this.Invoke(new EventHandler(
                            // 设置实时的最大值的标度说明
                            delegate
                            {
                                lb_max_v_unit.Text = "";
                                lb_min_v_unit.Text = "";
                                chart_show.ChartAreas[0].AxisY.Title =
                                LocalizationManager.GetString("Record_Frm_axis_y_unknown_lang");

                                unit_str = "";
                                UtilParam.UNIT = "";
                            }));
                    }
                }
                else if (UtilParam.DEVICE_TYPE == 1) // 测温仪
                {
                    // The temperature device gets a fixed 0 to 10 axis with no custom labels.
                    // rate_y is not assigned on this path, so the threshold cap below uses
                    // whatever value rate_y already holds.
                    chart_show.ChartAreas[0].AxisY.Maximum = 10;
                    chart_show.ChartAreas[0].AxisY.Minimum = 0;

                    this.Invoke(new EventHandler(
                        // 设置实时的最大值的标度说明
                        delegate
                        {
                            lb_max_v_unit.Text = "°C";
                            lb_min_v_unit.Text = "°C";
                            chart_show.ChartAreas[0].AxisY.Title =
                            LocalizationManager.GetString("Record_Frm_axis_y_temperature_lang");
                            // Overwrites the name and unit of all UtilParam.ALL_CHL channels with
                            // the temperature name and °C. Any per-channel quantity names are
                            // replaced for code that reads in_name_arr and in_unit_arr later.
                            for (int i = 0; i < UtilParam.ALL_CHL; i++)
                            {
                                UtilParam.in_name_arr[i] = LocalizationManager.GetString("Record_Frm_axis_y_temperature_lang");
                                UtilParam.in_unit_arr[i] = "°C";
                            }

                            unit_str = "°C";
                            UtilParam.UNIT = "°C";
                        }));
                }
                #endregion
            }
            else // 如果有统一的量纲设定，按新的量纲设定进行设定
            {
                #region 根据通道量纲设定，来设定坐标系最大最小值。
                // The per-channel quantity path starts out treating the chart as not shared. It
                // becomes shared only if every channel has the same unit. The axis limits and
                // rate_y are left as they were on this path.
                is_common_chart = false;
                this.Invoke(new EventHandler(
                       // 设置实时的最大值的标度说明
                       delegate
                       {
                           // The min and max unit labels get the fixed text "C" here, whatever the
                           // quantity unit is.
                           lb_max_v_unit.Text = "C";
                           lb_min_v_unit.Text = "C";

                           #region 根据量标度进行设置Y轴的标度标题
                           // Util.quantitySets_is_name_unified returns a string that is empty when
                           // there is no shared name. The title then falls back to the literal
                           // "自定义".
                           string q_name = Util.quantitySets_is_name_unified();
                           string q_title = "";
                           if (q_name.Equals(""))
                           {
                               q_title = "自定义";
                           }
                           else
                           {
                               q_title = q_name;
                           }
                           // When the units differ, the name chosen above is dropped and the title
                           // becomes "工程量". The unit of channel 0 from in_unit_arr is appended
                           // when Util.quantitySets_back_first_unit returns a non-empty string.
                           string q_unit = Util.quantitySets_is_unit_unified();
                           if (q_unit.Equals(""))
                           {
                               q_title = "工程量";
                               if (!Util.quantitySets_back_first_unit().Equals(""))
                               {
                                   q_title = q_title + "(" + UtilParam.in_unit_arr[0] + ")";
                               }
                           }
                           else
                           {
                               // A shared unit makes the chart common again, so all series stay
                               // enabled at the end. The title becomes name plus unit in
                               // parentheses, for example a shared name "Flow" and unit "L" give
                               // "Flow(L)".
                               is_common_chart = true;
                               q_title = q_title + "(" + q_unit + ")";
                           }
                           chart_show.ChartAreas[0].AxisY.Title = q_title;

                           #endregion
                       }));
                #endregion
            }

            // Axis label font and colour are set after all branches, so they apply to every scale
            // above, including the custom labels.
            chart_show.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 12);
            chart_show.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.Black;

            // 设置横轴的时间信息
            double iv = Math.Ceiling(UtilParam.MAX_GET_VAL / 10.0) / 10;
            // The X axis spans the fetched point count plus a margin of one tenth of an interval.
            // The later assignments replace the first ones. For MAX_GET_VAL 37 the first pair
            // gives interval 4 and maximum 37.4. The second pair gives interval 3.7, margin 0.37
            // and maximum 37.37. For 500 both pairs give interval 50 and maximum 505.
            chart_show.ChartAreas[0].AxisX.Interval = Math.Ceiling(UtilParam.MAX_GET_VAL / 10.0);
            chart_show.ChartAreas[0].AxisX.Minimum = 0;
            chart_show.ChartAreas[0].AxisX.Maximum = UtilParam.MAX_GET_VAL + iv;
            chart_show.ChartAreas[0].AxisX.Interval = Math.Round(UtilParam.MAX_GET_VAL / 10.0, 2);
            iv = chart_show.ChartAreas[0].AxisX.Interval / 10;
            chart_show.ChartAreas[0].AxisX.Maximum = UtilParam.MAX_GET_VAL + iv;

            // 设置定时器的时间间隔 和错误报警阈值 
            txt_min_errout_val.Text = "" + UtilParam.MIN_ERROUT_VAL;
            // These boxes first show the UtilParam threshold values. The min_errout_val and
            // max_errout_val checks further down may then overwrite them.
            txt_max_errout_val.Text = "" + UtilParam.MAX_ERROUT_VAL;
            // Shows the stored error count in its label when the page opens.
            lb_record_out_cnt.Text = "" + UtilParam.ERROUT_CNT;
            // Double buffering is turned on before the timer starts repainting the chart, which
            // avoids flicker from frequent redraws.
            this.DoubleBuffered = true;

            // 设置缓存数组的长度。 
            if (UtilParam.MAX_GET_VAL > 10000) { UtilParam.MAX_GET_VAL = 10000; }

            // 如果配置文件中配置周期大小不为负值
            if (UtilParam.GET_CYCLE >= 0)
            {
                // A negative GET_CYCLE leaves both the timer interval and txt_timer_time
                // untouched. The later Convert.ToInt32 of that textbox then reads whatever text it
                // already holds.
                if (UtilParam.GET_CYCLE == 0)
                {
                    // 如果是零的话就设置为一个很小的数字
                    timer_temperature.Interval = 1;
                }
                else // 不为零就设置成这个值 
                {
                    // Zero is mapped to 1 above because a WinForms Timer rejects an interval of 0.
                    // Any positive cycle in milliseconds is used as given.
                    timer_temperature.Interval = UtilParam.GET_CYCLE;
                }
                // 设置页面的周期 
                txt_timer_time.Text = "" + UtilParam.GET_CYCLE;
            }
            // 如果最小阈值不等于 0
            if (UtilParam.min_errout_val != 0)
            {
                // A non-zero minimum threshold replaces the value shown at the top of this block.
                // Zero keeps that earlier text.
                txt_min_errout_val.Text = "" + UtilParam.min_errout_val;
            }
            // The shown maximum threshold is capped at the range's full scale. For example, with
            // rate_y 10 a stored 12 shows "10" and a stored 8 shows "8". A stored 0 also shows
            // rate_y.
            if (UtilParam.max_errout_val != 0) // 如果最大阈值不等于0
            {
                if (UtilParam.max_errout_val > rate_y)
                {
                    txt_max_errout_val.Text = "" + rate_y;
                }
                else
                {
                    txt_max_errout_val.Text = "" + UtilParam.max_errout_val;
                }
            }
            else
            {
                txt_max_errout_val.Text = "" + rate_y;
            }

            // More than eight channels need the wide layout: 278-pixel channel panels and a
            // 1028-pixel form, against 140 and 903 otherwise. The settings panel is moved to
            // match.
            if (UtilParam.CHL_QTY > 8)
            {
                p_set.Location = new Point(95, p_set.Location.Y);
                p_chl_show_panel.Size = new Size(278, p_chl_show_panel.Height);
                p_real_time_show.Size = new Size(278, p_real_time_show.Height);
                this.Size = new Size(1028, this.Height);
            }
            else
            {
                p_set.Location = new Point(20, p_set.Location.Y);
                p_chl_show_panel.Size = new Size(140, p_chl_show_panel.Height);
                p_real_time_show.Size = new Size(140, p_real_time_show.Height);
                this.Size = new Size(903, this.Height);
            }


            // 此处实现不显示没有被使用的那次序列
            for (int i = 0; i < 16; i++)
            {
                // A channel index is hidden when it is at or above the channel count. For example,
                // CHL_QTY 6 hides the controls of indices 6 to 15.
                if (i + 1 > UtilParam.CHL_QTY)
                {
                    cb_chl_isshow_list[i].Visible = false;
                    p_chl_temp_val_list[i].Visible = false;
                    lb_chl_title_list[i].Visible = false;
                    lb_ch0_v_list[i].Visible = false;
                    lb_ch_v_list[i].Visible = false;
                }
            }
            // All series are switched off first, and only the first CHL_QTY are switched back on.
            // This needs CHL_QTY to be no larger than the series count.
            for (int i = 0; i < chart_show.Series.Count; i++)
            {
                chart_show.Series[i].Enabled = false;
            }
            for (int i = 0; i < UtilParam.CHL_QTY; i++)
            {
                chart_show.Series[i].Enabled = true;
            }
            /* -------------------------开始实现页面的自动缩放功能---------------------------- */
            this.Resize += new EventHandler(Form1_Resize);
            // The width and height are stored after the layout width above is applied, so X holds
            // 1028 or 903. The resize handler was attached just before, and setTag(this) is called
            // after the size is stored.
            X = this.Width;
            Y = this.Height;
            setTag(this);
            /* -------------------------结束实现页面的自动缩放功能---------------------------- */
            #region 设置通道的默认选中状态
            // 如果全部通道都是，那么久都默认选中 
            is_all_check_true();
            #endregion

            #region 重置vs_list

            // Every slot gets a fresh empty list, dropping data from a previous run. This happens
            // before the worker threads start, so they never see a list left over from before.
            for (int i = 0; i < vs_list.Length; i++)
            {
                vs_list[i] = new List<double>();
            }
            #endregion
            /* -------------开始实现动态数据图显示------------------------------------*/
            UtilParam.TIMER_TIME = Convert.ToInt32(txt_timer_time.Text);
            // 初始化x上的索引点 
            for (int i = 0; i < x_val_list.Length; i++)
            {
                // Each slot holds its own index, 0 up to Length - 1. These are the X positions
                // used for the plotted points.
                x_val_list[i] = i;
            }
            // Adds one placeholder point, (0, 10), to series 0 before any data has arrived.
            chart_show.Series[0].Points.AddXY(0, 10);
            // 开启获得数据的线程
            thread_start_get_thread = new Thread(start_get_thread_m);
            // The fetch thread starts only after the buffers, the timer textbox value and
            // UtilParam.TIMER_TIME are set. Threads created this way are foreground threads by
            // default.
            thread_start_get_thread.Start();

            save_file_m_thread = new Thread(save_file_m);
            // A second worker runs save_file_m at the same time as the fetch thread, reading from
            // the same form state.
            save_file_m_thread.Start();

            // 如果不是统一的量纲设置，屏蔽掉一些值。
            if (!is_common_chart)
            {
                // When channels do not share one unit, this overrides the enabling done above and
                // the default check state from is_all_check_true. Every series is turned off and
                // every checkbox unchecked, then only channel 0 is shown. The checkbox array must
                // be at least as long as the series count.
                for (int i = 0; i < chart_show.Series.Count; i++)
                {
                    chart_show.Series[i].Enabled = false;
                    cb_chl_isshow_list[i].Checked = false;
                }
                chart_show.Series[0].Enabled = true;
                cb_chl_isshow_list[0].Checked = true;
            }

            // The timer is enabled last, so its first tick sees the finished axis, layout, buffers
            // and running threads.
            timer_temperature.Enabled = true;

        }
    }
}
