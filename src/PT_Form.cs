/*
 * Holds the state of a WinForms form that can talk over a SerialPort or over the network. For the
 * network it has a TCP listener socket, a separate socket for data and a UdpClient, each with
 * local and remote endpoints. It also keeps worker Thread references, references to several child
 * forms, and channel-indexed arrays beside the individual controls those arrays can hold.
 * Sixteen-channel sets of controls are declared for input values, analog outputs with mode
 * selectors, PT100 readings and bipolar filter values. Connection, parameter, CAN, auto-upload and
 * debug-log controls come after them. Apart from the few fields given initializers, every
 * reference starts null, so each must be assigned before it is used.
 */
namespace DAM_pro
{
  using System.Collections.Generic;
  using System.Drawing;
  using System.IO.Ports;
  using System.Net;
  using System.Net.Sockets;
  using System.Threading;
  using System.Windows.Forms;
  using DAM_pro.Frm;
  using DAM_pro.Properties;

  public partial class PT_Form : Form
  {
    //**************************通用 modubus-rtu 协议**************
    private SerialPort serialPort;

    /// <summary>
    /// Channel-indexed handle for header labels; sixteen matching labels are declared,
    /// lb_p1_thead_lang through lb_p16_thead_lang. With no initializer the array stays null until
    /// assigned, so any index into it before then throws NullReferenceException.
    /// </summary>
    private Label[] lb_p_thead_arr;

    /// <summary>
    /// Same null-until-assigned pattern for value labels, unit labels and text boxes, each with
    /// sixteen declared counterparts: lb_p1_temperature to lb_p16_temperature, lb_p1_unit to
    /// lb_p16_unit, txt_passage_1_temperature to txt_passage_16_temperature.
    /// </summary>
    private Label[] lb_p_temperature_arr;
    private Label[] lb_p_unit_arr;
    private TextBox[] temperature_arr;
    /// <summary>
    /// Output controls mix numbering bases: cmb_out_mode_sel_1 to _16 start at one, while
    /// txt_angly_out_0 to _15 and p_out_show_0 to _15 start at zero. The declarations group
    /// p_out_show_3 and txt_angly_out_3 with lb_out_chl4_lang and cmb_out_mode_sel_4, so the
    /// one-based name for a channel sits one number higher when filling these arrays by index.
    /// </summary>
    private ComboBox[] cmb_out_mode_sel_arr;
    private TextBox[] txt_angly_out_arr;
    private Panel[] p_out_show_arr;

    /// <summary>
    /// pt_100_show_chl0 to chl15 are zero-based while txt_chl_1_pt100_val to txt_chl_16_pt100_val
    /// are one-based. The declarations group pt_100_show_chl3 with txt_chl_4_pt100_val, the same
    /// shift by one seen in the output controls.
    /// </summary>
    private Panel[] pt_100_show_chl_arr;
    private TextBox[] txt_chl_pt100_val_arr;

    /// <summary>
    /// p_bipolar_filter_ and txt_bipolar_filter_val_ both run from 0 to 15 and line up index for
    /// index; their captions lb_filter_ch1_lang to lb_filter_ch16_lang are one-based.
    /// </summary>
    private Panel[] p_bipolar_filter_arr;
    private TextBox[] txt_bipolar_filter_val_arr;

    /// <summary>
    /// Null until a Thread is assigned; the field keeps the thread reachable after the method that
    /// created it returns.
    /// </summary>
    private Thread thread_dis_con_client;
    /// <summary>
    /// Fully qualified even though DAM_pro.Frm is imported, so it names the same type either way;
    /// null until an instance is assigned.
    /// </summary>
    private DAM_pro.Frm.ComConSetFrm comConSetFrm;

