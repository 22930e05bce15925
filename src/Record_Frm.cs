/*
 * A Windows Forms window that shows and records readings for up to 16 channels. The constructor
 * sets a fixed size, centres the window over the main form and fills captions from
 * LocalizationManager. It then subscribes to LanguageChanged, so InitControlTexts runs again
 * whenever the language switches. setTag and setControls resize the layout in proportion to the
 * window: setTag saves each control's original geometry and font size in its Tag, and the resize
 * handler rescales all of them from those saved values. The remaining fields hold state for
 * acquisition threads, per-channel value buffers, the chart and file output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.entity;
using DAM_pro.Tool;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using Label = System.Windows.Forms.Label;

namespace DAM_pro
{
    /// <summary>
    /// 记录界面
    /// </summary>
    public partial class Record_Frm : Form
    {

        /// <summary>
        /// Mouse-drag state: a pressed flag and an offset, kept next to downPoint.
        /// </summary>
        public bool isMouseDown = false;
        public int lastMove = 0;

        /// <summary>
        /// Per-channel control arrays, one slot per channel index 0–15, matching the 16 designer
        /// checkboxes and labels of each kind; the slots stay null until each one is assigned.
        /// </summary>
        private CheckBox[] cb_chl_isshow_list = new CheckBox[16];
        private Label[] lb_chl_title_list = new Label[16];
        private Label[] lb_ch0_v_list = new Label[16];
        private Label[] lb_ch_v_list = new Label[16];

        //Y轴刻度值
        public string unit_str = "V";

        /// <summary>
        /// Y轴最大最小值差
        /// </summary>
        public double rate_y = 10;

        /// <summary>
        /// 是否是普通模式图表
        /// </summary>
        private bool is_common_chart = true;

        /// <summary>
        /// Walks the whole control tree depth-first and stores "width:height:left:top:fontSize" in
        /// each control's Tag. setControls reads these as base values, so this must run on the full
        /// tree before any resize reaches setControls. Calling it after a resize would record
        /// scaled values as the new base.
        /// </summary>
        private void setTag(Control cons) {
            foreach (Control con in cons.Controls) {
                // The font size is written with the current culture and read back with
                // Convert.ToSingle under the same culture, so decimal separators match.
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }

        /// <summary>
        /// X and Y are the form width and height when the Tag values were recorded; Form1_Resize
        /// divides the current size by them to get scale factors.
        /// </summary>
        private float X; 
        private float Y; 
        /// <summary>
        /// Scales every control from its saved base values rather than its current size. Repeated
        /// resizes therefore never build up rounding error. Example: with X = 1029, a form width of
        /// 1543.5 gives newx = 1.5.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e) {
            float newx = this.Width / X; 
            float newy = this.Height / Y; 
            setControls(newx, newy, this); 
        }

        /// <summary>
        /// Applies the scale factors recursively. Width and left use newx; height, top and font
        /// size use newy. Example: Tag "100:20:10:5:9" with newx = 1.5 and newy = 2 gives width
        /// 150, height 40, left 15, top 10 and font size 18. The casts to int truncate, so 150.9
        /// becomes 150.
        /// </summary>
        private void setControls(float newx, float newy, Control cons) {
            foreach (Control con in cons.Controls) {
                // The Tag must hold the five-part string from setTag; any control added after
                // setTag ran has no such Tag, and reading it here fails.
                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                float a = Convert.ToSingle(mytag[0]) * newx;
                con.Width = (int)a;
                a = Convert.ToSingle(mytag[1]) * newy;
                con.Height = (int)(a);
                a = Convert.ToSingle(mytag[2]) * newx;
                con.Left = (int)(a);
                a = Convert.ToSingle(mytag[3]) * newy;
                con.Top = (int)(a);
                Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                // A new Font is built at the scaled size because Font.Size cannot be changed;
                // name, style and unit are kept.
                con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0) {
                    setControls(newx, newy, con);
                }
            }
        }

        /// <summary>
        /// The main form passed to the constructor, kept as a reference after the window has been
        /// centred over it.
        /// </summary>
        PT_Form main_Frm_temp;
        // 进入／退出界面时的模式
        private string model_old_str = "";

        /// <summary>
        /// 初始化多线程
        /// </summary>
        private byte init_thread = 0;

        /// <summary>
        ///点集
        /// </summary>
        List<Point> points = new List<Point>();

        /// <summary>
        /// cnt and cnt_time are counters, and x_val_list holds 1000 ints used as X values.
        /// </summary>
        private int cnt = 0;
        // 温度值列表
        private TemperatureShow temp_temperature_vals = new TemperatureShow();
        // 温度列表
        private List<TemperatureShow> temperatureShows = new List<TemperatureShow>();
        private Thread tt_gettemperature_m;

        /// <summary>
        /// volatile applies only to the array reference, not to its 16 elements. A write to an
        /// element by one thread gets no volatile guarantee for readers on another thread.
        /// </summary>
        public volatile double[] tempr_temperature_vals = new double[16];

        /// <summary>
        /// volatile makes each read of this flag by a worker thread see the latest value set on
        /// another thread.
        /// </summary>
        public volatile bool is_open_get_temp = false;
        /// <summary>
        /// Thread handles for collecting data, starting that collection, saving files and reading
        /// temperatures.
        /// </summary>
        private Thread thread_get_data;
        private Thread thread_start_get_thread;
        private Thread save_file_m_thread;
        private double[] tempr_temperature_vals_save;


        DAM_pro.entity.Data_show data_show;

        /// <summary>
        /// 多电压值数组
        /// </summary>
        private List<double>[] vs_list = new List<double>[16];

        private int[] x_val_list = new int[1000];

        /// <summary>
        /// Public file stream, writer and writer thread used for file output, with sava_row
        /// counting saved rows and real_file_url holding the path actually written.
        /// </summary>
        public System.IO.FileStream fs;
        public System.IO.StreamWriter sr;
        public Thread write_t;

        private int cnt_time = 0;

        // 采集线程存储数值
        public List<Analog_Entoty> analog_Entoties_List = new List<Analog_Entoty>();

        /// <summary>
        /// Millisecond bookkeeping for timing; cur_save_timestap and old_save_timestap mark
        /// file-save intervals, and last_timestap marks the previous sample.
        /// </summary>
        private long last_ms = 0;
        private long ms_counter = 0;
        private int temp_index = 0;
        //文件保存间隔时间戳
        private long cur_save_timestap = 0;
        private long old_save_timestap = 0;
        private long last_timestap = 0;

        //缓存滑动差值
        private long temp_d_value = 0 ;
        // 保存文件行号
        public int sava_row = 0;
        // 实际文件url
        public string real_file_url = "";

        /// <summary>
        /// Counts file creations during saving; err_write counts failed writes.
        /// </summary>
        public int cnt_file_save_create = 0;

        /// <summary>
        /// The point where the mouse was pressed, used with isMouseDown and lastMove.
        /// </summary>
        Point downPoint;

        // 错误写入次数
        private int err_write = 0;

        // 历史最大Y值
        private double history_y_max = 0;
        // 历史最小Y值
        private double history_y_min = 0;

        /// <summary>
        /// One ShowValue array per channel, 0–15. showValues gathers them so a channel can be
        /// reached by index.
        /// </summary>
        private DAM_pro.entity.ShowValue[] showValue0_arr;
        private DAM_pro.entity.ShowValue[] showValue1_arr;
        private DAM_pro.entity.ShowValue[] showValue2_arr;
        private DAM_pro.entity.ShowValue[] showValue3_arr;
        private DAM_pro.entity.ShowValue[] showValue4_arr;
        private DAM_pro.entity.ShowValue[] showValue5_arr;
        private DAM_pro.entity.ShowValue[] showValue6_arr;
        private DAM_pro.entity.ShowValue[] showValue7_arr;
        private DAM_pro.entity.ShowValue[] showValue8_arr;
        private DAM_pro.entity.ShowValue[] showValue9_arr;
        private DAM_pro.entity.ShowValue[] showValue10_arr;
        private DAM_pro.entity.ShowValue[] showValue11_arr;
        private DAM_pro.entity.ShowValue[] showValue12_arr;
        private DAM_pro.entity.ShowValue[] showValue13_arr;
        private DAM_pro.entity.ShowValue[] showValue14_arr;
        private DAM_pro.entity.ShowValue[] showValue15_arr;
        private DAM_pro.entity.ShowValue[][] showValues;

        private Thread thread_timer_temperature_Tick;

        /// <summary>
        /// Construction order matters. InitializeComponent must create the controls before anything
        /// reads them. The size is set before centring because setLocationByMainChange uses
        /// this.Width and this.Height. RefreshUi runs first, and InitControlTexts then overwrites
        /// the captions it sets itself.
        /// </summary>
        public Record_Frm(PT_Form main_Frm)
        {
            InitializeComponent();
            // A fixed size replaces the designer size, so the centring below uses 1029×492.
            this.Size = new Size(1029, 492);
            setLocationByMainChange(main_Frm);
            main_Frm_temp = main_Frm;
            LocalizationManager.RefreshUi(this);
            InitControlTexts();
            // Subscribes to a static event; Record_Frm_FormClosed unsubscribes, so a closed form
            // is not kept referenced by LocalizationManager.
            LocalizationManager.LanguageChanged += OnLanguageChanged;
        }

        /// <summary>
        /// Sets every caption from localization keys and is run again on each language change. The
        /// Save button's text and colour follow UtilParam.SAVE_FILE_STATUS: while saving, the
        /// button shows the stop-save caption in steel blue (70,130,180); otherwise it shows the
        /// save caption in black. Fields that were not localized keep their designer text.
        /// </summary>
        private void InitControlTexts() {
            btn_save.Text = UtilParam.SAVE_FILE_STATUS ? LocalizationManager.GetString("Record_Frm_btn_stop_save_lang") : LocalizationManager.GetString("Record_Frm_btn_save_lang");
            btn_save.ForeColor = UtilParam.SAVE_FILE_STATUS ? Color.FromArgb(70, 130, 180) : Color.Black;
            btn_stop.Text = is_open_get_temp ? LocalizationManager.GetString("Record_Frm_btn_stop_lang") : LocalizationManager.GetString("Record_Frm_btn_start_lang");
            btn_save_set_canel.Text = LocalizationManager.GetString("Record_Frm_btn_cancel_lang");
            btn_save_set_confirm.Text = LocalizationManager.GetString("Record_Frm_btn_confirm_lang");
            lb_unit_unify.Text = LocalizationManager.GetString("Record_Frm_lb_unit_unify_lang");
            // The lb_ch0_v_N labels take keys for channels N+1, because the keys count from 1.
            lb_ch0_v_0.Text = LocalizationManager.GetString("Record_Frm_ch_1_val_lang");
            lb_ch0_v_1.Text = LocalizationManager.GetString("Record_Frm_ch_2_val_lang");
            lb_ch0_v_2.Text = LocalizationManager.GetString("Record_Frm_ch_3_val_lang");
            lb_ch0_v_3.Text = LocalizationManager.GetString("Record_Frm_ch_4_val_lang");
            lb_ch0_v_4.Text = LocalizationManager.GetString("Record_Frm_ch_5_val_lang");
            lb_ch0_v_5.Text = LocalizationManager.GetString("Record_Frm_ch_6_val_lang");
            lb_ch0_v_6.Text = LocalizationManager.GetString("Record_Frm_ch_7_val_lang");
            lb_ch0_v_7.Text = LocalizationManager.GetString("Record_Frm_ch_8_val_lang");
            lb_ch0_v_8.Text = LocalizationManager.GetString("Record_Frm_ch_9_val_lang");
            lb_ch0_v_9.Text = LocalizationManager.GetString("Record_Frm_ch_10_val_lang");
            lb_ch0_v_10.Text = LocalizationManager.GetString("Record_Frm_ch_11_val_lang");
            lb_ch0_v_11.Text = LocalizationManager.GetString("Record_Frm_ch_12_val_lang");
            lb_ch0_v_12.Text = LocalizationManager.GetString("Record_Frm_ch_13_val_lang");
            lb_ch0_v_13.Text = LocalizationManager.GetString("Record_Frm_ch_14_val_lang");
            lb_ch0_v_14.Text = LocalizationManager.GetString("Record_Frm_ch_15_val_lang");
            lb_ch0_v_15.Text = LocalizationManager.GetString("Record_Frm_ch_16_val_lang");
            // The title labels follow the same offset: lb_chl_N_title uses the key for channel
            // N+1.
            lb_chl_0_title.Text = LocalizationManager.GetString("Record_Frm_ch_1_title_lang");
            lb_chl_1_title.Text = LocalizationManager.GetString("Record_Frm_ch_2_title_lang");
            lb_chl_2_title.Text = LocalizationManager.GetString("Record_Frm_ch_3_title_lang");
            lb_chl_3_title.Text = LocalizationManager.GetString("Record_Frm_ch_4_title_lang");
            lb_chl_4_title.Text = LocalizationManager.GetString("Record_Frm_ch_5_title_lang");
            lb_chl_5_title.Text = LocalizationManager.GetString("Record_Frm_ch_6_title_lang");
            lb_chl_6_title.Text = LocalizationManager.GetString("Record_Frm_ch_7_title_lang");
            lb_chl_7_title.Text = LocalizationManager.GetString("Record_Frm_ch_8_title_lang");
            lb_chl_8_title.Text = LocalizationManager.GetString("Record_Frm_ch_9_title_lang");
            lb_chl_9_title.Text = LocalizationManager.GetString("Record_Frm_ch_10_title_lang");
            lb_chl_10_title.Text = LocalizationManager.GetString("Record_Frm_ch_11_title_lang");
            lb_chl_11_title.Text = LocalizationManager.GetString("Record_Frm_ch_12_title_lang");
            lb_chl_12_title.Text = LocalizationManager.GetString("Record_Frm_ch_13_title_lang");
            lb_chl_13_title.Text = LocalizationManager.GetString("Record_Frm_ch_14_title_lang");
            lb_chl_14_title.Text = LocalizationManager.GetString("Record_Frm_ch_15_title_lang");
            lb_chl_15_title.Text = LocalizationManager.GetString("Record_Frm_ch_16_title_lang");
            label2.Text = LocalizationManager.GetString("Record_Frm_label_cur_val_lang");
            lb_delay_val.Text = LocalizationManager.GetString("Record_Frm_label_cmd_delay_lang");
            label12.Text = LocalizationManager.GetString("Record_Frm_label_over_min_lang");
            label15.Text = LocalizationManager.GetString("Record_Frm_label_over_max_lang");
            label16.Text = LocalizationManager.GetString("Record_Frm_label_over_cnt_lang");
            lb_x_point.Text = LocalizationManager.GetString("Record_Frm_label_x_point_lang");
            label34.Text = LocalizationManager.GetString("Record_Frm_label_ch_set_lang");
            label3.Text = LocalizationManager.GetString("Record_Frm_label_save_cnt_lang");
            label4.Text = LocalizationManager.GetString("Record_Frm_label_folder_lang");
            label5.Text = LocalizationManager.GetString("Record_Frm_label_range_lang");
            button3.Text = LocalizationManager.GetString("Record_Frm_btn_view_record_lang");
            btn_record_err_out_desc.Text = LocalizationManager.GetString("Record_Frm_btn_detail_lang");
            cb_chl_all_select.Text = LocalizationManager.GetString("Record_Frm_btn_select_all_lang");
            btn_clear_out_cnt.Text = LocalizationManager.GetString("Record_Frm_btn_clear_lang");
            btn_x_val.Text = LocalizationManager.GetString("Record_Frm_btn_set_lang");
            btn_set_line_c.Text = LocalizationManager.GetString("Record_Frm_btn_show_point_lang");
            p_save_set_title.Text = LocalizationManager.GetString("Record_Frm_title_save_set_lang");
            this.Text = LocalizationManager.GetString("Record_Frm_title_lang");
            if (is_open_get_temp)
            {
                btn_stop.Text = LocalizationManager.GetString("Record_Frm_btn_start_lang");
            } else {
                btn_stop.Text = LocalizationManager.GetString("Record_Frm_btn_stop_lang");
            }
        }

        /// <summary>
        /// Runs InitControlTexts again so every caption shows the newly selected language.
        /// </summary>
        private void OnLanguageChanged(object sender, System.EventArgs e) {
            InitControlTexts();
        }
        /// <summary>
        /// Centres this window over main_Frm, using integer division. Example: main at (100,50)
        /// with size 1200×700 and this window at 1029×492 gives X = 100 + 171/2 = 185 and Y = 50 +
        /// 208/2 = 154. StartPosition must be Manual, or Show ignores the Location set here.
        /// </summary>
        public void setLocationByMainChange(PT_Form main_Frm) {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(main_Frm.Location.X + (main_Frm.Width - this.Width) / 2, main_Frm.Location.Y + (main_Frm.Height - this.Height) / 2);
        }

        /// <summary>
        /// The designer-declared components and controls. They must be assigned by
        /// InitializeComponent before InitControlTexts runs, because InitControlTexts dereferences
        /// them.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Public chart, so code outside the form can reach it.
        /// </summary>
        public Chart chart_show;
        private TextBox txt_timer_time;
        private Label label1;
        private Button btn_save;
        /// <summary>
        /// Two WinForms timers. Their Tick events fire on the UI thread, unlike the Thread fields
        /// above.
        /// </summary>
        private System.Windows.Forms.Timer timer_temperature;
        private Button button3;
        private ColorDialog colorDialog1;
        private Panel p_real_time_show;
        private Label label2;
        private Label lb_ch0_v_7;
        private Label lb_ch0_v_6;
        private Label lb_ch0_v_5;
        private Label lb_ch0_v_4;
        private Label lb_ch0_v_3;
        private Label lb_ch0_v_2;
        private Label lb_ch0_v_1;
        private Label lb_ch0_v_0;
        private Label lb_ch7_v;
        private Label lb_ch6_v;
        private Label lb_ch5_v;
        private Label lb_ch4_v;
        private Label lb_ch3_v;
        private Label lb_ch2_v;
        private Label lb_ch1_v;
        private Label lb_ch0_v;
        private Label lb_delay_val;
        private Label label12;
        private TextBox txt_min_errout_val;
        private Label lb_max_v_unit;
        private Label lb_min_v_unit;
        private Label label15;
        private TextBox txt_max_errout_val;
        private Label label16;
        private Label lb_record_out_cnt;
        private Button btn_record_err_out_desc;
        private Panel p_chl_show_panel;
        private Label lb_chl_7_title;
        private Label lb_chl_6_title;
        private Label lb_chl_5_title;
        private Label lb_chl_4_title;
        private Label lb_chl_3_title;
        private Label lb_chl_2_title;
        private Label lb_chl_1_title;
        private Label lb_chl_0_title;
        private Label label34;
        private Panel p_chl0_temp_val;
        private Panel p_chl1_temp_val;
        private Panel p_chl7_temp_val;
        private Panel p_chl5_temp_val;
        private Panel p_chl6_temp_val;
        private Panel p_chl4_temp_val;
        private Panel p_chl3_temp_val;
        private Panel p_chl2_temp_val;
        private Button btn_clear_out_cnt;
        private CheckBox cb_chl0_isshow;
        private CheckBox cb_chl7_isshow;
        private CheckBox cb_chl6_isshow;
        private CheckBox cb_chl5_isshow;
        private CheckBox cb_chl4_isshow;
        private CheckBox cb_chl3_isshow;
        private CheckBox cb_chl2_isshow;
        private CheckBox cb_chl1_isshow;
        private Label lb_x_point;
        private TextBox txt_x_max_val;
        private Button btn_x_val;
        private Button btn_stop;
        private Button btn_set_line_c;
        private Label lb_ch15_v;
        private Label lb_ch14_v;
        private Label lb_ch13_v;
        private Label lb_ch12_v;
        private Label lb_ch11_v;
        private Label lb_ch10_v;
        private Label lb_ch9_v;
        private Label lb_ch8_v;
        private Label lb_ch0_v_15;
        private Label lb_ch0_v_14;
        private Label lb_ch0_v_13;
        private Label lb_ch0_v_12;
        private Label lb_ch0_v_11;
        private Label lb_ch0_v_10;
        private Label lb_ch0_v_9;
        private Label lb_ch0_v_8;
        private CheckBox cb_chl15_isshow;
        private CheckBox cb_chl14_isshow;
        private CheckBox cb_chl13_isshow;
        private CheckBox cb_chl12_isshow;
        private CheckBox cb_chl11_isshow;
        private CheckBox cb_chl10_isshow;
        private CheckBox cb_chl9_isshow;
        private CheckBox cb_chl8_isshow;
        private Panel p_chl15_temp_val;
        private Panel p_chl13_temp_val;
        private Panel p_chl14_temp_val;
        private Panel p_chl12_temp_val;
        private Panel p_chl11_temp_val;
        private Panel p_chl10_temp_val;
        private Panel p_chl9_temp_val;
        private Panel p_chl8_temp_val;
        private Label lb_chl_15_title;
        private Label lb_chl_14_title;
        private Label lb_chl_13_title;
        private Label lb_chl_12_title;
        private Label lb_chl_11_title;
        private Label lb_chl_10_title;
        private Label lb_chl_9_title;
        private Label lb_chl_8_title;
        private Panel p_set;
        private CheckBox cb_chl_all_select;
        /// <summary>
        /// A generic button and timer alongside the panels of the save-settings dialog: the path
        /// and record-count boxes, confirm and cancel.
        /// </summary>
        private Button button1;
        private System.Windows.Forms.Timer timer1;
        private Panel p_save_set;
        private Panel p_save_set_title_p;
        private Label p_save_set_title;
        private Label lb_btn_close_param_set;
        private TextBox txt_save_set_url;
        private TextBox txt_save_set_record_qty;
        private Label label4;
        private Label label3;
        private Button btn_save_set_canel;
        private Button btn_save_set_confirm;
        private Label label5;
        /// <summary>
        /// The caption label set from Record_Frm_lb_unit_unify_lang in InitControlTexts.
        /// </summary>
        private Label lb_unit_unify;
    }
}
