using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DAM_pro.Tests
{
    /// <summary>
    /// The chart window (图表分析), its real-time CSV recording and the record viewer, opened and
    /// closed through the windows as a user does.
    /// </summary>
    public static class ChartHost
    {
        public static T On<T>(Form form, Func<T> func) => (T)form.Invoke(func);

        /// <summary>
        /// Connects to a fresh stand-in, waits for its values, and opens the chart window from the
        /// 模拟量采集 tab (the analog-output tab hides the button, and a test may have left it chosen).
        /// </summary>
        public static Record_Frm OpenChart()
        {
            Assert.True(UiHost.WaitUntil(() => UtilParam.CONSTATUS != 0 && UtilParam.TEMPERATURE_VALS[1] == 1.0, 15000), "no values from the stand-in: " + UiHost.Status);
            UiHost.Ui(() => UiHost.Control<TabControl>("tabControl1").SelectedTab = UiHost.Control<TabPage>("Analog_Qty_Collection_lang"));
            return UiHost.Open<Record_Frm>(() => UiHost.Click(UiHost.Control<Button>("btn_save_rec_lang")));
        }

        /// <summary>实时保存 into folder for a moment, so many rows per file, then stops; returns the CSV files written.</summary>
        public static string[] Record(Record_Frm rec, string folder, string rowsPerFile = "50000")
        {
            UiHost.Click(UiHost.Get<Button>(rec, "btn_save"));
            rec.Invoke((Action)(() =>
            {
                UiHost.Get<TextBox>(rec, "txt_save_set_url").Text = folder;
                UiHost.Get<TextBox>(rec, "txt_save_set_record_qty").Text = rowsPerFile;
            }));
            UiHost.Click(UiHost.Get<Button>(rec, "btn_save_set_confirm"));
            Thread.Sleep(1500);
            UiHost.Click(UiHost.Get<Button>(rec, "btn_save"));
            return Directory.GetFiles(folder, "*.csv");
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dam_rec_" + Guid.NewGuid().ToString("N"), "rec");
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>查询 of a recorded CSV file: Record_Show_Frm, then the Record_History_Frm it opens.</summary>
        public static Record_History_Frm OpenHistory(Record_Frm rec, string file)
        {
            Record_Show_Frm show = UiHost.Open<Record_Show_Frm>(() => UiHost.Click(UiHost.Get<Button>(rec, "button3")));
            show.Invoke((Action)(() => UiHost.Get<TextBox>(show, "txt_file").Text = file));
            return UiHost.Open<Record_History_Frm>(() => UiHost.Click(UiHost.Get<Button>(show, "Record_Show_Frm_btn_query_lang")));
        }

        /// <summary>Waits until the viewer has charted its page, with this many points per channel.</summary>
        public static bool Charted(Record_History_Frm history, int points)
        {
            Chart chart = UiHost.Get<Chart>(history, "chart_rec_show");
            return UiHost.WaitUntil(() => On(history, () => UiHost.Get<int>(history, "work_status") == 0 && chart.Series[7].Points.Count == points));
        }

        /// <summary>
        /// Hides channel 2 by its box, then 全选: the series shows again (the per-channel handler
        /// runs when 全选 sets the boxes, under Mono as on Windows).
        /// </summary>
        public static void SelectAllShowsHidden(Form form, Chart chart)
        {
            UiHost.Click(UiHost.Get<CheckBox>(form, "cb_chl2_isshow"));
            Assert.False(On(form, () => chart.Series[2].Enabled));
            UiHost.Click(UiHost.Get<CheckBox>(form, "cb_chl_all_select"));
            Assert.True(On(form, () => chart.Series[2].Enabled), "全选 did not show channel 2 again");
        }

        /// <summary>Closes the viewer windows, then the chart window (Mono leaves owned forms open when their owner closes).</summary>
        public static void Close(Record_Frm rec)
        {
            UiHost.Ui(() =>
            {
                foreach (Form f in Application.OpenForms.OfType<Record_History_Frm>().Cast<Form>().Concat(Application.OpenForms.OfType<Record_Show_Frm>()).ToList()) f.Close();
                rec.Close();
            });
        }
    }
}
