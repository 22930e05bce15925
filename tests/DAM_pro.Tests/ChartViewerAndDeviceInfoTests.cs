using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DAM_pro.Tool;
using Xunit;
using static DAM_pro.Tests.ChartHost;

namespace DAM_pro.Tests
{
    /// <summary>The chart window, the history viewer, DM device info and channel labels, against the stand-in.</summary>
    public class ChartViewerAndDeviceInfoTests
    {
        /// <summary>
        /// Reads the control's Text through On, which runs Form.Invoke, so the value is fetched on
        /// the thread that owns the form.
        /// </summary>
        private static string Text(Form form, string control) => On(form, () => UiHost.Get<Control>(form, control).Text);

        /// <summary>
        /// Only sets Text, on the form's thread. The value has no effect until the test clicks the
        /// button that reads it.
        /// </summary>
        private static void Type(Form form, string control, string text) => form.Invoke((Action)(() => UiHost.Get<Control>(form, control).Text = text));

        /// <summary>Reads an open MessageBox's text and closes it with its button.</summary>
        private static string Ok(Form box)
        {
            // The message text and the button array are private fields of the box, looked up by
            // name. Clicking the first button dismisses the box.
            string text = UiHost.Get<string>(box, "msgbox_text");
            UiHost.Click(UiHost.Get<Button[]>(box, "buttons")[0]);
            return text;
        }

        [Fact]
        public void Chart_window_of_a_60V_module_labels_its_range_recolours_channel_8_and_refuses_a_rows_per_file_count()
        {
            // The second value is 1 because OpenChart waits for TEMPERATURE_VALS[1] == 1.0 before
            // it opens the window.
            using (DeviceHost.StartTcp(0, "--model", "DAM-5883D-+-60V", "--values", "0.5,1"))
            {
                Record_Frm rec = OpenChart();
                try
                {
                    // ±60V: "60" at 60, alarm full scale 60.
                    CustomLabelsCollection labels = UiHost.Get<Chart>(rec, "chart_show").ChartAreas[0].AxisY.CustomLabels;
                    // The label collection is turned into an array by calling ToArray on the UI
                    // thread. Text and Position of each element are then read by name.
                    object[] all = On(rec, () => ((Array)UiHost.Call(labels, "ToArray")).Cast<object>().ToArray());
                    Assert.Contains(all, l => UiHost.Get<string>(l, "Text") == "60" && Math.Abs(UiHost.Get<double>(l, "Position") - 60) < 0.01);
                    Assert.Equal(60.0, rec.rate_y);

                    // Channel 8's colour, picked in the ColorDialog, goes to its own swatch.
                    Panel swatch = UiHost.Get<Panel>(rec, "p_chl7_temp_val");
                    // ClickModal clicks the swatch and returns the modal form it finds under the
                    // name given here.
                    Form dialog = UiHost.ClickModal(swatch, "DialogForm");
                    ColorDialog colours = UiHost.Get<ColorDialog>(dialog, "owner");
                    // Clicks the third small colour cell of the dialog's base colour grid, then
                    // OK.
                    UiHost.Click(UiHost.Get<Control[]>(UiHost.Get<Control>(colours, "baseColorControl"), "smallColorControl")[2]);
                    UiHost.Click(UiHost.Get<Button>(colours, "okButton"));
                    int chosen = UiHost.Ui(() => colours.Color.ToArgb());
                    Assert.NotEqual(Color.HotPink.ToArgb(), chosen);
                    // The swatch is updated after the dialog closes, so its colour is polled until
                    // it matches instead of being read once.
                    Assert.True(UiHost.WaitUntil(() => On(rec, () => swatch.BackColor.ToArgb()) == chosen), "swatch " + On(rec, () => swatch.BackColor));

                    // 2000000 rows per file is refused and not kept.
                    int rows = UtilParam.SAVE_FILE_MAX_COUNT;
                    UiHost.Click(UiHost.Get<Button>(rec, "btn_save"));
                    Type(rec, "txt_save_set_url", Path.GetTempPath());
                    Type(rec, "txt_save_set_record_qty", "2000000");
                    // The confirm click is modal because it raises the overflow message box. Ok
                    // reads the box's text and closes it, which lets the click return.
                    Form box = UiHost.ClickModal(UiHost.Get<Button>(rec, "btn_save_set_confirm"), "MessageBoxForm");
                    Assert.Equal(LocalizationManager.GetString("Record_Frm_msg_count_overflow_lang"), Ok(box));
                    Assert.Equal(rows, UtilParam.SAVE_FILE_MAX_COUNT);
                }
                finally
                {
                    Close(rec);
                }
            }
        }