    /// <summary>
    /// In .NET a listening Socket only accepts connections, and Accept returns a new connected
    /// Socket; that is why a second Socket field exists for Send and Receive.
    /// </summary>
    private Socket socketTcpServer;   // 用于 TCP 监听
    private Socket socketTalker;      // 收发数据的Socket
    /// <summary>
    /// UdpClient is connectionless: Send needs a destination endpoint unless Connect was called
    /// first, and Receive reports the sender through a ref IPEndPoint argument.
    /// </summary>
    private UdpClient socketUdpClient;// 用于 UDP 通讯
    /// <summary>
    /// An IPEndPoint pairs an IPAddress with a port from 0 to 65535; both endpoint fields start
    /// null.
    /// </summary>
    private IPEndPoint localEndPoint; // 本机信息
    private IPEndPoint remoteEndPoint;// 目标计算机信息

    /// <summary>
    /// Socket 监听线程
    /// </summary>
    private Thread listenerTh;

    /// <summary>
    /// Created when the form is constructed, so it is non-null from the start and begins with zero
    /// elements.
    /// </summary>
    private List<double> sineWave = new List<double>();

    /// <summary>
    /// Public, so code outside the form can read or replace it; null until a Thread is assigned.
    /// </summary>
    public Thread get_by_my_thread = null;
    /// <summary>
    /// Private, and likewise null until assigned.
    /// </summary>
    private Thread rev_by_my = null;

    /// <summary>
    /// Eight bytes set inline. As an instance field each form gets its own array, and since the
    /// field is not readonly, both the reference and its elements can change later.
    /// </summary>
    private byte[] back_arr_Read_Many_Input = new byte[8] { 0x11, 0x76, 0x00, 0x01, 0x00, 0x05, 0x00, 0x00 };

    /// <summary>
    /// A const is folded into each use as a long, so divisions by it stay in 64-bit integer
    /// arithmetic and truncate. Example: 2505 ticks / 10 gives 250, not 250.5.
    /// </summary>
    private const long Stopwatch_TicksPerMicrosecond = 10;
    /// <summary>
    /// Two-byte buffer created zeroed, sized to hold a 16-bit value split into two bytes.
    /// </summary>
    private byte[] crc_value_arr_ = new byte[2] { 0, 0 };

    /// <summary>
    /// Public and explicitly 0, the same value an int field gets by default.
    /// </summary>
    public int get_by_my_status = 0;
    /// <summary>
    /// Child-form references start null, and a null test shows whether an instance was ever made. A
    /// modeless form that is closed is disposed but stays referenced here, so IsDisposed, not null,
    /// reveals that state.
    /// </summary>
    private Record_Frm record_Frm = null;
    private Show_Get_Debug_Rec_Frm show_Get_Debug_Rec_Frm = null;
    private Bipolar_Filter_Frm bipolar_Filter_Frm = null;

    /// <summary>
    /// Point is a value type, so this field always holds a value; Point.Empty is (0,0), the same
    /// value as a real point at the origin.
    /// </summary>
    private Point downPoint = System.Drawing.Point.Empty;

    private AutoUpload_Frm autoUpload_Frm=null;
    private CustomLabel_Set_Frm customLabel_Set_Frm = null;
    private OtherFrm otherFrm = null;
    private Tcouple_Frm tcouple_Frm = null;

