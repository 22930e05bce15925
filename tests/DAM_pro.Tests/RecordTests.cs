using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static DAM_pro.Tests.ChartHost;

namespace DAM_pro.Tests
{
    /// <summary>
    /// The chart window (图表分析), its real-time CSV recording and the record viewer, driven through
    /// the windows as a user does, against the device stand-in (default values 0.5, 1.0 ... 4.0 V).
    /// </summary>
    public class RecordTests
    {
        /// <summary>The Y values a series holds (the chart replacement copies them out for painting).</summary>
        private static double[] Ys(Series series)
        {
            // MethodInfo.Invoke writes out and ref arguments back into the array it was given, so
            // the copied Y values are read from args[1] afterwards.
            object[] args = new object[2];
            UiHost.Call(series.Points, "CopyTo", args);
            return (double[])args[1];
        }

        [Fact]
        public void Chart_plots_the_stand_in_values_and_X_points_and_stop_act_on_it()
        {
            using (DeviceHost.StartTcp(0))
            {
                Record_Frm rec = OpenChart();
                try
                {
                    Chart chart = UiHost.Get<Chart>(rec, "chart_show");
                    // Series 7 is CH8. More than 20 points show that polling feeds the chart
                    // steadily before any values are compared.
                    Assert.True(UiHost.WaitUntil(() => On(rec, () => chart.Series[7].Points.Count) > 20), "no points on the chart");
                    Assert.Equal(4.0, On(rec, () => Ys(chart.Series[7]).Last()));
                    Assert.Equal(0.5, On(rec, () => Ys(chart.Series[0]).Last()));
                    SelectAllShowsHidden(rec, chart);

                    // The box is set on the window's own thread through rec.Invoke, not UiHost.Ui,
                    // because the chart window is a separate form.
                    rec.Invoke((Action)(() => UiHost.Get<TextBox>(rec, "txt_x_max_val").Text = "50"));
                    UiHost.Click(UiHost.Get<Button>(rec, "btn_x_val"));
                    // An empty X points box then changes nothing: the points go on coming.
                    rec.Invoke((Action)(() => UiHost.Get<TextBox>(rec, "txt_x_max_val").Text = ""));
                    UiHost.Click(UiHost.Get<Button>(rec, "btn_x_val"));
                    Func<int> count = () => On(rec, () => chart.Series[0].Points.Count);
                    // The first click sets a limit of 50. The second click, with the box empty,
                    // must leave that limit and the incoming points as they are.
                    Assert.True(UiHost.WaitUntil(() => count() >= 5), "no points after setting X points");
                    UiHost.Click(UiHost.Get<Button>(rec, "btn_stop"));
                    Thread.Sleep(200); // a poll already under way may still land
                    // The count taken here must not change over the next 500 ms, which shows that
                    // stop halts plotting rather than only slowing it.
                    int stopped = count();
                    Thread.Sleep(500);
                    Assert.Equal(stopped, count());
                    // Fewer than 50 points at stop means the limit has not yet been reached, so
                    // reaching exactly 50 after the restart shows the limit caps the series.
                    Assert.True(stopped < 50, stopped + " points before stop");
                    UiHost.Click(UiHost.Get<Button>(rec, "btn_stop"));
                    Assert.True(UiHost.WaitUntil(() => count() == 50), "X points not applied: " + count());
                }
                finally
                {
                    UiHost.Ui(() => rec.Close());
                }
            }
        }