        [Fact]
        public void Chart_window_of_a_half_volt_module_stores_colours_X_points_and_period_on_close()
        {
            using (DeviceHost.StartTcp(0, "--model", "DAM-5883D-+-0.5V", "--values", "0.5,1"))
            {
                Record_Frm rec = OpenChart();
                // These are declared outside the try block because they are compared after Close
                // has run.
                string colours, period;
                try
                {
                    Assert.Equal("0.5", Text(rec, "txt_max_errout_val"));
                    Type(rec, "txt_x_max_val", "50");
                    UiHost.Click(UiHost.Get<Button>(rec, "btn_x_val"));
                    SeriesCollection series = UiHost.Get<Chart>(rec, "chart_show").Series;
                    colours = On(rec, () => string.Join(",", Enumerable.Range(0, series.Count).Select(i => series[i].Color.ToArgb())));
                    period = Text(rec, "txt_timer_time");
                    // The global is emptied before closing, so the later equality proves that
                    // Close wrote the colours rather than leaving an old value.
                    UtilParam.ARGB_SERIES_STR = "";
                }
                finally
                {
                    Close(rec);
                }
                Assert.Equal(colours, UtilParam.ARGB_SERIES_STR);
                Assert.Equal(50, UtilParam.X_SHOW_VAL);
                Assert.Equal(period, UtilParam.GET_CYCLE.ToString());
            }
        }

        [Fact]
        public void History_viewer_pages_back_from_page_1_refuses_a_page_size_over_10000_and_leaves_the_saved_X_points()
        {
            string folder = NewFolder();
            using (DeviceHost.StartTcp(0))
            {
                // The value is saved here and put back in the finally block.
                bool settingsFound = UtilParam.EXIST_FILE;
                // As after a start with saved settings (the window has started), before the viewer's first opening.
                UtilParam.EXIST_FILE = true;
                File.Delete(UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_Folder_Record_URL);
                Record_Frm rec = OpenChart();
                try
                {
                    Type(rec, "txt_x_max_val", "50");
                    UiHost.Click(UiHost.Get<Button>(rec, "btn_x_val"));
                    // Record writes at most 50000 rows per file by default, and recording runs for
                    // about 1.5 s, so exactly one CSV file is expected.
                    Record_History_Frm history = OpenHistory(rec, Assert.Single(Record(rec, folder)));
                    // The first chart holds every row the show form loaded, one point per row in
                    // each channel.
                    Assert.True(Charted(history, Record_Show_Frm.temperature_Infos.Count));
                    Type(history, "txt_pagesize", "10");
                    UiHost.Click(UiHost.Get<Button>(history, "btn_pagesize_set"));
                    // Charted tests the point count of series 7 and waits for work_status to
                    // return to 0.
                    Assert.True(Charted(history, 10));
                    // The page count is kept so the refused page size can be shown not to change
                    // it.
                    string pages = Text(history, "btn_total_page");

                    // 上一页 at page 1 stays there; 下一页 then goes to page 2.
                    UiHost.Click(UiHost.Get<Button>(history, "btn_page_prev"));
                    Assert.Equal("1", Text(history, "lb_cur_page"));
                    UiHost.Click(UiHost.Get<Button>(history, "btn_page_next"));
                    // The page change is not immediate, so the label is polled until it reads "2".
                    Assert.True(UiHost.WaitUntil(() => Text(history, "lb_cur_page") == "2"), "page " + Text(history, "lb_cur_page"));
                    Assert.True(Charted(history, 10));

                    // A page size over 10000 is refused and not applied.
                    Type(history, "txt_pagesize", "20000");
                    Assert.Equal(LocalizationManager.GetString("Record_History_Frm_msg_pagesize_overflow_lang"), Ok(UiHost.ClickModal(UiHost.Get<Button>(history, "btn_pagesize_set"), "MessageBoxForm")));
                    // page_size is a private field of the viewer, and it still holds the size that
                    // was last accepted.
                    Assert.Equal(10, UiHost.Get<int>(history, "page_size"));
                    Assert.Equal(pages, Text(history, "btn_total_page"));

                    // The chart window opened again keeps its X points (no reset to 200).
                    Close(rec);
                    // The window is reopened through the same tab and button. It should show the
                    // 50 points set earlier, not 200.
                    rec = OpenChart();
                    Assert.Equal("50", Text(rec, "txt_x_max_val"));
                }
                finally
                {
                    Close(rec);
                    UtilParam.EXIST_FILE = settingsFound;
                    // NewFolder creates "rec" inside a unique temp directory. Deleting the parent
                    // removes both the directory and the recording.
                    Directory.Delete(Path.GetDirectoryName(folder), true);
                }
            }
        }

