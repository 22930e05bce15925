/*
 * Shows one page of shared history records on a 16-series line chart. The records come from
 * Record_Show_Frm.temperature_Infos, which other code fills before this form opens. The
 * constructor maps the designer's per-channel controls into arrays, shows only the first
 * UtilParam.HISTORY_CHL_QTY channels, and reads the saved page size from a small key:value file.
 * Each page change goes through change_page_. It copies one slice of records into
 * temperature_Infos and starts a background thread. That thread parses the values and binds them
 * to the series, reaching the controls only through Invoke. Checkbox handlers switch series on or
 * off, keep the select-all box in step and pick the Y-axis title. Closing the form saves the page
 * size and empties the shared record list.
 */
using DAM_pro.entity;
using DAM_pro.Tool;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Runtime.InteropServices;

namespace DAM_pro
{
    public partial class Record_History_Frm : Form
    {
        /// <summary>
        /// Form width (X) and height (Y) captured in the constructor, just before setTag runs;
        /// Form1_Resize divides the current size by these to get the scale factors.
        /// </summary>
        float X;
        float Y;
        /// <summary>
        /// Stores each control's original geometry in its Tag as "width:height:left:top:fontSize",
        /// recursing into child containers. setControls parses exactly these five fields, so any
        /// control without such a tag would make it throw.
        /// </summary>
        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }
        /// <summary>
        /// The first ratio is width-based and the second height-based. They reach setControls as
        /// its newx and newy parameters, so widths and lefts follow the width ratio, and heights,
        /// tops and font size follow the height ratio.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            float newy = this.Width / X;
            float newx = this.Height / Y;
            setControls(newy, newx, this);
        }
        /// <summary>
        /// Rebuilds every control's bounds from the saved tag rather than its current size, so
        /// repeated resizes don't compound rounding. Example: a tag of 75:23:10:334:9 with ratios 2
        /// and 1.5 gives width 150, height 34 (34.5 truncated), left 20, top 501 and font size
        /// 13.5.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                float a = Convert.ToSingle(mytag[0]) * newx;
                con.Width = (int)a;
                a = Convert.ToSingle(mytag[1]) * newy;
                con.Height = (int)(a);
                a = Convert.ToSingle(mytag[2]) * newx;
                con.Left = (int)(a);
                a = Convert.ToSingle(mytag[3]) * newy;
                con.Top = (int)(a);
                // Font size scales with the vertical ratio only. A new Font object is created on
                // every resize.
                float currentSize = Convert.ToSingle(mytag[4]) * newy;
                con.Font = new System.Drawing.Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0)
                {
                    setControls(newx, newy, con);
                }
            }
        }
        /// <summary>
        /// Centres this form over the given form using integer division. Example: a main form at
        /// (100,50) sized 1200x800 and this form at 921x459 give (239,220). StartPosition must be
        /// Manual, or the designer's CenterParent setting would override Location when the form is
        /// shown.
        /// </summary>
        public void setLocationByMainChange(Record_Show_Frm main_Frm)
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(main_Frm.Location.X + (main_Frm.Width - this.Width) / 2, main_Frm.Location.Y + (main_Frm.Height - this.Height) / 2);
        }
        /// <summary>
        /// Owning form passed to the constructor; it is used here only for positioning, while the
        /// record data is read through Record_Show_Frm's static list.
        /// </summary>
        private Record_Show_Frm _record_Show_Frm;
        /// <summary>
        /// Current render thread; change_page_ aborts it before starting a new one, and it is null
        /// until the first page is shown.
        /// </summary>
        private Thread show_thread_t;
        /// <summary>
        /// Order matters here: the channel arrays must exist before InitControlTexts and the
        /// visibility loops use them. setTag must run after all layout changes in this constructor,
        /// because the saved tags become the baseline for resizing. Any exception in the first
        /// block shows a message box, and the settings file is still read afterwards.
        /// </summary>
        public Record_History_Frm(Record_Show_Frm record_Show_Frm)
        {
            InitializeComponent();
            _record_Show_Frm = record_Show_Frm;
            this.setLocationByMainChange(_record_Show_Frm);

            try
            {
                // Index i in each of these three arrays is channel i and matches chart series i,
                // so every loop over channels relies on this order.
                cb_chl_isshow_list = new CheckBox[]
                {
                    cb_chl0_isshow,  cb_chl1_isshow,  cb_chl2_isshow,  cb_chl3_isshow,
                    cb_chl4_isshow,  cb_chl5_isshow,  cb_chl6_isshow,  cb_chl7_isshow,
                    cb_chl8_isshow,  cb_chl9_isshow,  cb_chl10_isshow, cb_chl11_isshow,
                    cb_chl12_isshow, cb_chl13_isshow, cb_chl14_isshow, cb_chl15_isshow,
                };
                lb_chl_title_list = new Label[]
                {
                    lb_chl_0_title,  lb_chl_1_title,  lb_chl_2_title,  lb_chl_3_title,
                    lb_chl_4_title,  lb_chl_5_title,  lb_chl_6_title,  lb_chl_7_title,
                    lb_chl_8_title,  lb_chl_9_title,  lb_chl_10_title, lb_chl_11_title,
                    lb_chl_12_title, lb_chl_13_title, lb_chl_14_title, lb_chl_15_title,
                };
                p_chl_temp_val_list = new Panel[]
                {
                    p_chl0_temp_val,  p_chl1_temp_val,  p_chl2_temp_val,  p_chl3_temp_val,
                    p_chl4_temp_val,  p_chl5_temp_val,  p_chl6_temp_val,  p_chl7_temp_val,
                    p_chl8_temp_val,  p_chl9_temp_val,  p_chl10_temp_val, p_chl11_temp_val,
                    p_chl12_temp_val, p_chl13_temp_val, p_chl14_temp_val, p_chl15_temp_val,
                };

                // Hooks the shared language-change event; FormClosing removes the handler again,
                // so the closed form is not updated later.
                LocalizationManager.RefreshUi(this);
                InitControlTexts();
                LocalizationManager.LanguageChanged += OnLanguageChanged;
                // The X axis counts points from 0; change_page_ sets its maximum to the page
                // length.
                chart_rec_show.ChartAreas[0].AxisX.Minimum = 0;
                this.DoubleBuffered = true;
                chart_rec_show.ChartAreas[0].CursorX.IsUserEnabled = true;
                chart_rec_show.ChartAreas[0].CursorY.IsUserEnabled = true;

                // All 16 rows and series are hidden first, then only the first HISTORY_CHL_QTY are
                // shown again. HISTORY_CHL_QTY must not exceed 16, or the index error lands in the
                // catch below.
                for (int i = 0; i < 16; i++)
                {
                    cb_chl_isshow_list[i].Visible = false;
                    lb_chl_title_list[i].Visible = false;
                    p_chl_temp_val_list[i].Visible = false;
                }
                for (int i = 0; i < chart_rec_show.Series.Count; i++)
                {
                    chart_rec_show.Series[i].Enabled = false;
                }
                for (int i = 0; i < UtilParam.HISTORY_CHL_QTY; i++)
                {
                    chart_rec_show.Series[i].Enabled = true;
                    cb_chl_isshow_list[i].Visible = true;
                    lb_chl_title_list[i].Visible = true;
                    p_chl_temp_val_list[i].Visible = true;
                }

                // X and Y are read after the handler is attached but still inside the constructor,
                // so no resize can reach setControls before the tags exist.
                this.Resize += new System.EventHandler(Form1_Resize);
                X = this.Width;
                Y = this.Height;
                setTag(this);
                // Syncs the select-all box with the designer's initial checkbox states, which are
                // all checked.
                is_all_check_true();

            }
            catch (Exception ex)
            {
                MessageBox.Show(LocalizationManager.GetString("Record_History_Frm_msg_init_error_lang") + ex.Message);
            }

            // The page-size settings file lives in the local connection-information folder. If it
            // is missing, it is created empty here.
            string dir_url = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_Folder_Record_URL;

            // The folder is created first because the FileStream below cannot create a file in a
            // missing directory.
            if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
            {
                Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
            }
            if (!File.Exists(dir_url))
            {
                FileStream fs1 = new FileStream(dir_url, FileMode.Create, FileAccess.Write);
                StreamWriter sw1 = new StreamWriter(fs1);
                fs1.Flush();
                fs1.Close();
            }
            // tmp_str ends up holding the last line read. Later it decides whether the parsed
            // values are used at all: an empty file leaves it empty and the saved page size is
            // ignored.
            string tmp_str = "";
            Dictionary<string, string> tmp_dic = new Dictionary<string, string>();
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(dir_url, Encoding.UTF8);
                string tmpstr;
                // Each line is split at its first colon into key and value, so "pagesize:2000"
                // yields key "pagesize" and value "2000". A line without a colon, or a repeated
                // key, throws inside this loop; reading stops there, and keys added earlier are
                // kept.
                while ((tmpstr = sr.ReadLine()) != null)
                {
                    tmp_str = tmpstr.ToString();
                    tmp_str.Substring(0, tmp_str.IndexOf(":"));
                    tmp_dic.Add(tmp_str.Substring(0, tmp_str.IndexOf(":")), tmp_str.Substring(tmp_str.IndexOf(":") + 1, tmp_str.Length - tmp_str.IndexOf(":") - 1));
                }
            }
            catch (Exception)
            {
                // The parse failure is only written to the console; construction continues with
                // whatever keys were read.
                Console.WriteLine(2);
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
            try
            {
                // The value is parsed once into page_size and written back to the text box, so
                // "02000" shows as "2000". Text that is not a number is ignored, and the default
                // page_size stays. Unlike btn_pagesize_set_Click, no upper limit is checked here.
                if (!tmp_str.Equals(""))
                {
                    string str;
                    tmp_dic.TryGetValue("pagesize", out str);
                    if ((string)(str) != null)
                    {
                        if (!str.Equals(""))
                        {
                            txt_pagesize.Text = Convert.ToInt32(str) + "";
                            page_size = Convert.ToInt32(str);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Paging state. page_cur is zero-based (the page label shows page_cur + 1), and total_page
        /// is ceil(record count / page_size).
        /// </summary>
        public bool page_model_is = true;
        public int page_size = 20000;
        public int page_cur = 0;
        public int total_page = 0;
        /// <summary>
        /// Holds the records of the current page only; change_page_ refills it from the shared
        /// list, and show_thread_t_m reads it.
        /// </summary>
        List<Temperature_info> temperature_Infos = new List<Temperature_info>();

        /// <summary>
        /// Sets every translatable text. It runs from the constructor and again on each language
        /// change, so it must also work after controls are already showing data.
        /// </summary>
        private void InitControlTexts()
        {
            // More than one ';'-separated path gives the multi-file title. A single path adds its
            // file name, which is the text after the last backslash, or the whole string when
            // there is none.
            string[] files_count = UtilParam.PREV_RECORD_FILE_URL.Split(new char[] { ';' });
            if (files_count.Length > 1)
            {
                this.Text = LocalizationManager.GetString("Record_History_Frm_title_multi_lang");
            }
            else
            {
                this.Text = LocalizationManager.GetString("Record_History_Frm_title_lang");
                string name = UtilParam.PREV_RECORD_FILE_URL.Substring(UtilParam.PREV_RECORD_FILE_URL.LastIndexOf(@"\") + 1);
                if (UtilParam.PREV_RECORD_FILE_URL.LastIndexOf(@"\") == -1)
                {
                    name = UtilParam.PREV_RECORD_FILE_URL;
                }
                if (!string.IsNullOrEmpty(name))
                {
                    this.Text = this.Text + "  " + name;
                }
            }

            // The point toggle keeps its current state across a language change: if the button
            // shows the show-points text in either of the two literal forms, it gets the localized
            // show text, otherwise the hide text.
            if (btn_set_line_c.Text == "采集点显示" || btn_set_line_c.Text == "Show Points")
            {
                btn_set_line_c.Text = LocalizationManager.GetString("Record_History_Frm_btn_show_point_lang");
            }
            else
            {
                btn_set_line_c.Text = LocalizationManager.GetString("Record_History_Frm_btn_hide_point_lang");
            }

            cb_chl_all_select.Text = LocalizationManager.GetString("Record_History_Frm_cb_all_select_lang");
            label34.Text = LocalizationManager.GetString("Record_History_Frm_lb_chl_setting_lang");
            btn_page_set.Text = LocalizationManager.GetString("Record_History_Frm_btn_goto_lang");
            btn_pagesize_set.Text = LocalizationManager.GetString("Record_History_Frm_btn_set_lang");
            btn_page_prev.Text = LocalizationManager.GetString("Record_History_Frm_btn_prev_lang");
            btn_reflash.Text = LocalizationManager.GetString("Record_History_Frm_btn_refresh_lang");
            btn_page_next.Text = LocalizationManager.GetString("Record_History_Frm_btn_next_lang");
            btn_files.Text = LocalizationManager.GetString("Record_History_Frm_btn_files_lang");
            label4.Text = LocalizationManager.GetString("Record_History_Frm_lb_cur_page_lang");
            label6.Text = LocalizationManager.GetString("Record_History_Frm_lb_page_goto_lang");
            label2.Text = LocalizationManager.GetString("Record_History_Frm_lb_total_page_lang");
            label3.Text = LocalizationManager.GetString("Record_History_Frm_lb_page_size_lang");
            label5.Text = LocalizationManager.GetString("Record_History_Frm_lb_cur_qty_lang");
            label1.Text = LocalizationManager.GetString("Record_History_Frm_lb_total_qty_lang");

            // Channel labels are numbered from 1, so index 0 shows the localized prefix followed
            // by "1".
            for (int i = 0; i < 16; i++)
            {
                if (lb_chl_title_list[i] != null)
                {
                    lb_chl_title_list[i].Text = LocalizationManager.GetString("Record_History_Frm_lb_chl_lang") + (i + 1);
                }
            }

            lb_unit_unify.Text = LocalizationManager.GetString("Record_History_Frm_lb_unit_unify_lang");
        }

        /// <summary>
        /// Runs whenever LocalizationManager raises LanguageChanged while the form is open.
        /// </summary>
        private void OnLanguageChanged(object sender, EventArgs e)
        {
            InitControlTexts();
        }
        public bool isMouseDown = false;
        public int lastMove = 0;
        /// <summary>
        /// Works out the Y-axis title and unit, sets series colours, computes the page count and
        /// renders page 0. Any exception skips the rest of the try block. The loading and status
        /// labels are still cleared at the end.
        /// </summary>
        private void Record_History_Frm_Load(object sender, EventArgs e)
        {
            try
            {
                // A range string containing "5", "10", "30" or "60" means volts; otherwise one
                // containing "20" means milliamps. The Invoke calls run directly, since Load is
                // already on the UI thread.
                if (!(UtilParam.RANGE_DEV.IndexOf("5") == -1
                    && UtilParam.RANGE_DEV.IndexOf("10") == -1
                    && UtilParam.RANGE_DEV.IndexOf("30") == -1)
                    || !(UtilParam.RANGE_DEV.IndexOf("60") == -1)
                    )
                {

                    this.Invoke(new EventHandler((a, ex) =>
                    {
                        chart_rec_show.ChartAreas[0].AxisY.Title = LocalizationManager.GetString("Record_History_Frm_axis_y_voltage_lang");
                        UtilParam.UNIT = "V";
                    }));

                }
                else if (!(UtilParam.RANGE_DEV.IndexOf("20") == -1))
                {
                    this.Invoke(new EventHandler((a, ex) =>
                    {
                        chart_rec_show.ChartAreas[0].AxisY.Title = LocalizationManager.GetString("Record_History_Frm_axis_y_current_lang");
                        UtilParam.UNIT = "mA";
                    }));
                }

                // The title from the range check is replaced on the next line; only UtilParam.UNIT
                // keeps its result. is_temp is set when UNIT_SAVE contains the marker tested here,
                // and then show_thread_t_m fits the Y axis to the data.
                is_temp = false;
                chart_rec_show.ChartAreas[0].AxisY.Title = UtilParam.UNIT_SAVE.Replace(@"单位:", "");
                if (!(UtilParam.UNIT_SAVE.IndexOf(@"温度") == -1))
                {
                    is_temp = true;
                }
                lb_unit_unify.Text = "";
                // An empty UNIT_SAVE, or one containing the marker tested here, switches to the
                // per-channel name and unit of entry 0 when it exists. It also shows the orange
                // notice label.
                if (UtilParam.UNIT_SAVE.Equals("") || !(UtilParam.UNIT_SAVE.IndexOf("标题") == -1))
                {
                    chart_rec_show.ChartAreas[0].AxisY.Title = LocalizationManager.GetString("Record_History_Frm_axis_y_engineering_lang");
                    if (UtilParam.quantitySetNameAndUnits_history_chart[0] != null)
                    {
                        chart_rec_show.ChartAreas[0].AxisY.Title = UtilParam.quantitySetNameAndUnits_history_chart[0].name + "（" + UtilParam.quantitySetNameAndUnits_history_chart[0].unit + "）";

                    }

                    lb_unit_unify.Text = LocalizationManager.GetString("Record_History_Frm_lb_unit_unify_lang");
                    lb_unit_unify.BackColor = Color.Orange;
                }
                // A fixed 16-colour default table. The loop below then overwrites entries 0 up to
                // MAX_CHL_VAL with the swatch colours of Record_Frm's channel panels. The result
                // colours both the series and this form's swatches.
                UtilParam.COLORSERIES[0] = Color.FromArgb(255, 0, 0);
                UtilParam.COLORSERIES[1] = Color.FromArgb(0, 255, 0);
                UtilParam.COLORSERIES[2] = Color.FromArgb(255, 255, 0);
                UtilParam.COLORSERIES[3] = Color.FromArgb(240, 128, 128);
                UtilParam.COLORSERIES[4] = Color.FromArgb(0, 0, 255);
                UtilParam.COLORSERIES[5] = Color.FromArgb(255, 255, 255);
                UtilParam.COLORSERIES[6] = Color.FromArgb(64, 224, 208);
                UtilParam.COLORSERIES[7] = Color.FromArgb(255, 105, 180);
                UtilParam.COLORSERIES[8] = Color.FromArgb(240, 230, 140);
                UtilParam.COLORSERIES[9] = Color.FromArgb(210, 180, 140);
                UtilParam.COLORSERIES[10] = Color.FromArgb(143, 188, 139);
                UtilParam.COLORSERIES[11] = Color.FromArgb(0, 128, 128);
                UtilParam.COLORSERIES[12] = Color.FromArgb(100, 149, 237);
                UtilParam.COLORSERIES[13] = Color.FromArgb(95, 158, 160);
                UtilParam.COLORSERIES[14] = Color.FromArgb(255, 218, 185);
                UtilParam.COLORSERIES[15] = Color.FromArgb(255, 160, 122);


                for (int i = 0; i < UtilParam.MAX_CHL_VAL; i++)
                {
                    UtilParam.COLORSERIES[i] = Record_Frm.p_chl_temp_val_list[i].BackColor;
                    chart_rec_show.Series[i].Color = UtilParam.COLORSERIES[i];
                    p_chl_temp_val_list[i].BackColor = Record_Frm.p_chl_temp_val_list[i].BackColor;
                }
                // Example: 4500 records with page_size 2000 give ceil(2.25) = 3 pages. BeginInvoke
                // only queues the label update, which runs after this handler returns.
                total_page = (int)Math.Ceiling((double)Record_Show_Frm.temperature_Infos.Count / (double)page_size);
                this.BeginInvoke(new EventHandler((d, ee) =>
                {
                    lb_rec_cnt.Text = Record_Show_Frm.temperature_Infos.Count + "";
                    btn_total_page.Text = total_page + "";
                }));
                // Renders the first page on a background thread. That thread's first Invoke cannot
                // run until this handler returns, so the label resets below come before its
                // progress text.
                change_page_();
                // langType 1 moves the two page-number labels 30 pixels right, past the longer
                // caption text in that language.
                if (LocalizationManager.langType == 1)
                {
                    btn_total_page.Location = new Point(btn_total_page.Location.X + 30, btn_total_page.Location.Y);
                    lb_cur_page.Location = new Point(lb_cur_page.Location.X + 30, lb_cur_page.Location.Y);
                }
            }
            catch (Exception)
            {
            }
            lb_loading.Text = "";
            lb_status.Text = "";
            lb_loading.Visible = false;
        }

        string value_;
        Color color_;
        /// <summary>
        /// 1 while show_thread_t_m is building the chart. The page buttons and the thread itself
        /// read this flag to refuse overlapping work.
        /// </summary>
        int work_status = 0;
        /// <summary>
        /// Counts show_status_m calls, so a status thread can tell whether a newer message has
        /// replaced its own.
        /// </summary>
        long status_cnt = 0;
        /// <summary>
        /// Stores the text and colour in shared fields and starts a thread to show them. A second
        /// call before the first thread reaches its Invoke overwrites the fields, and both threads
        /// then show the newer message.
        /// </summary>
        public void show_status_m(string value, Color color)
        {
            value_ = value;
            color_ = color;
            Thread t = new Thread(new ThreadStart(show_status_text));
            t.Start();
        }
        /// <summary>
        /// Shows the message, waits one second, then clears the label only if no later call has
        /// raised status_cnt. Example: calls at 0 s and 0.5 s leave the text up until 1.5 s, when
        /// the second thread clears it.
        /// </summary>
        public void show_status_text()
        {
            try
            {
                status_cnt++;
                this.Invoke(new EventHandler((a, ex) =>
                {
                    // When UtilParam.CONSTATUS is 0 the label is blanked instead of showing the
                    // text; the colour is still applied.
                    if (UtilParam.CONSTATUS == 0)
                    {
                        lb_status.Text = "";
                    }
                    else
                    {
                        lb_status.Text = value_;
                    }
                    lb_status.ForeColor = color_;

                }));
                long tmp_cnt = status_cnt;
                Thread.Sleep(1000);
                if (tmp_cnt != status_cnt)
                {

                }
                else
                {
                    this.Invoke(new EventHandler((a, ex) =>
                    {
                        lb_status.Text = "";
                    }));
                }
            }
            catch (Exception)
            {
                // The window may have been closed meanwhile; there is no label left to update.
            }
        }

        /// <summary>
        /// Copies records from index page_cur*page_size up to page_size of them. Example: 4500
        /// records, page_size 2000 and page_cur 2 copy indices 4000 to 4499, which is 500 records.
        /// </summary>
        public void change_page_()
        {
            lb_cur_page.Text = (page_cur + 1) + "";
            temperature_Infos.Clear();
            int tmp_cnt = 0;
            // The loop starts at 0 and skips up to the page start, so later pages cost a pass over
            // all earlier indices.
            for (int i = 0; i < Record_Show_Frm.temperature_Infos.Count; i++)
            {
                if (i < page_cur * page_size) continue;
                if (tmp_cnt >= page_size)
                {
                    break;
                }
                temperature_Infos.Add(Record_Show_Frm.temperature_Infos[i]);
                tmp_cnt++;
            }
            lb_cur_qty.Text = temperature_Infos.Count + "";
            // The X axis spans the page length in about ten labelled steps. Example: 500 points
            // give Maximum 500 and Interval ceil(50.0) = 50.
            chart_rec_show.ChartAreas[0].AxisX.Maximum = temperature_Infos.Count;
            chart_rec_show.ChartAreas[0].AxisX.Interval = Math.Ceiling(temperature_Infos.Count / 10.0);
            // Stops any render still in progress before starting the next. On the first call the
            // field is still null, and the resulting exception is swallowed.
            try
            {
                show_thread_t.Abort();
            }
            catch (Exception)
            {

            }
            // A background thread does not keep the process alive once the last foreground thread
            // ends.
            show_thread_t = new Thread(new ThreadStart(show_thread_t_m));
            show_thread_t.IsBackground = true;
            show_thread_t.Start();
        }



        /// <summary>
        /// Collects the temperature readings used to set the Y range; avg_every_arr_ptr is the
        /// count of filled slots.
        /// </summary>
        double[] avg_every_arr = new double[102400];
        int avg_every_arr_ptr = 0;
        double history_y_max = 0, history_y_min = 0;
        /// <summary>
        /// Runs on show_thread_t and reaches every control through Invoke. Invoke blocks until the
        /// UI thread has run the delegate, so lambdas that capture the loop variable i or
        /// process_cur see this iteration's value. A value that does not parse lands in the catch,
        /// which resets work_status and leaves the chart partly built.
        /// </summary>
        public void show_thread_t_m()
        {
            try
            {
                // Returns at once while work_status is 1. The flag is a plain field shared with
                // the UI thread.
                if (work_status == 1)
                {
                    return;
                }
                work_status = 1;
                this.Invoke(new EventHandler((a, ex) =>
                {
                    lb_loading.Text = LocalizationManager.GetString("Record_History_Frm_lb_loading_data_lang");
                    lb_loading.Visible = true;
                    lb_loading.Location = new System.Drawing.Point(chart_rec_show.Width / 2 + chart_rec_show.Location.X - lb_loading.Size.Width / 2, chart_rec_show.Height / 2 + chart_rec_show.Location.X);
                }));
                // Old points are removed only for the channels that are shown; the other series
                // keep whatever they held before.
                for (int i = 0; i < UtilParam.HISTORY_CHL_QTY; i++)
                {
                    this.Invoke(new EventHandler((a, ex) =>
                    {
                        chart_rec_show.Series[i].Points.Clear();
                    }));
                }
                if (Record_Show_Frm.temperature_Infos != null)
                {
                    // One value list per channel for the whole page; all 16 are filled, but only
                    // the first HISTORY_CHL_QTY are bound below.
                    List<double>[] vs_list = new List<double>[16];
                    for (int i = 0; i < vs_list.Length; i++)
                    {
                        vs_list[i] = new List<double>();
                    }
                    // Sized for up to 16 readings per record, with at least 102400 slots. Example:
                    // a 10000-record page needs 160000.
                    avg_every_arr = new double[Math.Max(102400, temperature_Infos.Count * 16)];
                    avg_every_arr_ptr = 0;
                    double process_cur = 0;
                    // The progress text is updated once per record through a blocking Invoke.
                    // Example: with 2000 records, j = 499 shows 25%.
                    for (var j = 0; j < temperature_Infos.Count; j++)
                    {
                        if (temperature_Infos.Count != 0)
                        {
                            process_cur = (1.0 * (j + 1)) / (1.0 * temperature_Infos.Count);
                        }
                        this.Invoke(new EventHandler((a, ex) =>
                        {
                            lb_loading.Text = LocalizationManager.GetString("Record_History_Frm_lb_loading_progress_lang") + (Math.Round(process_cur * 100.00, 2)) + "%";
                            lb_loading.Location = new System.Drawing.Point(chart_rec_show.Width / 2 + chart_rec_show.Location.X - lb_loading.Size.Width / 2, chart_rec_show.Height / 2 + chart_rec_show.Location.X);
                        }));

                        // The sixteen fields, in the order listed, become channels 0 to 15.
                        // double.Parse follows the current culture's number format.
                        double[] tmp_arr = new double[]
                        {
                            double.Parse(temperature_Infos[j].ch10_val),
                            double.Parse(temperature_Infos[j].ch11_val),
                            double.Parse(temperature_Infos[j].ch12_val),
                            double.Parse(temperature_Infos[j].ch13_val),
                            double.Parse(temperature_Infos[j].ch14_val),
                            double.Parse(temperature_Infos[j].ch15_val),
                            double.Parse(temperature_Infos[j].ch16_val),
                            double.Parse(temperature_Infos[j].ch17_val),
                            double.Parse(temperature_Infos[j].ch18_val),
                            double.Parse(temperature_Infos[j].ch19_val),
                            double.Parse(temperature_Infos[j].ch110_val),
                            double.Parse(temperature_Infos[j].ch111_val),
                            double.Parse(temperature_Infos[j].ch112_val),
                            double.Parse(temperature_Infos[j].ch113_val),
                            double.Parse(temperature_Infos[j].ch114_val),
                            double.Parse(temperature_Infos[j].ch115_val),
                        };
                        for (int i = 0; i < 16; i++)
                        {
                            // In temperature mode, a reading of exactly -500 is still plotted but
                            // kept out of the Y-range data. In other modes the axis range is left
                            // to the chart.
                            if (is_temp)
                            {
                                if (tmp_arr[i] == -500)
                                {
                                    vs_list[i].Add(tmp_arr[i] + 0);
                                }
                                else
                                {
                                    avg_every_arr[avg_every_arr_ptr++] = tmp_arr[i];
                                    vs_list[i].Add(tmp_arr[i] + 0);
                                }
                            }
                            else
                            {
                                vs_list[i].Add(tmp_arr[i] + 0);
                            }
                        }
                    }
                    if (is_temp)
                    {
                        // Pads the temperature axis by 10 units on each side, then truncates to
                        // int. For example, readings of 21.4 to 35.8 give an axis from 11 to 45.
                        // Only the filled slots count; with none, the axis is -10 to 10.
                        double[] filled = avg_every_arr.Take(avg_every_arr_ptr).DefaultIfEmpty().ToArray();
                        history_y_max = filled.Max() + 10;
                        history_y_min = filled.Min() - 10;
                        this.Invoke(new EventHandler((a, ex) =>
                        {
                            chart_rec_show.ChartAreas[0].AxisY.Maximum = (int)history_y_max;
                            chart_rec_show.ChartAreas[0].AxisY.Minimum = (int)history_y_min;
                        }));
                    }
                    // The chart is disabled and the loading text changed before the series are
                    // rebound one by one.
                    this.Invoke(new EventHandler((a, ex) =>
                    {
                        chart_rec_show.Enabled = false;
                        lb_loading.Text = LocalizationManager.GetString("Record_History_Frm_lb_loading_chart_lang");
                    }));
                    // DataBindY uses each list value as Y, and the points get consecutive
                    // positions along X. FastLine replaces the designer's Line type for these
                    // series.
                    for (int i = 0; i < UtilParam.HISTORY_CHL_QTY; i++)
                    {
                        // Runs a full collection and working-set trim before each series is bound.
                        ClearMemory();
                        this.Invoke(new EventHandler((a, ex) =>
                        {
                            chart_rec_show.Series[i].ChartType = SeriesChartType.FastLine;
                            chart_rec_show.Series[i].Points.DataBindY(vs_list[i]);
                        }));
                    }
                }
                this.Invoke(new EventHandler((a, ex) =>
                {
                    lb_loading.Visible = false;
                }));
                // Cleared only after all series are bound; until then the page buttons refuse to
                // change page.
                work_status = 0;
                ClearMemory();
            }
            catch (Exception ex)
            {
                // Any failure, including a bad value or a closed window, is only written to the
                // console.
                Console.WriteLine(ex.Message);
                work_status = 0;
            }
        }

        /// <summary>
        /// Set by Record_History_Frm_Load from UNIT_SAVE; it decides whether show_thread_t_m
        /// computes the Y range itself.
        /// </summary>
        bool is_temp = false;
        #region 通道功能实现
        CheckBox[] cb_chl_isshow_list = new CheckBox[16];
        Label[] lb_chl_title_list = new Label[16];
        Panel[] p_chl_temp_val_list = new Panel[16];
        /// <summary>
        /// Checks all 16 boxes, including hidden ones. The code here only ever changes the first
        /// HISTORY_CHL_QTY boxes, so hidden ones keep their designer state, which is checked.
        /// Setting Checked from code does not raise the Click handler, so this cannot loop back
        /// into cb_chl_all_select_Click.
        /// </summary>
        public void is_all_check_true()
        {
            if (cb_chl0_isshow.Checked && cb_chl1_isshow.Checked
                && cb_chl2_isshow.Checked && cb_chl3_isshow.Checked
                && cb_chl4_isshow.Checked && cb_chl5_isshow.Checked
                && cb_chl6_isshow.Checked && cb_chl7_isshow.Checked
                && cb_chl8_isshow.Checked && cb_chl9_isshow.Checked
                && cb_chl10_isshow.Checked && cb_chl11_isshow.Checked
                && cb_chl12_isshow.Checked && cb_chl13_isshow.Checked
                && cb_chl14_isshow.Checked && cb_chl15_isshow.Checked
                )
            {
                cb_chl_all_select.Checked = true;
            }
            else
            {
                cb_chl_all_select.Checked = false;
            }
        }
        /// <summary>
        /// The designer wires this handler to all 16 boxes' CheckStateChanged event. It turns the
        /// matching series on or off, resyncs select-all and then picks the Y-axis title from the
        /// channels still checked.
        /// </summary>
        private void cb_chl_all_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox thisCheckBox = (CheckBox)sender;
                int ch_i = -1;
                // The control name gives the channel index. A name not listed leaves -1, and
                // Series[-1] then throws into the empty catch.
                switch (thisCheckBox.Name)
                {
                    case "cb_chl0_isshow":
                        ch_i = 0;
                        break;
                    case "cb_chl1_isshow":
                        ch_i = 1;
                        break;
                    case "cb_chl2_isshow":
                        ch_i = 2;
                        break;
                    case "cb_chl3_isshow":
                        ch_i = 3;
                        break;
                    case "cb_chl4_isshow":
                        ch_i = 4;
                        break;
                    case "cb_chl5_isshow":
                        ch_i = 5;
                        break;
                    case "cb_chl6_isshow":
                        ch_i = 6;
                        break;
                    case "cb_chl7_isshow":
                        ch_i = 7;
                        break;
                    case "cb_chl8_isshow":
                        ch_i = 8;
                        break;
                    case "cb_chl9_isshow":
                        ch_i = 9;
                        break;
                    case "cb_chl10_isshow":
                        ch_i = 10;
                        break;
                    case "cb_chl11_isshow":
                        ch_i = 11;
                        break;
                    case "cb_chl12_isshow":
                        ch_i = 12;
                        break;
                    case "cb_chl13_isshow":
                        ch_i = 13;
                        break;
                    case "cb_chl14_isshow":
                        ch_i = 14;
                        break;
                    case "cb_chl15_isshow":
                        ch_i = 15;
                        break;
                }
                if (thisCheckBox.Checked)
                {
                    chart_rec_show.Series[ch_i].Enabled = true;
                }
                else
                {
                    chart_rec_show.Series[ch_i].Enabled = false;
                }
                is_all_check_true();

                // Scans checked channels in index order. The first one fixes the name and unit.
                // Any later one with a different unit keeps that first title, shows the orange
                // notice and stops. Example: channels 0 and 1 share a unit and channel 3 differs,
                // so the title comes from channel 0 and the notice appears when channel 3 is
                // reached.
                if (UtilParam.quantitySetNameAndUnits_history_chart[0] != null)
                {
                    string u1 = null;
                    string n1 = null;
                    for (int i = 0; i < UtilParam.HISTORY_CHL_QTY; i++)
                    {
                        if (cb_chl_isshow_list[i].Checked)
                        {
                            if (u1 == null)
                            {
                                n1 = UtilParam.quantitySetNameAndUnits_history_chart[i].name;
                                u1 = UtilParam.quantitySetNameAndUnits_history_chart[i].unit;
                            }
                            if (!u1.Equals(UtilParam.quantitySetNameAndUnits_history_chart[i].unit))
                            {
                                chart_rec_show.ChartAreas[0].AxisY.Title = n1 + "（" + u1 + "）";
                                lb_unit_unify.Text = LocalizationManager.GetString("Record_History_Frm_lb_unit_unify_lang");
                                lb_unit_unify.BackColor = Color.Orange;
                                return;
                            }
                        }
                    }
                    // With no channel checked, n1 stays null and the title and notice are left as
                    // they were.
                    if (n1 != null)
                    {
                        chart_rec_show.ChartAreas[0].AxisY.Title = n1 + "（" + u1 + "）";
                        lb_unit_unify.Text = "";
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Per-channel form of the shared handler: it sets series 0 and resyncs select-all, with no
        /// title update.
        /// </summary>
        private void cb_chl0_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl0_isshow.Checked)
            {
                chart_rec_show.Series[0].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[0].Enabled = false;
            }
            is_all_check_true();
        }
        private void cb_chl1_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl1_isshow.Checked)
            {
                chart_rec_show.Series[1].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[1].Enabled = false;
            }
            is_all_check_true();
        }
        private void cb_chl2_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl2_isshow.Checked)
            {
                chart_rec_show.Series[2].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[2].Enabled = false;
            }
            is_all_check_true();
        }
        private void cb_chl3_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl3_isshow.Checked)
            {
                chart_rec_show.Series[3].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[3].Enabled = false;
            }
            is_all_check_true();
        }
        /// <summary>
        /// The designer wires this to CheckedChanged for channel 4, next to the shared
        /// CheckStateChanged handler, so series 4 is set twice per toggle to the same value. It
        /// does not resync select-all.
        /// </summary>
        private void cb_chl4_isshow_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_chl4_isshow.Checked)
            {
                chart_rec_show.Series[4].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[4].Enabled = false;
            }
        }
        private void cb_chl5_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl5_isshow.Checked)
            {
                chart_rec_show.Series[5].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[5].Enabled = false;
            }
            is_all_check_true();
        }
        private void cb_chl6_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl6_isshow.Checked)
            {
                chart_rec_show.Series[6].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[6].Enabled = false;
            }
            is_all_check_true();
        }
        private void cb_chl7_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl7_isshow.Checked)
            {
                chart_rec_show.Series[7].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[7].Enabled = false;
            }
            is_all_check_true();
        }
        /// <summary>
        /// Shows a 1000-point window of the X axis with scrollbar buttons.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.chart_rec_show.ChartAreas[0].AxisX.ScaleView.Size = 1000;
            this.chart_rec_show.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
        }
        /// <summary>
        /// Toggles markers by comparing the button text with the literal shown, over
        /// UtilParam.CHL_QTY series. Both branches keep 1-pixel circle markers and change only the
        /// border colour: white, or the series colour.
        /// </summary>
        private void btn_set_line_c_Click(object sender, EventArgs e)
        {
            try
            {
                if (btn_set_line_c.Text.Equals("采集点显示"))
                {

                    for (int i = 0; i < UtilParam.CHL_QTY; i++)
                    {
                        chart_rec_show.Series[i].MarkerBorderColor = Color.White;
                        chart_rec_show.Series[i].MarkerBorderWidth = 1;
                        chart_rec_show.Series[i].MarkerSize = 1;
                        chart_rec_show.Series[i].MarkerStyle = MarkerStyle.Circle;
                    }
                    btn_set_line_c.Text = LocalizationManager.GetString("Record_History_Frm_btn_hide_point_lang");
                }
                else
                {
                    for (int i = 0; i < UtilParam.CHL_QTY; i++)
                    {
                        chart_rec_show.Series[i].MarkerBorderColor = UtilParam.COLORSERIES[i];
                        chart_rec_show.Series[i].MarkerBorderWidth = 1;
                        chart_rec_show.Series[i].MarkerSize = 1;
                        chart_rec_show.Series[i].MarkerStyle = MarkerStyle.Circle;
                    }
                    btn_set_line_c.Text = LocalizationManager.GetString("Record_History_Frm_btn_show_point_lang");
                }
            }
            catch (Exception)
            {
            }
        }
        private void cb_chl8_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl8_isshow.Checked)
            {
                chart_rec_show.Series[8].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[8].Enabled = false;
            }
            is_all_check_true();
        }

        private void cb_chl9_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl9_isshow.Checked)
            {
                chart_rec_show.Series[9].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[9].Enabled = false;
            }
            is_all_check_true();
        }

        private void cb_chl10_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl10_isshow.Checked)
            {
                chart_rec_show.Series[10].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[10].Enabled = false;
            }
            is_all_check_true();
        }



        private void cb_chl11_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl11_isshow.Checked)
            {
                chart_rec_show.Series[11].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[11].Enabled = false;
            }
            is_all_check_true();
        }

        private void cb_chl12_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl12_isshow.Checked)
            {
                chart_rec_show.Series[12].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[12].Enabled = false;
            }
            is_all_check_true();
        }



        private void cb_chl13_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl13_isshow.Checked)
            {
                chart_rec_show.Series[13].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[13].Enabled = false;
            }
            is_all_check_true();
        }

        private void cb_chl14_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl14_isshow.Checked)
            {
                chart_rec_show.Series[14].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[14].Enabled = false;
            }
            is_all_check_true();
        }



        private void cb_chl15_isshow_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_chl15_isshow.Checked)
            {
                chart_rec_show.Series[15].Enabled = true;
            }
            else
            {
                chart_rec_show.Series[15].Enabled = false;
            }
            is_all_check_true();
        }
        #endregion

        /// <summary>
        /// By the time Click fires, Checked already holds the new state. Each CheckState assignment
        /// raises the shared CheckStateChanged handler for boxes whose state actually changes, and
        /// that handler updates the series.
        /// </summary>
        private void cb_chl_all_select_Click(object sender, EventArgs e)
        {
            if (cb_chl_all_select.Checked)
            {
                for (int i = 0; i < UtilParam.HISTORY_CHL_QTY; i++)
                {
                    cb_chl_isshow_list[i].CheckState = CheckState.Checked;
                }
            }
            else
            {
                for (int i = 0; i < UtilParam.HISTORY_CHL_QTY; i++)
                {
                    cb_chl_isshow_list[i].CheckState = CheckState.Unchecked;
                }
                // With every box unchecked, the shared handler leaves the title alone, so it is
                // reset here to channel 0's name and unit.
                if (UtilParam.quantitySetNameAndUnits_history_chart[0] != null)
                    chart_rec_show.ChartAreas[0].AxisY.Title = UtilParam.quantitySetNameAndUnits_history_chart[0].name + "（" + UtilParam.quantitySetNameAndUnits_history_chart[0].unit + "）";
            }
        }
        /// <summary>
        /// Win32 call; with -1 for both sizes, Windows trims as many pages as it can from the
        /// process working set.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// Forces garbage collection and finalizers, then on Windows NT trims the working set. It
        /// blocks the calling thread while doing so.
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Detaches from the language event, replaces the shared record list with an empty one, and
        /// writes the settings file. Each step has its own empty catch, so a failure in one does
        /// not stop the others.
        /// </summary>
        private void Record_History_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            LocalizationManager.LanguageChanged -= OnLanguageChanged;
            try
            {
                // Other forms that read Record_Show_Frm.temperature_Infos see an empty list from
                // here on, not the records shown in this form.
                Record_Show_Frm.temperature_Infos = null;
                Record_Show_Frm.temperature_Infos = new List<Temperature_info>();
                Record_Show_Frm.temperature_Infos.Clear();
                Console.WriteLine("关闭了");
            }
            catch (Exception)
            {

            }
            try
            {
                // The key:value layout read back in the constructor. Saved text is written as
                // typed, even if Set was never pressed or the value exceeds 10000. Each key
                // appears once, so reading it back never hits a duplicate key.
                string usr_str =
                "pagesize:" + this.txt_pagesize.Text
                + "\nresv_1:"
                + "\nresv_2:"
                + "\nresv_3:"
                + "\nresv_4:"
                + "\nresv_5:"
                + "\nresv_6:"
                + "\nresv_7:"
                + "\nresv_8:"
                + "\nresv_9:"
                + "\nresv_10:"
                + "\ntxt_slave:";

                string dir_url = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_Folder_Record_URL;
                if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                }
                // Both branches truncate and rewrite the whole file; a missing file gets the text
                // without a trailing newline, and an existing one gets it with one. ReadLine
                // yields the same lines either way.
                if (!File.Exists(dir_url))
                {
                    FileStream fs1 = new FileStream(dir_url, FileMode.Create, FileAccess.Write);
                    StreamWriter sw1 = new StreamWriter(fs1);
                    sw1.Write(usr_str);
                    sw1.Close();
                    fs1.Flush();
                    fs1.Close();
                }
                else
                {
                    FileStream fs = new FileStream(dir_url, FileMode.Create, FileAccess.Write);     //创建写入文件 
                    StreamWriter sw = new StreamWriter(fs);
                    sw.WriteLine(usr_str);                                        //开始写入值
                    sw.Close();
                    fs.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Clears the series, aborts any render thread and trims memory, each step in its own try
        /// so a failure does not stop the rest.
        /// </summary>
        private void Record_History_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.chart_rec_show.Series.Clear();
            }
            catch (Exception)
            {
            }
            try
            {
                show_thread_t.Abort();
            }
            catch (Exception)
            {
            }
            try
            {
                ClearMemory();
            }
            catch (Exception)
            {
            }
        }

        private void txt_pagesize_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }
        /// <summary>
        /// Values above 10000 are rejected with a message. An accepted value resets to page 0,
        /// recomputes the page count and re-renders. Text that is not a number ends in the empty
        /// catch, with nothing changed.
        /// </summary>
        private void btn_pagesize_set_Click(object sender, EventArgs e)
        {
            try
            {

                int val = Convert.ToInt32(txt_pagesize.Text);
                // This limit is checked only here, not when the page size is read from the
                // settings file.
                if (val > 10000)
                {
                    MessageBox.Show(LocalizationManager.GetString("Record_History_Frm_msg_pagesize_overflow_lang"));
                    return;
                }
                page_cur = 0;
                page_size = val;
                // Example: 4500 records and a page size of 1000 give 5 pages.
                total_page = (int)Math.Ceiling((double)Record_Show_Frm.temperature_Infos.Count / (double)page_size);
                this.BeginInvoke(new EventHandler((a, ex) =>
                {
                    lb_rec_cnt.Text = Record_Show_Frm.temperature_Infos.Count + "";
                    btn_total_page.Text = total_page + "";
                }));
                change_page_();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes a 1-based page number from the text box. Example: with 3 pages, "3" opens index 2,
        /// and "4" or "0" changes nothing. Re-entering the current page is ignored too.
        /// </summary>
        private void btn_page_set_Click(object sender, EventArgs e)
        {
            try
            {
                int val = Convert.ToInt32(txt_page.Text);
                // Converts the typed 1-based number to the zero-based page_cur.
                val = val - 1;
                if (val >= total_page)
                {
                    val--;
                    return;
                }
                if (val < 0)
                {
                    return;
                }
                // Unlike the prev and next buttons, this does not check work_status; change_page_
                // aborts any render in progress.
                if (page_cur == val)
                    return;
                page_cur = val;
                change_page_();

            }
            catch (Exception)
            {
            }
        }
    
        /// <summary>
        /// The decrement comes first, then is rolled back at the first page, where the first-page
        /// message is shown.
        /// </summary>
        private void btn_page_prev_Click(object sender, EventArgs e)
        {
            page_cur--;
            if (page_cur < 0)
            {
                page_cur++;
                show_status_m(LocalizationManager.GetString("Record_History_Frm_msg_first_page_lang"), Color.Gray);
                return;
            }
            // While a render is in progress, the step is undone and a message is shown, so
            // page_cur stays on the page being drawn.
            if (work_status == 1)
            {
                page_cur++;
                show_status_m(LocalizationManager.GetString("Record_History_Frm_msg_generating_chart_lang"), Color.Gray); return;
            }
            change_page_();
        }

        /// <summary>
        /// Mirror of the previous-page button: step forward first, then undo the step at the last
        /// page or while a render is running.
        /// </summary>
        private void btn_page_next_Click(object sender, EventArgs e)
        {
            page_cur++;
            // page_cur runs from 0 to total_page - 1. With no records total_page is 0, so any step
            // forward is undone here.
            if (page_cur >= total_page)
            {
                page_cur--;
                show_status_m(LocalizationManager.GetString("Record_History_Frm_msg_last_page_lang"), Color.Gray);
                return;
            }
            if (work_status == 1)
            {
                page_cur--;
                show_status_m(LocalizationManager.GetString("Record_History_Frm_msg_generating_chart_lang"), Color.Gray); return;
            }
            change_page_();
        }

        /// <summary>
        /// Rebuilds the current page as it stands, using the current page_size.
        /// </summary>
        private void btn_reflash_Click(object sender, EventArgs e)
        {
            change_page_();
        }

        /// <summary>
        /// Lists each ';'-separated path on its own line; an empty path string shows nothing.
        /// </summary>
        private void btn_files_Click(object sender, EventArgs e)
        {
            if (!UtilParam.PREV_RECORD_FILE_URL.Equals(""))
            {
                string[] nms = UtilParam.PREV_RECORD_FILE_URL.Split(new char[] { ';' });
                string value = "";
                for (int i = 0; i < nms.Length; i++)
                {
                    value += nms[i] + '\n';
                }
                MessageBox.Show(value, LocalizationManager.GetString("Record_History_Frm_msg_file_list_lang"));
            }
        }

        /// <summary>
        /// The designer wires this handler to the point button. It compares the button text with
        /// the localized show and hide strings and updates series 0 up to MAX_CHL_VAL. As in the
        /// other toggle, only the marker border colour changes.
        /// </summary>
        private void btn_set_line_c_Click_1(object sender, EventArgs e)
        {
            try
            {
                string showText = LocalizationManager.GetString("Record_History_Frm_btn_show_point_lang");
                string hideText = LocalizationManager.GetString("Record_History_Frm_btn_hide_point_lang");

                // Any text other than the localized show string, including an older language's
                // text, takes the second branch.
                if (btn_set_line_c.Text == showText)
                {
                    for (int i = 0; i < UtilParam.MAX_CHL_VAL; i++)
                    {
                        chart_rec_show.Series[i].MarkerBorderColor = Color.White;
                        chart_rec_show.Series[i].MarkerBorderWidth = 1;
                        chart_rec_show.Series[i].MarkerSize = 1;
                        chart_rec_show.Series[i].MarkerStyle = MarkerStyle.Circle;
                    }
                    btn_set_line_c.Text = hideText;
                }
                else
                {
                    for (int i = 0; i < UtilParam.MAX_CHL_VAL; i++)
                    {
                        chart_rec_show.Series[i].MarkerBorderColor = UtilParam.COLORSERIES[i];
                        chart_rec_show.Series[i].MarkerBorderWidth = 1;
                        chart_rec_show.Series[i].MarkerSize = 1;
                        chart_rec_show.Series[i].MarkerStyle = MarkerStyle.Circle;
                    }
                    btn_set_line_c.Text = showText;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the X view to the full record count of the shared list, not just the current page,
        /// and hides the scrollbar buttons.
        /// </summary>
        private void btn_all_info_Click(object sender, EventArgs e)
        {
            this.chart_rec_show.ChartAreas[0].AxisX.ScaleView.Size = Record_Show_Frm.temperature_Infos.Count;
            this.chart_rec_show.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.None;
        }
    }
}