    /// <summary>
    /// Control fields from here on have no initializer and stay null until the controls are created
    /// and assigned; touching one before then throws.
    /// </summary>
    private Panel p_temperature_get;
    /// <summary>
    /// The TabPages declared for this form are Analog_Qty_Collection_lang, tab_page_analog_out_lang
    /// and tab_page_pt100_show_lang. A TabPage shows only after it is added to the TabControl's
    /// TabPages collection.
    /// </summary>
    private TabControl tabControl1;
    private TabPage Analog_Qty_Collection_lang;
    private GroupBox passage_1_gb;
    private Label lb_p1_thead_lang;
    private TextBox txt_passage_1_temperature;
    private Label lb_p1_temperature;
    private Panel p_temperature_second;
    private Label lb_delay_lang;
    private Label lb_delay_unit;
    private TextBox txt_auto_read_proqty_time;
    private Panel p_param_set;
    /// <summary>
    /// com_baudrate_set, cm_stopbit_set, cm_databit_set and cm_p_set are distinct controls from
    /// com_baudrate_show, comStopBits, comDataBits and comParityBits below, so a value read from
    /// one group says nothing about the other.
    /// </summary>
    private ComboBox com_baudrate_set;
    private Button update_baudrate_btn_lang;
    private TextBox tx_slave_set;
    private ComboBox cm_stopbit_set;
    private Label lb_parrity_set_lang;
    private Button btn_reset_lang;
    private ComboBox cm_databit_set;
    private Button btn_factory_lang;
    private Label lb_databits_set_lang;
    private ComboBox cm_p_set;
    private Label lb_stopbits_set_lang;
    private Label lb_addr_set_lang;
    private Label lb_baud_set_lang;
    private Panel pn_infoshow;
    private Button read_dev_btn_lang;
    private GroupBox gb_dev_info_lang;
    private TextBox txt_series;
    private Label lb_model_lang;
    private TextBox tb_firm_modelnumber;
    private Label lb_boot_ver_lang;
    private Panel p_con_info;
    private Label lb_com_lang;
    private ComboBox com_baudrate_show;
    private ComboBox comStopBits;
    private Label lb_databits_lang;
    private ComboBox comDataBits;
    private Label lb_stopbits_lang;
    private ComboBox comParityBits;
    private Label lb_paririty_lang;
    private TextBox txt_slave;
    private Label lb_baudrate_lang;
    private Label lb_addr_lang;
    /// <summary>
    /// SerialPort.Open throws UnauthorizedAccessException when another process holds the named port
    /// and IOException when the name is invalid, so a stale port choice surfaces only at open time.
    /// </summary>
    private ComboBox cm_serialport;
    private Button btn_con;
    private Panel set_p;
    private Label lb_p1_unit;
    private Label lb_p8_thead_lang;
    private Label lb_p7_thead_lang;
    private Label lb_p6_thead_lang;
    private Label lb_p5_thead_lang;
    private Label lb_p4_thead_lang;
    private Label lb_p3_thead_lang;
    private Label lb_p2_thead_lang;
    private TextBox txt_passage_8_temperature;
    private Label lb_p8_unit;
    private TextBox txt_passage_7_temperature;
    private Label lb_p7_unit;
    private TextBox txt_passage_6_temperature;
    private Label lb_p6_unit;
    private TextBox txt_passage_5_temperature;
    private Label lb_p5_unit;
    private TextBox txt_passage_4_temperature;
    private Label lb_p8_temperature;
    private Label lb_p4_unit;
    private Label lb_p7_temperature;
    private TextBox txt_passage_3_temperature;
    private Label lb_p6_temperature;
    private Label lb_p3_unit;
    private Label lb_p5_temperature;
    private TextBox txt_passage_2_temperature;
    private Label lb_p4_temperature;
    private Label lb_p2_unit;
    private Label lb_p3_temperature;
    private Label lb_p2_temperature;
    private Label lb_status;
    private Panel p_temperature_get_outside;
    private TextBox tb_status;
    private MenuStrip menuStrip_header;
    private ToolStripMenuItem tsm_upg_lang;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem tsm_show_black_set;
    private ToolStripMenuItem tsm_tool_lang;
    private ToolStripMenuItem languageToolStripMenuItem;
    private ToolStripMenuItem tsm_lang_sim_cn_lang;
    private ToolStripMenuItem tsm_lang_en_lang;
    private ToolStripMenuItem tsm_help_lang;
    private ToolStripMenuItem tsm_about_lang;
    private ToolStripMenuItem tsm_url_website_lang;
    private ToolStripMenuItem tsm_use_manaul_lang;
    private GroupBox gb_param_set_lang;
    private GroupBox gb_debug_rec_lang;
    private RichTextBox rt_debug_rec;
    private Button btn_clear_debug_rec_lang;
    private ToolStripMenuItem tsm_show_default_set;
    private Label lb_auto_upload_unit;
    private TextBox txt_auto_upload;
    private Label lb_auto_upload_set_lang;
    private CheckBox cb_can_is_cust_baud_lang;
    private Button btn_can_paste_lang;
    private Button btn_cal_lang;
    private TextBox txt_baud_custom_val;
    private ComboBox cmb_data_baud;
    private Label lb_can_data_baud_lang;
    private ComboBox cmb_arb_baud;
    private Label lb_can_arb_baud_lang;
    private TextBox txt_soft_ver;
    private Label lb_soft_ver_lang;
    private TextBox txt_serinum;
    private Label lb_serinum_lang;
    private Button btn_test;
    private Panel p_can_set;
    private CheckBox cb_show_get_t_lang;
    private Panel p_con_info_inner;
    private Button btn_save_rec_lang;
    private Panel panel1;
    private PictureBox pictureBox_reflash;
    private Label lb_p16_thead_lang;
    private Label lb_p15_thead_lang;
    private Label lb_p14_thead_lang;
    private Label lb_p13_thead_lang;
    private Label lb_p12_thead_lang;
    private Label lb_p11_thead_lang;
    private Label lb_p10_thead_lang;
    private Label lb_p9_thead_lang;
    private TextBox txt_passage_16_temperature;
    private Label lb_p16_unit;
    private TextBox txt_passage_15_temperature;
    private Label lb_p15_unit;
    private TextBox txt_passage_14_temperature;
    private Label lb_p14_unit;
    private TextBox txt_passage_13_temperature;
    private Label lb_p13_unit;
    private TextBox txt_passage_12_temperature;
    private Label lb_p16_temperature;
    private Label lb_p12_unit;
    private Label lb_p15_temperature;
    private TextBox txt_passage_11_temperature;
    private Label lb_p14_temperature;
    private Label lb_p11_unit;
    private Label lb_p13_temperature;
    private TextBox txt_passage_10_temperature;
    private Label lb_p12_temperature;
    private Label lb_p10_unit;
    private Label lb_p11_temperature;
    private TextBox txt_passage_9_temperature;
    private Label lb_p10_temperature;
    private Label lb_p9_unit;
    private Label lb_p9_temperature;
    /// <summary>
    /// Declared as a ComboBox despite the txt prefix, so its value comes from SelectedItem,
    /// SelectedIndex or Text rather than TextBox members.
    /// </summary>
    private ComboBox txt_auto_upload_type;
    private TextBox txt_auto_upload_cnt;
    private TextBox txt_auto_upload_start_addr;
    private Label lb_upload_type_lang;
    private Label lb_upload_chl_qty_lang;
    private Label lb_upload_chl_startAddr_lang;
    private GroupBox gb_auto_param_set_lang;
    private GroupBox gb_set_param_uart_lang;
    private GroupBox gb_set_param_can_lang;
    /// <summary>
    /// Fully qualified because both System.Threading and System.Windows.Forms are imported and both
    /// define Timer. This one raises Tick on the UI thread, so its handler can touch controls
    /// directly.
    /// </summary>
    private System.Windows.Forms.Timer timer_show_analog;
    private TabPage tab_page_analog_out_lang;
    private Panel p_out_show_0;
    private TextBox txt_angly_out_0;
    private Label lb_out_chl1_lang;
    private Button btn_set_out_lang;
    private Panel p_angly_out_0;
    private Panel panel3;
    private Panel p_dev_info;
    private Label lb_out_non_exsit;
    private Label lb_input_non_exsit;
    private TextBox txt_Focus;
    private ComboBox cmb_out_mode_sel_1;
    private Panel p_out_show_3;
    private TextBox txt_angly_out_3;
    private Label lb_out_chl4_lang;
    private ComboBox cmb_out_mode_sel_4;
    private Panel p_out_show_2;
    private TextBox txt_angly_out_2;
    private Label lb_out_chl3_lang;
    private ComboBox cmb_out_mode_sel_3;
    private Panel p_out_show_1;
    private TextBox txt_angly_out_1;
    private Label lb_out_chl2_lang;
    private ComboBox cmb_out_mode_sel_2;
    private Panel p_angly_out_3;
    private Panel p_out_show_15;
    private TextBox txt_angly_out_15;
    private Label lb_out_chl16_lang;
    private ComboBox cmb_out_mode_sel_16;
    private Panel p_out_show_14;
    private TextBox txt_angly_out_14;
    private Label lb_out_chl15_lang;
    private ComboBox cmb_out_mode_sel_15;
    private Panel p_out_show_13;
    private TextBox txt_angly_out_13;
    private Label lb_out_chl14_lang;
    private ComboBox cmb_out_mode_sel_14;
    private Panel p_out_show_12;
    private TextBox txt_angly_out_12;
    private Label lb_out_chl13_lang;
    private ComboBox cmb_out_mode_sel_13;
    private Panel p_angly_out_2;
    private Panel p_out_show_11;
    private TextBox txt_angly_out_11;
    private Label lb_out_chl12_lang;
    private ComboBox cmb_out_mode_sel_12;
    private Panel p_out_show_10;
    private TextBox txt_angly_out_10;
    private Label lb_out_chl11_lang;
    private ComboBox cmb_out_mode_sel_11;
    private Panel p_out_show_9;
    private TextBox txt_angly_out_9;
    private Label lb_out_chl10_lang;
    private ComboBox cmb_out_mode_sel_10;
    private Panel p_out_show_8;
    private TextBox txt_angly_out_8;
    private Label lb_out_chl9_lang;
    private ComboBox cmb_out_mode_sel_9;
    private Panel p_angly_out_1;
    private Panel p_out_show_7;
    private TextBox txt_angly_out_7;
    private Label lb_out_chl8_lang;
    private ComboBox cmb_out_mode_sel_8;
    private Panel p_out_show_6;
    private TextBox txt_angly_out_6;
    private Label lb_out_chl7_lang;
    private ComboBox cmb_out_mode_sel_7;
    private Panel p_out_show_5;
    private TextBox txt_angly_out_5;
    private Label lb_out_chl6_lang;
    private ComboBox cmb_out_mode_sel_6;
    private Panel p_out_show_4;
    private TextBox txt_angly_out_4;
    private Label lb_out_chl5_lang;
    private ComboBox cmb_out_mode_sel_5;
    private Label lb_out_mode_sel_set_0;
    private Label lb_out_mode_sel_set_3;
    private Label lb_out_mode_sel_set_2;
    private Label lb_out_mode_sel_set_1;
    private Label lb_out_mode_sel_set_15;
    private Label lb_out_mode_sel_set_12;
    private Label lb_out_mode_sel_set_13;
    private Label lb_out_mode_sel_set_14;
    private Label lb_out_mode_sel_set_11;
    private Label lb_out_mode_sel_set_8;
    private Label lb_out_mode_sel_set_10;
    private Label lb_out_mode_sel_set_9;
    private Label lb_out_mode_sel_set_7;
    private Label lb_out_mode_sel_set_6;
    private Label lb_out_mode_sel_set_5;
    private Label lb_out_mode_sel_set_4;
    /// <summary>
    /// A second WinForms timer with its own Interval and Enabled state, so it can run at a
    /// different rate from timer_show_analog or be stopped alone.
    /// </summary>
    private System.Windows.Forms.Timer timer_show_debug;
    private Button btn_show_get_t_lang;
    private Panel p_auto_param_set;
    private TabPage tab_page_pt100_show_lang;
    private GroupBox groupBox2;
    private Label lb_pt100_chl1_lang;
    private TextBox txt_chl_1_pt100_val;
    private Label label67;
    private Label lb_pt100_t1;
    private Panel pt_100_show_chl3;
    private Label lb_pt100_chl4_lang;
    private TextBox txt_chl_4_pt100_val;
    private Label label27;
    private Label lb_pt100_t4;
    private Panel pt_100_show_chl2;
    private Label lb_pt100_chl3_lang;
    private TextBox txt_chl_3_pt100_val;
    private Label label24;
    private Label lb_pt100_t3;
    private Panel pt_100_show_chl1;
    private Label lb_pt100_chl2_lang;
    private TextBox txt_chl_2_pt100_val;
    private Label label21;
    private Label lb_pt100_t2;
    private Panel pt_100_show_chl0;
    private Panel pt_100_show_chl15;
    private Label lb_pt100_chl16_lang;
    private TextBox txt_chl_16_pt100_val;
    private Label label64;
    private Label lb_pt100_t16;
    private Panel pt_100_show_chl11;
    private Label lb_pt100_chl12_lang;
    private TextBox txt_chl_12_pt100_val;
    private Label label52;
    private Label lb_pt100_t12;
    private Panel pt_100_show_chl7;
    private Label lb_pt100_chl8_lang;
    private TextBox txt_chl_8_pt100_val;
    private Label label40;
    private Label lb_pt100_t8;
    private Panel pt_100_show_chl14;
    private Label lb_pt100_chl15_lang;
    private TextBox txt_chl_15_pt100_val;
    private Label label61;
    private Label lb_pt100_t15;
    private Panel pt_100_show_chl10;
    private Label lb_pt100_chl11_lang;
    private TextBox txt_chl_11_pt100_val;
    private Label label49;
    private Label lb_pt100_t11;
    private Panel pt_100_show_chl6;
    private Label lb_pt100_chl7_lang;
    private TextBox txt_chl_7_pt100_val;
    private Label label37;
    private Label lb_pt100_t7;
    private Panel pt_100_show_chl13;
    private Label lb_pt100_chl14_lang;
    private TextBox txt_chl_14_pt100_val;
    private Label label58;
    private Label lb_pt100_t14;
    private Panel pt_100_show_chl9;
    private Label lb_pt100_chl10_lang;
    private TextBox txt_chl_10_pt100_val;
    private Label label46;
    private Label lb_pt100_t10;
    private Panel pt_100_show_chl5;
    private Label lb_pt100_chl6_lang;
    private TextBox txt_chl_6_pt100_val;
    private Label label33;
    private Label lb_pt100_t6;
    private Panel pt_100_show_chl12;
    private Label lb_pt100_chl13_lang;
    private TextBox txt_chl_13_pt100_val;
    private Label label55;
    private Label lb_pt100_t13;
    private Panel pt_100_show_chl8;
    private Label lb_pt100_chl9_lang;
    private TextBox txt_chl_9_pt100_val;
    private Label label43;
    private Label lb_pt100_t9;
    private Panel pt_100_show_chl4;
    private Label lb_pt100_chl5_lang;
    private TextBox txt_chl_5_pt100_val;
    private Label label30;
    private Label lb_pt100_t5;
    private Label lb_pt100_non_exsit;
    /// <summary>
    /// A separate field from tsm_upg_lang; the two names differ only by the doubled underscore.
    /// </summary>
    private ToolStripMenuItem tsm_upg__lang;
    private Panel panel2;
    private Panel p_bipolar_filter_0;
    private TextBox txt_bipolar_filter_val_0;
    private Label lb_filter_ch1_lang;
    /// <summary>
    /// Declared as a Label despite the btn prefix; a Label cannot take focus, so it reacts only
    /// through mouse events such as Click, not keyboard activation.
    /// </summary>
    private Label btn_bipolar_filter_val_0;
    private Panel p_bipolar_filter_3;
    private Label lb_filter_ch4_lang;
    private TextBox txt_bipolar_filter_val_3;
    private Label btn_bipolar_filter_val_3;
    private Panel p_bipolar_filter_2;
    private TextBox txt_bipolar_filter_val_2;
    private Label lb_filter_ch3_lang;
    private Label btn_bipolar_filter_val_2;
    private Panel p_bipolar_filter_1;
    private TextBox txt_bipolar_filter_val_1;
    private Label lb_filter_ch2_lang;
    private Label btn_bipolar_filter_val_1;
    private Label lb_filter_ch1_a;
    private Label lb_filter_ch4_a;
    private Label lb_filter_ch3_a;
    private Label lb_filter_ch2_a;
    private Panel panel19;
    private Panel p_bipolar_filter_12;
    private Label lb_filter_ch13_a;
    private TextBox txt_bipolar_filter_val_12;
    private Label lb_filter_ch13_lang;
    private Label btn_bipolar_filter_val_12;
    private Panel p_bipolar_filter_15;
    private Label lb_filter_ch16_a;
    private Label lb_filter_ch16_lang;
    private TextBox txt_bipolar_filter_val_15;
    private Label btn_bipolar_filter_val_15;
    private Panel p_bipolar_filter_14;
    private Label lb_filter_ch15_a;
    private TextBox txt_bipolar_filter_val_14;
    private Label lb_filter_ch15_lang;
    private Label btn_bipolar_filter_val_14;
    private Panel p_bipolar_filter_13;
    private Label lb_filter_ch14_a;
    private TextBox txt_bipolar_filter_val_13;
    private Label lb_filter_ch14_lang;
    private Label btn_bipolar_filter_val_13;
    private Panel panel14;
    private Panel p_bipolar_filter_8;
    private Label lb_filter_ch9_a;
    private TextBox txt_bipolar_filter_val_8;
    private Label lb_filter_ch9_lang;
    private Label btn_bipolar_filter_val_8;
    private Panel p_bipolar_filter_11;
    private Label lb_filter_ch12_a;
    private Label lb_filter_ch12_lang;
    private TextBox txt_bipolar_filter_val_11;
    private Label btn_bipolar_filter_val_11;
    private Panel p_bipolar_filter_10;
    private Label lb_filter_ch11_a;
    private TextBox txt_bipolar_filter_val_10;
    private Label lb_filter_ch11_lang;
    private Label btn_bipolar_filter_val_10;
    private Panel p_bipolar_filter_9;
    private Label lb_filter_ch10_a;
    private TextBox txt_bipolar_filter_val_9;
    private Label lb_filter_ch10_lang;
    private Label btn_bipolar_filter_val_9;
    private Panel panel9;
    private Panel p_bipolar_filter_4;
    private Label lb_filter_ch5_a;
    private TextBox txt_bipolar_filter_val_4;
    private Label lb_filter_ch5_lang;
    private Label btn_bipolar_filter_val_4;
    private Panel p_bipolar_filter_7;
    private Label lb_filter_ch8_a;
    private Label lb_filter_ch8_lang;
    private TextBox txt_bipolar_filter_val_7;
    private Label btn_bipolar_filter_val_7;
    private Panel p_bipolar_filter_6;
    private Label lb_filter_ch7_a;
    private TextBox txt_bipolar_filter_val_6;
    private Label lb_filter_ch7_lang;
    private Label btn_bipolar_filter_val_6;
    private Panel p_bipolar_filter_5;
    private Label lb_filter_ch6_a;
    private TextBox txt_bipolar_filter_val_5;
    private Label lb_filter_ch6_lang;
    private Label btn_bipolar_filter_val_5;
    private Button btn_bipolar_all_set_lang;
    private Label lb_filter_note_lang;
    private Panel p_bipolar_all_val_set;
    private GroupBox gb_mode2;
    private Button btn_bipolar_param_set_lang;
    private Panel p_bipolar_filter_set;
    private Panel p_bipolar_filter_set_p;
    /// <summary>
    /// Also a Label, so it closes or toggles nothing by keyboard; only its mouse events can act on
    /// it.
    /// </summary>
    private Label lb_btn_close_param_set;
    private Label p_bipolar_filter_set_title_lang;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private PictureBox pictureBox3;
    private Label label73;
    private Label label71;
    private Label label69;
    private Label label75;
    private Label label82;
    /// <summary>
    /// lb_filter_set_about_ and lb_filter_set_about_lang are two fields, as are
    /// lb_filter_set_about2_ and lb_filter_set_about2_lang; only the trailing suffix tells them
    /// apart.
    /// </summary>
    private Label lb_filter_set_about_;
    private Label lb_filter_set_about_lang;
    private TextBox textBox1;
    private Label label85;
    private Label lb_filter_set_about2_;
    private Label lb_filter_set_about2_lang;
    private Button btn_net_get_data;
    private ComboBox cmb_commu_type;
    private Label lb_con_type_lang;
    private Panel p_net_con;
    private Panel panel7;
    private Panel p_con_addr;
    private Label lb_net_work_type_lang;
    private ComboBox com_net_con_type;
    private Label lb_not_local_addr_lang;
    private ComboBox com_net_local_addr;
    private Label lb_net_local_pc_lang;
    /// <summary>
    /// Port text boxes hold text only. Building an IPEndPoint needs parsing to a number in 0 to
    /// 65535; outside that range its constructor throws ArgumentOutOfRangeException, and
    /// non-numeric text fails at parse time.
    /// </summary>
    private TextBox txt_net_local_port;
    private Label lb_remote_title_lang;
    private ComboBox com_net_remote_addr;
    private Label lb_net_type_desc_lang;
    private ComboBox com_net_mode;
    private Label lb_net_client_lang;
    private ComboBox com_net_client;
    private Panel p_tcp_con_type;
    private Panel p_net_client;
    private Button btn_open_net_ctr;
    private CheckBox cb_enable_con_lang;
    /// <summary>
    /// RadioButtons that share a parent container uncheck each other automatically, so checking one
    /// of these two clears the other only when both sit in the same container.
    /// </summary>
    private RadioButton rb_commu_type_uart_lang;
    private RadioButton rb_commu_type_net_lang;
    private TextBox txt_net_remote_port;
    private Label lb_con_dev_port_lang;
    private Panel p_remote_info_set;
    private Panel p_local_info_set;
    private TextBox txt_can_auto_upload;
    private Label lb_auto_jg_ms;
    private Label lb_can_upload_inteval_lang;
    private Label lb_upload_type_about;
    private Label lb_upload_chl_qty_about;
    private Label lb_upload_chl_startAddr_about;
    private Label lb_auto_jg_ms_a;
    private Label lb_auto_upload_set_about;
    private Label lb_autoUpload_about_lang;
    private Panel p_autoupload_about;
    private Label lb_autoupload_text;
    private PictureBox pictureBox4;
    private Label lb_autoupload_title;
    private Panel p_mask;
    private Panel p_net_dev_addr;
    private TextBox txt_net_dev_addr;
    private Label lb_net_dev_addr_lang;
    private Button btn_out_min_val_set;
    private Panel p_out_min_val;
    private TextBox txt_out_min_val;
    private Label lb_20ma_out_minval_lang;
    private Label label122;
    private Label label123;
    private Label lb_20_ma_min_val_set_about;
    private ToolStripMenuItem ai_get_freq_lang;
    private ToolStripMenuItem tsm_pola_get_ctr_lang;
    private Label lb_get_type_lang;
    private ComboBox cmb_getMethod;
    private Button btn_get_ctr_lang;
    private Button btn_ai_get_hz_lang;
    /// <summary>
    /// Distinct from tsm_change_v_set_lang on the next line; the names differ only by one
    /// underscore.
    /// </summary>
    private ToolStripMenuItem tsm_change_v_set__lang;
    private ToolStripMenuItem tsm_change_v_set_lang;
    private ToolStripMenuItem tsm_comConSetFrm_lang;
    private Panel print_panel;
    private Button btn_print_tag;
    private Button btn_neutral_print;
    private Button btn_remove_cloud;
    /// <summary>
    /// Another set of CAN option selectors, apart from the CAN baud controls above. Each ComboBox
    /// reports SelectedIndex -1 until an item is chosen or set in code, so reads must handle that
    /// case.
    /// </summary>
    private Label lb_can_ff_lang;
    private ComboBox cmb_ff;
    private Label lb_can_brs_lang;
    private Label lb_can_type_lang;
    private ComboBox cmb_can_type;
    private ComboBox cmb_can_brs;
    private Button button1;
    private Button btn_tcouple_operate_lang;
    private Button button2;
  }
}