        [Theory]
        [InlineData("DAM-5F44D-+-20mA", 20)]   // ±20mA is not the 20mA output
        [InlineData("DAM-5F44D-+-10mA", 10)]   // DM ±10mA output range
        public void Device_info_of_a_DM_bipolar_current_output_gives_its_range(string model, double range)
        {
            using (DeviceHost.StartRead(out _, "--model", model))
            {
                // For these bipolar outputs the 20 mA flag stays 0, and the range is symmetric:
                // with "-+-10mA" the expected values are 10 and -10.
                Assert.Equal(0, UtilParam.OUT_TYPE_20mA);
                Assert.Equal(new[] { range, -range }, new[] { UtilParam.RANGEOUT, UtilParam.RANGEOUT_MIN });
            }
        }

        [Fact]
        public void Device_info_of_a_coded_range_gives_its_input_and_output_ranges()
        {
            // "715": input code 1 (10 V), output code 5 (20 mA).
            using (DeviceHost.StartRead(out _, "--model", "DAM-5883D-715"))
            {
                Assert.Equal(new[] { 10.0, 20.0 }, new[] { UtilParam.RANGE, UtilParam.RANGEOUT });
            }
        }

        [Fact]
        public void Temperature_record_in_the_viewer_ranges_its_axis_over_the_readings_and_closed_windows_are_let_go()
        {
            string folder = NewFolder();
            // The file is written in GB2312 with two header lines and a single data row, so the
            // viewer charts one point per channel.
            string file = Path.Combine(folder, "temperature.csv");
            File.WriteAllLines(file, new[] { "型号:DAM-PT, 通道数:8, 单位:温度(℃)", "序号,时间标识,CH1,CH2,CH3,CH4,CH5,CH6,CH7,CH8",
                "1,=(\"2026/12/17 10:00:00.000\"),100,101,102,103,104,105,106,107" }, System.Text.Encoding.GetEncoding("GB2312"));
            using (DeviceHost.StartTcp(0))
            {
                Record_Frm rec = OpenChart();
                try
                {
                    // Readings 100 to 107, 10 on each side; channels 9 to 16 (-500) and the unfilled slots do not count.
                    Record_History_Frm history = OpenHistory(rec, file);
                    Assert.True(Charted(history, 1));
                    Axis y = UiHost.Get<Chart>(history, "chart_rec_show").ChartAreas[0].AxisY;
                    // Worked from the single row: the lowest reading is 100 and 100 - 10 gives 90;
                    // the highest is 107 and 107 + 10 gives 117.
                    Assert.Equal(new[] { 90.0, 117.0 }, On(history, () => new[] { y.Minimum, y.Maximum }));
                }
                finally
                {
                    Close(rec);
                    Directory.Delete(Path.GetDirectoryName(folder), true);
                }
                // Closed, the chart window and the viewer no longer listen for language switches.
                EventHandler subscribers = (EventHandler)typeof(LocalizationManager).GetField("LanguageChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                Assert.DoesNotContain(subscribers?.GetInvocationList() ?? new Delegate[0], d => d.Target is Record_History_Frm || d.Target is Record_Frm);
            }
        }

        [Fact]
        public void Single_channel_label_apply_refreshes_the_names_and_units_the_chart_and_CSV_use()
        {
            using (DeviceHost.StartRead(out _))
            {
                // Clicking the label of channel 2 opens the label dialog for that channel, whose
                // entries sit at index 1 of the name and unit arrays.
                Frm.CustomLabel_Set_Frm dlg = UiHost.Open<Frm.CustomLabel_Set_Frm>(() => UiHost.Click(UiHost.Control<Label>("lb_p2_temperature")));
                Type(dlg, "txt_single_chl_name", "Press");
                Type(dlg, "txt_single_chl_unit", "kPa");
                UiHost.Click(UiHost.Get<Button>(dlg, "btn_single_confirm"));
                // The apply button alone is expected to have updated the global name and unit
                // arrays that the chart and CSV read.
                Assert.Equal(new[] { "Press", "kPa" }, new[] { UtilParam.in_name_arr[1], UtilParam.in_unit_arr[1] });
                UiHost.Click(UiHost.Get<Button>(dlg, "btn_single_default"));
                UiHost.Click(UiHost.Get<Button>(dlg, "btn_single_close"));
            }
        }
    }
}
