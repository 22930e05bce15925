/*
 * Reads real-time CSV files, checks their two header lines, and keeps the rows whose
 * second-precision time falls inclusively between the two pickers. Typing or browsing files first
 * pre-fills the pickers from the files' earliest and latest row times. A query builds a new list
 * and touches shared state only after every file has been read without error. It then replaces
 * temperature_Infos and the UtilParam history settings and opens a new Record_History_Frm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DAM_pro.entity;
using DAM_pro.entity.Quantity;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// 查看记录-选择条件：选择实时保存的 CSV 文件（一个或多个）和起止时间，查询时把时间范围内的记录行
    /// 读入 temperature_Infos，再打开 Record_History_Frm 分页显示。
    /// </summary>
    public class Record_Show_Frm : Form
    {
        /// <summary>
        /// 查询得到的记录行，Record_History_Frm 分页读取，并在它关闭时清空。
        /// </summary>
        public static List<Temperature_info> temperature_Infos = new List<Temperature_info>();

        /// <summary>
        /// 最多读入的记录行数，与 Record_Show_Frm_msg_data_overflow_lang 所说的范围一致。
        /// </summary>
        private const int MAX_ROW_QTY = 1000000;

        /// <summary>
        /// The window from the last successful query, kept so that the next query can close it
        /// before replacing the shared list.
        /// </summary>
        private Record_History_Frm record_History_Frm;

        private Label Record_Show_Frm_label_select_file_lang;
        private TextBox txt_file;
        private Button Record_Show_Frm_btn_browse_lang;
        private CheckBox Record_Show_Frm_cb_multi_file_lang;
        private Label Record_Show_Frm_label_start_time_lang;
        private DateTimePicker dtp_start;
        private Label Record_Show_Frm_label_end_time_lang;
        private DateTimePicker dtp_end;
        private Label lb_status;
        private Button Record_Show_Frm_btn_query_lang;
        private Button Record_Show_Frm_btn_cancel_lang;

        public Record_Show_Frm(Record_Frm rec, PT_Form main)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(rec.Location.X + (rec.Width - this.Width) / 2, rec.Location.Y + (rec.Height - this.Height) / 2);
            LocalizationManager.RefreshUi(this);
            InitControlTexts();
            // Unsubscribed in Record_Show_Frm_FormClosed so the static event does not keep the
            // closed form alive.
            LocalizationManager.LanguageChanged += OnLanguageChanged;
        }

        /// <summary>
        /// The pickers default to today 00:00:00 through 23:59:59. Enter runs the query and Esc
        /// closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.Record_Show_Frm_label_select_file_lang = new Label();
            this.txt_file = new TextBox();
            this.Record_Show_Frm_btn_browse_lang = new Button();
            this.Record_Show_Frm_cb_multi_file_lang = new CheckBox();
            this.Record_Show_Frm_label_start_time_lang = new Label();
            this.dtp_start = new DateTimePicker();
            this.Record_Show_Frm_label_end_time_lang = new Label();
            this.dtp_end = new DateTimePicker();
            this.lb_status = new Label();
            this.Record_Show_Frm_btn_query_lang = new Button();
            this.Record_Show_Frm_btn_cancel_lang = new Button();
            this.SuspendLayout();

            this.Record_Show_Frm_label_select_file_lang.AutoSize = true;
            this.Record_Show_Frm_label_select_file_lang.Location = new Point(20, 23);
            this.Record_Show_Frm_label_select_file_lang.Name = "Record_Show_Frm_label_select_file_lang";

            // 文件路径，多个文件以 ';' 分隔；可浏览选择，也可直接输入。
            this.txt_file.Location = new Point(110, 20);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new Size(300, 23);
            this.txt_file.TextChanged += new EventHandler(this.txt_file_TextChanged);

            this.Record_Show_Frm_btn_browse_lang.Location = new Point(418, 19);
            this.Record_Show_Frm_btn_browse_lang.Name = "Record_Show_Frm_btn_browse_lang";
            this.Record_Show_Frm_btn_browse_lang.Size = new Size(75, 25);
            this.Record_Show_Frm_btn_browse_lang.Click += new EventHandler(this.Record_Show_Frm_btn_browse_lang_Click);

            this.Record_Show_Frm_cb_multi_file_lang.AutoSize = true;
            this.Record_Show_Frm_cb_multi_file_lang.Location = new Point(502, 22);
            this.Record_Show_Frm_cb_multi_file_lang.Name = "Record_Show_Frm_cb_multi_file_lang";

            this.Record_Show_Frm_label_start_time_lang.AutoSize = true;
            this.Record_Show_Frm_label_start_time_lang.Location = new Point(20, 63);
            this.Record_Show_Frm_label_start_time_lang.Name = "Record_Show_Frm_label_start_time_lang";

            this.dtp_start.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtp_start.Format = DateTimePickerFormat.Custom;
            this.dtp_start.Location = new Point(110, 60);
            this.dtp_start.Name = "dtp_start";
            this.dtp_start.Size = new Size(200, 23);
            this.dtp_start.Value = DateTime.Today;

            this.Record_Show_Frm_label_end_time_lang.AutoSize = true;
            this.Record_Show_Frm_label_end_time_lang.Location = new Point(20, 101);
            this.Record_Show_Frm_label_end_time_lang.Name = "Record_Show_Frm_label_end_time_lang";

            this.dtp_end.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtp_end.Format = DateTimePickerFormat.Custom;
            this.dtp_end.Location = new Point(110, 98);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Size = new Size(200, 23);
            this.dtp_end.Value = DateTime.Today.AddDays(1).AddSeconds(-1);

            this.lb_status.AutoSize = true;
            this.lb_status.ForeColor = Color.Green;
            this.lb_status.Location = new Point(20, 138);
            this.lb_status.Name = "lb_status";

            this.Record_Show_Frm_btn_query_lang.Location = new Point(180, 165);
            this.Record_Show_Frm_btn_query_lang.Name = "Record_Show_Frm_btn_query_lang";
            this.Record_Show_Frm_btn_query_lang.Size = new Size(90, 28);
            this.Record_Show_Frm_btn_query_lang.Click += new EventHandler(this.Record_Show_Frm_btn_query_lang_Click);

            this.Record_Show_Frm_btn_cancel_lang.Location = new Point(310, 165);
            this.Record_Show_Frm_btn_cancel_lang.Name = "Record_Show_Frm_btn_cancel_lang";
            this.Record_Show_Frm_btn_cancel_lang.Size = new Size(90, 28);
            this.Record_Show_Frm_btn_cancel_lang.Click += new EventHandler(this.Record_Show_Frm_btn_cancel_lang_Click);

            this.AcceptButton = this.Record_Show_Frm_btn_query_lang;
            this.CancelButton = this.Record_Show_Frm_btn_cancel_lang;
            this.ClientSize = new Size(600, 210);
            this.Controls.Add(this.Record_Show_Frm_label_select_file_lang);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.Record_Show_Frm_btn_browse_lang);
            this.Controls.Add(this.Record_Show_Frm_cb_multi_file_lang);
            this.Controls.Add(this.Record_Show_Frm_label_start_time_lang);
            this.Controls.Add(this.dtp_start);
            this.Controls.Add(this.Record_Show_Frm_label_end_time_lang);
            this.Controls.Add(this.dtp_end);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.Record_Show_Frm_btn_query_lang);
            this.Controls.Add(this.Record_Show_Frm_btn_cancel_lang);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Record_Show_Frm";
            this.FormClosed += new FormClosedEventHandler(this.Record_Show_Frm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InitControlTexts()
        {
            this.Text = LocalizationManager.GetString("Record_Show_Frm_title_lang");
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            LocalizationManager.RefreshUi(this);
            InitControlTexts();
        }

        private void Record_Show_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            LocalizationManager.LanguageChanged -= OnLanguageChanged;
        }

        private void Record_Show_Frm_btn_cancel_lang_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 文件框中的文件，按 ';' 分隔。
        /// </summary>
        private string[] file_list()
        {
            // Blank entries and surrounding spaces are dropped, so "a.csv; ;b.csv;" yields the two
            // paths "a.csv" and "b.csv".
            return txt_file.Text.Split(';').Select(f => f.Trim()).Where(f => f.Length > 0).ToArray();
        }

        private void Record_Show_Frm_btn_browse_lang_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = LocalizationManager.GetString("Record_Show_Frm_msg_select_file_lang");
            dialog.Filter = "CSV|*.csv";
            // The checkbox only controls whether the dialog allows several files; typed text may
            // still hold several paths.
            dialog.Multiselect = Record_Show_Frm_cb_multi_file_lang.Checked;
            // Falls back to the dialog's own default folder when the save folder is missing.
            if (Directory.Exists(UtilParam.SAVE_FILE_URL))
            {
                dialog.InitialDirectory = UtilParam.SAVE_FILE_URL;
            }
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // 实时保存的文件名是保存时间，按名称排序即按时间先后。
                txt_file.Text = string.Join(";", dialog.FileNames.OrderBy(f => f, StringComparer.Ordinal));
            }
        }

        /// <summary>
        /// 选定的文件都存在时，起止时间取这些文件中第一行和最后一行记录的时间。
        /// </summary>
        private void txt_file_TextChanged(object sender, EventArgs e)
        {
            // Cleared first, so the status stays empty when a path is missing or a read fails.
            lb_status.Text = "";
            string[] files = file_list();
            // While a path is still being typed and does not exist yet, nothing is read.
            if (files.Length == 0 || !files.All(File.Exists))
            {
                return;
            }
            // Sentinels chosen so that any parsed time replaces them; if no row parses, first
            // stays after last.
            DateTime first = DateTime.MaxValue, last = DateTime.MinValue;
            try
            {
                foreach (string file in files)
                {
                    // Skips the two header lines and reads every row of every file on each text
                    // change. Rows with fewer than two columns or an unreadable time are ignored
                    // here, whereas the query rejects them.
                    foreach (string line in File.ReadLines(file, Encoding.GetEncoding("GB2312")).Skip(2))
                    {
                        string[] cols = line.Split(',');
                        DateTime time;
                        if (cols.Length > 1 && parse_time(cols[1], out time))
                        {
                            if (time < first) first = time;
                            if (time > last) last = time;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On a read error the pickers keep their values and no status is shown.
                return;
            }
            // The pickers are changed only when at least one time was parsed, but the status below
            // is set either way.
            if (first <= last)
            {
                dtp_start.Value = to_second(first);
                dtp_end.Value = to_second(last);
            }
            lb_status.Text = LocalizationManager.GetString("Record_Show_Frm_msg_file_selected_lang");
        }

        /// <summary>
        /// 时间标识列写作 =("yyyy/MM/dd HH:mm:ss.fff")。
        /// </summary>
        private static bool parse_time(string col, out DateTime time)
        {
            // Trims spaces, then strips any run of =, (, ) and " from both ends, leaving the inner
            // time text. In these formats '/' stands for the current culture's date separator.
            string text = col.Trim().Trim('=', '(', ')', '"');
            return DateTime.TryParseExact(text, new string[] { "yyyy/MM/dd HH:mm:ss.fff", "yyyy/MM/dd HH:mm:ss" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out time);
        }

        /// <summary>
        /// 起止时间框只到秒，比较也只到秒。
        /// </summary>
        private static DateTime to_second(DateTime time)
        {
            // Drops milliseconds, so 12:00:05.999 becomes 12:00:05 and is still inside a range
            // that ends at 12:00:05.
            return new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);
        }

        /// <summary>
        /// 表头第二行的通道列写作 CH1(工程量名: 单位)；名称和单位统一时只有 CH1，返回全 null。
        /// </summary>
        private static QuantitySetNameAndUnit[] read_name_and_units(string title, int chl_qty)
        {
            // Always 16 slots; the slots from chl_qty to 15 stay null.
            QuantitySetNameAndUnit[] names = new QuantitySetNameAndUnit[16];
            string[] cols = title.Split(',');
            for (int i = 0; i < chl_qty; i++)
            {
                // Channel i is column i + 2 because columns 0 and 1 hold the index and the time. A
                // missing column becomes "" and fails the check.
                string col = i + 2 < cols.Length ? cols[i + 2] : "";
                // For "CH1(压力: MPa)": open = 3, colon = 6, close = 11, so the name is "压力" and the
                // unit, after Trim, is "MPa".
                int open = col.IndexOf('('), colon = col.LastIndexOf(':'), close = col.LastIndexOf(')');
                if (open < 0 || colon < open || close < colon)
                {
                    // One channel without the pattern makes the whole result null rather than
                    // partly filled.
                    return new QuantitySetNameAndUnit[16];
                }
                names[i] = new QuantitySetNameAndUnit();
                names[i].name = col.Substring(open + 1, colon - open - 1).Trim();
                names[i].unit = col.Substring(colon + 1, close - colon - 1).Trim();
            }
            return names;
        }

        private void show_msg(string key)
        {
            MessageBox.Show(this, LocalizationManager.GetString(key));
        }

        private void Record_Show_Frm_btn_query_lang_Click(object sender, EventArgs e)
        {
            string[] files = file_list();
            if (files.Length == 0)
            {
                show_msg("Record_Show_Frm_msg_no_file_selected_lang");
                return;
            }
            // Both bounds are truncated to seconds and compared inclusively. If start is after
            // end, no row matches and an empty history window still opens.
            DateTime start = to_second(dtp_start.Value), end = to_second(dtp_end.Value);
            List<Temperature_info> infos = new List<Temperature_info>();
            // model stays null until the first file is read; that file alone sets model, chl_qty,
            // unit_save and names.
            string model = null, unit_save = "";
            int chl_qty = 0;
            QuantitySetNameAndUnit[] names = null;
            // Each return inside the try still passes through finally, so the cursor is always
            // restored.
            Cursor = Cursors.WaitCursor;
            try
            {
                foreach (string file in files)
                {
                    using (StreamReader sr = new StreamReader(file, Encoding.GetEncoding("GB2312")))
                    {
                        // 第一行 "型号:X, 通道数:N, 单位:…" 或 "型号:X, 通道数:N,标题说明: …"，第二行 "序号,时间标识,CH1…"。
                        string title_0 = sr.ReadLine(), title_1 = sr.ReadLine();
                        string[] head = title_0 == null ? new string[0] : title_0.Split(',');
                        // head needs at least three comma fields, which also guarantees the two
                        // commas used for unit_save.
                        if (head.Length < 3 || !head[0].StartsWith("型号:") || !head[1].Trim().StartsWith("通道数:")
                            || title_1 == null || !title_1.StartsWith("序号,时间标识"))
                        {
                            show_msg("Record_Show_Frm_msg_file_format_error_lang");
                            // Any return in the loop drops the rows read so far and leaves the
                            // previous results and window unchanged.
                            return;
                        }
                        // Taken untrimmed and compared exactly, so "型号:X" and "型号: X" count as
                        // different models.
                        string file_model = head[0].Substring("型号:".Length);
                        if (model != null && !model.Equals(file_model))
                        {
                            show_msg("Record_Show_Frm_msg_multi_model_not_match_lang");
                            return;
                        }
                        if (model == null)
                        {
                            model = file_model;
                            // Capped at 16 channels. A non-numeric count throws and ends in the
                            // general error message.
                            chl_qty = Math.Min(16, Convert.ToInt32(head[1].Trim().Substring("通道数:".Length)));
                            // Everything after the second comma: "型号:X, 通道数:4, 单位:℃" gives "单位:℃".
                            unit_save = title_0.Substring(title_0.IndexOf(',', title_0.IndexOf(',') + 1) + 1).Trim();
                            names = read_name_and_units(title_1, chl_qty);
                        }
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            if (line.Trim().Equals(""))
                            {
                                continue;
                            }
                            string[] cols = line.Split(',');
                            DateTime time;
                            // Later files are not checked against the first file's channel count,
                            // but each row needs at least chl_qty + 2 columns. One short or badly
                            // timed row aborts the whole query.
                            if (cols.Length < chl_qty + 2 || !parse_time(cols[1], out time))
                            {
                                show_msg("Record_Show_Frm_msg_file_format_error_lang");
                                return;
                            }
                            if (to_second(time) < start || to_second(time) > end)
                            {
                                continue;
                            }
                            // Counted after the range filter, so only in-range rows count; the
                            // 1,000,001st matching row aborts the query and no window opens.
                            if (infos.Count >= MAX_ROW_QTY)
                            {
                                show_msg("Record_Show_Frm_msg_data_overflow_lang");
                                return;
                            }
                            // 文件中没有的通道记为 -500（无效值）。
                            string[] v = new string[16];
                            for (int i = 0; i < 16; i++)
                            {
                                // Unused channels get the text form of UtilParam.PARAM_INVALID.
                                v[i] = i < chl_qty ? cols[i + 2].Trim() : UtilParam.PARAM_INVALID.ToString();
                            }
                            Temperature_info info = new Temperature_info();
                            // Keeps the inner time text, including milliseconds.
                            info.time_str = cols[1].Trim().Trim('=', '(', ')', '"');
                            // v[0]…v[15] go in order to ch10_val…ch115_val.
                            info.ch10_val = v[0]; info.ch11_val = v[1]; info.ch12_val = v[2]; info.ch13_val = v[3];
                            info.ch14_val = v[4]; info.ch15_val = v[5]; info.ch16_val = v[6]; info.ch17_val = v[7];
                            info.ch18_val = v[8]; info.ch19_val = v[9]; info.ch110_val = v[10]; info.ch111_val = v[11];
                            info.ch112_val = v[12]; info.ch113_val = v[13]; info.ch114_val = v[14]; info.ch115_val = v[15];
                            infos.Add(info);
                        }
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                show_msg("Record_Show_Frm_msg_data_too_large_lang");
                return;
            }
            catch (IOException)
            {
                show_msg("Record_Show_Frm_msg_file_read_error_lang");
                return;
            }
            catch (Exception)
            {
                show_msg("Record_Show_Frm_msg_file_error_lang");
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // 先关掉上一次查询的记录窗口：它关闭时会清空 temperature_Infos。
            if (record_History_Frm != null && !record_History_Frm.IsDisposed)
            {
                record_History_Frm.Close();
            }
            // Assigned only after the Close above; the other order would let the old window's
            // close empty the new list.
            temperature_Infos = infos;
            // Paths are stored in their order in the text box.
            UtilParam.PREV_RECORD_FILE_URL = string.Join(";", files);
            UtilParam.UNIT_SAVE = unit_save;
            UtilParam.HISTORY_CHL_QTY = chl_qty;
            // May be an all-null array when the second header line had no name or unit.
            UtilParam.quantitySetNameAndUnits_history_chart = names;
            record_History_Frm = new Record_History_Frm(this);
            // As an owned window it stays above this form and closes with it.
            record_History_Frm.Owner = this;
            record_History_Frm.Show();
        }
    }
}