        [Fact]
        public void Real_time_save_writes_the_headers_and_the_stand_in_values_in_the_chosen_folder_and_keeps_every_row_across_files()
        {
            string folder = NewFolder();
            using (DeviceHost.StartTcp(0))
            {
                Record_Frm rec = OpenChart();
                try
                {
                    // Assert.Single requires the recording to produce exactly one file in the
                    // folder.
                    string file = Assert.Single(Record(rec, folder));
                    // The file is read as GB2312 because its header holds Chinese text.
                    string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("GB2312"));
                    Assert.Matches("^型号:.+, *通道数:8,", lines[0]);
                    Assert.StartsWith("序号,时间标识,CH1", lines[1]);
                    Assert.True(lines.Length > 20, "only " + lines.Length + " lines");
                    // This is the first data row, ID 1. The timestamp is written as a ="..."
                    // formula, and the whole volts print without a trailing .0 (1 rather than
                    // 1.0).
                    Assert.Matches("^1,=\\(\"\\d{4}/\\d\\d/\\d\\d \\d\\d:\\d\\d:\\d\\d\\.\\d{3}\"\\),0.5,1,1.5,2,2.5,3,3.5,4$", lines[2]);

                    // Five rows per file turn files over several times a second; together they
                    // keep every row from ID 1 on (ID 0 is not written).
                    string few = Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(folder), "few")).FullName;
                    // With five rows per file, the recording turns over into new files several
                    // times during one run.
                    string[] files = Record(rec, few, "5");
                    Assert.True(files.Length > 3, files.Length + " files");
                    int[] ids = files.SelectMany(f => File.ReadAllLines(f, Encoding.GetEncoding("GB2312")).Skip(2))
                        .Select(l => int.Parse(l.Split(',')[0])).OrderBy(id => id).ToArray();
                    // The sorted IDs must be exactly 1..n, so a lost or duplicated row at a file
                    // boundary fails. For example, three full files give IDs 1 to 15.
                    Assert.Equal(Enumerable.Range(1, ids.Length), ids);
                }
                finally
                {
                    UiHost.Ui(() => rec.Close());
                    // The "few" folder was created beside the recording folder, so deleting their
                    // shared parent removes both.
                    Directory.Delete(Path.GetDirectoryName(folder), true);
                }
            }
        }

        [Fact]
        public void Viewer_loads_the_recorded_csv_and_pages_through_it()
        {
            string folder = NewFolder();
            using (DeviceHost.StartTcp(0))
            {
                Record_Frm rec = OpenChart();
                try
                {
                    string file = Assert.Single(Record(rec, folder));
                    // Data rows start after the two header lines, and blank lines are not counted.
                    int rows = File.ReadAllLines(file, Encoding.GetEncoding("GB2312")).Skip(2).Count(l => l.Trim().Length > 0);

                    Record_History_Frm history = OpenHistory(rec, file);
                    Assert.Equal(rows, Record_Show_Frm.temperature_Infos.Count);
                    Assert.Equal(file, UtilParam.PREV_RECORD_FILE_URL);

                    Chart chart = UiHost.Get<Chart>(history, "chart_rec_show");
                    Assert.True(Charted(history, rows), "first page not charted");   // a page size set while it is drawn is not drawn
                    history.Invoke((Action)(() => UiHost.Get<TextBox>(history, "txt_pagesize").Text = "10"));
                    UiHost.Click(UiHost.Get<Button>(history, "btn_pagesize_set"));
                    Assert.True(Charted(history, 10), "page size not applied");
                    // The total page count is rows divided by 10, rounded up, so 47 rows give 5
                    // pages.
                    Assert.Equal(((rows + 9) / 10).ToString(), On(history, () => UiHost.Get<Control>(history, "btn_total_page").Text));

                    UiHost.Click(UiHost.Get<Button>(history, "btn_page_next"));
                    Assert.True(UiHost.WaitUntil(() => On(history, () => UiHost.Get<Control>(history, "lb_cur_page").Text) == "2"), "next page not shown");
                    Assert.True(Charted(history, 10), "second page not charted");
                    // Every row carries the same values, so the first CH8 point on page 2 is still
                    // 4.0.
                    Assert.Equal(4.0, On(history, () => Ys(chart.Series[7])[0]));
                    SelectAllShowsHidden(history, chart);
                }
                finally
                {
                    Close(rec);
                    Directory.Delete(Path.GetDirectoryName(folder), true);
                }
            }
        }
    }
}
