/*
 * Sets the record chart's Y axis and the unit labels beside the max and min readouts to match the
 * connected device. For device type 0, it reduces the stored range setting UtilParam.OLD_RANGE_DEV
 * to one range text. That text is used twice. First it picks the unit ("V", "mA" or none) and the
 * localized axis title, which are applied through Invoke on the form's thread. Then it sets the
 * axis limits, tick and grid intervals, custom tick labels and the rate_y field. For device type
 * 1, the axis is fixed at 0 to 10 and every channel is marked as a temperature in °C, with the
 * chosen unit written to both unit_str and the shared UtilParam.UNIT.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.NetworkInformation;
using DAM_pro.Properties;
using DAM_pro.Tool;

namespace DAM_pro
{
    public partial class Record_Frm : Form
    {
        /// <summary>
        /// １５／７／２０
        /// y軸のタイトルを変える
        /// </summary>
        public void set_title_and_y_fixed()
        {
            // Only device types 0 and 1 are handled. For any other value the method returns
            // without touching the chart, the labels or either unit field, so they keep whatever
            // an earlier call set.
            if (UtilParam.DEVICE_TYPE == 0)
            {
                // Starts empty so that every path that fails to recognise the setting ends in the
                // unknown-unit branch below.
                string range_str = "";
                // An empty setting skips parsing and leaves range_str empty. ToCharArray is
                // therefore reached only with at least one character, so range[0] always exists.
                if (!UtilParam.OLD_RANGE_DEV.Equals(""))
                {
                    // The setting is accepted in two forms. One is a coded form beginning with the
                    // character '7', read by its second character. The other is a readable form
                    // compared as a whole string.
                    char[] range = UtilParam.OLD_RANGE_DEV.ToCharArray();
                    // Any setting whose first character is '7' goes down the coded path only and
                    // is never compared with the readable list below.
                    if (range[0].Equals('7'))
                    {
                        // The coded form is accepted only at exactly three characters, and this
                        // check is what makes reading range[1] possible. For example, "715" has
                        // length 3 and range[1] is '1', so range_str becomes "10V". By contrast,
                        // "71" yields an empty string.
                        if (UtilParam.OLD_RANGE_DEV.Length == 3)
                        {
                            // Only seven second characters are mapped: 0, 1, 3, 5, 6, 7 and 8. The
                            // coded form can never produce 60V, 20V or ±20V, which are reachable
                            // only through the readable form.
                            if (range[1].Equals('0'))
                            {
                                range_str = "5V";
                            }
                            else if (range[1].Equals('1'))
                            {
                                range_str = "10V";
                            }
                            else if (range[1].Equals('3'))
                            {
                                range_str = "30V";
                            }
                            else if (range[1].Equals('5'))
                            {
                                // Code '5' is the only coded value that selects the current range;
                                // it leads to the mA unit and the current title below.
                                range_str = "20mA";
                            }
                            else if (range[1].Equals('6'))
                            {
                                range_str = "±5V";
                            }
                            else if (range[1].Equals('7'))
                            {
                                range_str = "±10V";
                            }
                            else if (range[1].Equals('8'))
                            {
                                range_str = "±30V";
                            }
                            else
                            {
                                // Any other second character, such as '2' or '4', leaves the range
                                // unknown.
                                range_str = "";
                            }
                        }
                        else
                        {
                            // A coded value of the wrong length, such as "7" or "7100", also
                            // leaves the range unknown.
                            range_str = "";
                        }
                    }
                    else
                    {
                        // The readable form must equal one of ten fixed strings exactly. The
                        // comparison is ordinal and case-sensitive, and the ± sign must be that
                        // exact character. On a match the same text is copied into range_str, so
                        // "5v" or "+-5V" ends up unknown.
                        if (UtilParam.OLD_RANGE_DEV.Equals("5V"))
                        {
                            range_str = "5V";
                        }
                        else if (UtilParam.OLD_RANGE_DEV.Equals("10V"))
                        {
                            range_str = "10V";
                        }
                        else if (UtilParam.OLD_RANGE_DEV.Equals("30V"))
                        {
                            range_str = "30V";
                        }
                        else if (UtilParam.OLD_RANGE_DEV.Equals("60V"))
                        {
                            range_str = "60V";
                        }
                        else if (UtilParam.OLD_RANGE_DEV.Equals("20V"))
                        {
                            range_str = "20V";
                        }
                        else if (UtilParam.OLD_RANGE_DEV.Equals("20mA"))
                        {
                            range_str = "20mA";
                        }
                        else if (UtilParam.OLD_RANGE_DEV.Equals("±5V"))
                        {
                            range_str = "±5V";
                        }
                        else if (UtilParam.OLD_RANGE_DEV.Equals("±10V"))
                        {
                            range_str = "±10V";
                        }
                        else if (UtilParam.OLD_RANGE_DEV.Equals("±30V"))
                        {
                            range_str = "±30V";
                        }
                        else if (UtilParam.OLD_RANGE_DEV.Equals("±20V"))
                        {
                            range_str = "±20V";
                        }
                        else
                        {
                            // Any text not in the list leaves range_str empty.
                            range_str = "";
                        }
                    }
                }
                else
                {
                    range_str = "";
                }
                // The nine voltage ranges, unipolar and bipolar, share one unit and one title. The
                // 20mA range is the only current range, and an empty range_str falls through to
                // the last branch.
                if (range_str.Equals("5V") || range_str.Equals("10V") || range_str.Equals("30V") || range_str.Equals("60V") || range_str.Equals("20V") || range_str.Equals("±5V") || range_str.Equals("±10V") || range_str.Equals("±30V") || range_str.Equals("±20V"))
                {
                    //電圧
                    Invoke(new EventHandler(delegate
                    {
                        // Invoke runs this delegate synchronously on the thread that owns the
                        // form, so the labels and title are already updated when the method
                        // continues. The form's window handle must exist before this runs,
                        // otherwise Invoke throws InvalidOperationException.
                        lb_max_v_unit.Text = "V";
                        lb_min_v_unit.Text = "V";
                        // The title is looked up by key each time, so it follows whatever language
                        // LocalizationManager is set to at the moment of the call.
                        chart_show.ChartAreas[0].AxisY.Title = LocalizationManager.GetString("Record_Frm_axis_y_voltage_lang");
                        // unit_str is the form's copy of the unit and UtilParam.UNIT the shared
                        // one. Both receive the same text in each branch of this method.
                        unit_str = "V";
                        UtilParam.UNIT = "V";
                    }));

                }
                else if (range_str.Equals("20mA"))
                {
                    //電流
                    Invoke(new EventHandler(delegate
                    {
                        // Same steps as the voltage branch, but with "mA" and the current title
                        // key.
                        lb_max_v_unit.Text = "mA";
                        lb_min_v_unit.Text = "mA";
                        chart_show.ChartAreas[0].AxisY.Title = LocalizationManager.GetString("Record_Frm_axis_y_current_lang");
                        unit_str = "mA";
                        UtilParam.UNIT = "mA";
                    }));
                }
                else
                {
                    Invoke(new EventHandler(delegate
                    {
                        // Unknown range: both unit labels are blanked, the axis gets the unknown
                        // title, and both unit fields become empty strings.
                        lb_max_v_unit.Text = "";
                        lb_min_v_unit.Text = "";
                        chart_show.ChartAreas[0].AxisY.Title = LocalizationManager.GetString("Record_Frm_axis_y_unknown_lang");
                        unit_str = "";
                        UtilParam.UNIT = "";
                    }));
                }
                // This second pass over range_str sets the axis scale. Each recognised branch also
                // sets rate_y to the full-scale magnitude of the range; for example, 5 is used for
                // both 5V and ±5V, and 20 for 20V, ±20V and 20mA.
                if (range_str.Equals("5V"))
                {
                    //v  0-5V
                    chart_show.ChartAreas[0].AxisY.Maximum = 5.1;
                    // The axis runs 0 to 5.1, and each CustomLabels.Add(from, to, text) places
                    // text over the span from..to. This gives labels every 0.5 V from 0 to 5. The
                    // top span of 4.8 to 5.2 is centred on 5, which lies inside the 5.1 maximum.
                    chart_show.ChartAreas[0].AxisY.Minimum = 0;
                    rate_y = 5;
                    chart_show.ChartAreas[0].AxisY.MinorTickMark.Interval = 0.5;
                    chart_show.ChartAreas[0].AxisY.MajorGrid.Interval = 2.5;
                    chart_show.ChartAreas[0].AxisY.MajorTickMark.Interval = 1;
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0, 0.2, "0");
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
                }
                else if (range_str.Equals("10V"))
                {
                    //0-10v
                    chart_show.ChartAreas[0].AxisY.Maximum = 10.4;
                    // Labels every whole volt from 0 to 10, with a 10.4 maximum so the 9.8 to 10.2
                    // span centred on 10 lies on the axis. Setting rate_y after the labels rather
                    // than before makes no difference here.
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

                }
                else if (range_str.Equals("20V"))
                {
                    //0-20v
                    chart_show.ChartAreas[0].AxisY.Maximum = 20.2;
                    // Minor ticks every 1 V, major ticks every 2 V and grid lines every 5 V, with
                    // labels at the even volts 0 to 20 and a 20.2 maximum above the top label's
                    // centre.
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

                }
                else if (range_str.Equals("30V"))
                {
                    // Here the minimum is set before the maximum, the reverse of the other
                    // branches. Labels are placed every 5 V from 0 to 30, and major ticks and grid
                    // lines share the 5 V interval.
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
                }
                else if (range_str.Equals("60V"))
                {
                    // The 60V range uses wider spans of ±1 around each tens value. The top is the
                    // exception: the "60" span runs 59 to 60, and an empty-text label covers 60 to
                    // 61, up to the maximum of 61.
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

                }
                else if (range_str.Equals("20mA"))
                {
                    // The 20mA scale is identical to the 20V scale, with the same limits,
                    // intervals, labels and rate_y of 20. Only the unit and title chosen earlier
                    // differ.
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

                }
                else if (range_str.Equals("±5V"))
                {
                    //-5-5v
                    chart_show.ChartAreas[0].AxisY.Maximum = 5.1;
                    // Bipolar ±5V: the axis runs from -5.5 to 5.1, with labels every 0.5 on both
                    // sides, down to -5.5 at the bottom edge. The span widths differ from label to
                    // label; for example, 0 uses -0.25 to 0.20 and 1 uses 0.9 to 1.1.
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
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-4.98, -5.00, "-5");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-5.50, -5.45, "-5.5");
                    // The zero label is added after the negative labels; the order of Add calls
                    // does not matter here, because each label is tied to its own span.
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-0.25, 0.20, "0");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.35, 0.65, "0.5");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(0.9, 1.1, "1");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.45, 1.65, "1.5");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(1.85, 2.20, "2");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(2.45, 2.6, "2.5");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(2.85, 3.20, "3");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.45, 3.65, "3.5");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(3.85, 4.25, "4");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.45, 4.6, "4.5");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(4.95, 5.20, "5");

                }
                else if (range_str.Equals("±10V"))
                {
                    //-10-10v
                    chart_show.ChartAreas[0].AxisY.Maximum = 10.4;
                    // Bipolar ±10V: the axis runs from -11 to 10.4, with a label at every whole
                    // volt from -11 up to 10. The intervals match the unipolar 10V branch, and
                    // rate_y is 10.
                    chart_show.ChartAreas[0].AxisY.Minimum = -11;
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
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-9.97, -10, "-10");
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-10.97, -11, "-11");
                    rate_y = 10;
                }
                else if (range_str.Equals("±30V"))
                {
                    //-30-30v
                    chart_show.ChartAreas[0].AxisY.Maximum = 30.4;
                    // Bipolar ±30V: the axis runs from -30 to 30.4, with labels every 5 V in both
                    // directions. rate_y keeps the positive magnitude 30.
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
                    chart_show.ChartAreas[0].AxisY.CustomLabels.Add(-29.8, -30, "-30");
                    rate_y = 30;
                }
                else if (range_str.Equals("±20V"))
                {
                    //-20V-20V
                    chart_show.ChartAreas[0].AxisY.Maximum = 20.4;
                    // Bipolar ±20V uses the ±30V layout, with limits of -20 and 20.4, labels every
                    // 5 V from -20 to 20, and rate_y of 20.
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
                    // Reached only when range_str is empty, because every text the parsing can
                    // produce has a branch above. It repeats the unknown-unit update made earlier
                    // and leaves the axis limits, intervals, labels and rate_y as they were.
                    Invoke(new EventHandler(delegate
                    {
                        lb_max_v_unit.Text = "";
                        lb_min_v_unit.Text = "";
                        chart_show.ChartAreas[0].AxisY.Title = LocalizationManager.GetString("Record_Frm_axis_y_unknown_lang");
                        unit_str = "";
                        UtilParam.UNIT = "";
                    }));
                }
               
                
            }
            else if (UtilParam.DEVICE_TYPE == 1)
            {
                // Device type 1 always gets a 0 to 10 axis, whatever OLD_RANGE_DEV holds. No
                // custom labels are added and rate_y is not changed.
                chart_show.ChartAreas[0].AxisY.Maximum = 10;
                chart_show.ChartAreas[0].AxisY.Minimum = 0;
                Invoke(new EventHandler(delegate
                {
                    // Both readout unit labels show °C, and the axis takes the temperature title
                    // from the same localization key used for the channel names below.
                    lb_max_v_unit.Text = "°C";
                    lb_min_v_unit.Text = "°C";
                    chart_show.ChartAreas[0].AxisY.Title = LocalizationManager.GetString("Record_Frm_axis_y_temperature_lang");
                    // Every channel index from 0 up to UtilParam.ALL_CHL minus 1 gets the
                    // temperature name and the °C unit. Both in_name_arr and in_unit_arr must hold
                    // at least ALL_CHL entries, or the indexing throws IndexOutOfRangeException
                    // inside the delegate.
                    for (int i = 0; i < UtilParam.ALL_CHL; i++)
                    {
                        UtilParam.in_name_arr[i] = LocalizationManager.GetString("Record_Frm_axis_y_temperature_lang");
                        UtilParam.in_unit_arr[i] = "°C";
                    }
                    // As in the voltage path, the form's unit_str and the shared UtilParam.UNIT
                    // receive the same text.
                    unit_str = "°C";
                    UtilParam.UNIT = "°C";
                }));
                
            }
        }
    }
}
