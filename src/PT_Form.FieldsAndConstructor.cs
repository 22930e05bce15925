/*
 * Sets up the main window's state and then loads saved settings into it. It first fills the
 * serial-port and baud-rate pickers. It then gathers each kind of per-channel control into a
 * sixteen-slot array so a channel can be reached by index. Settings come from four text files in
 * one folder, and every line is split at its first colon into the shared map dictionary. A missing
 * file is created empty and marks the run as first-time. The dictionary is then applied to
 * controls and to static UtilParam values, defaults replace the timing values when any file was
 * missing, and finally the CAN controls are disabled and the communication radio buttons are
 * synced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using System.IO.Compression;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;
using DAM_pro.Frm;
using DAM_pro.Service;
using DAM_pro.Tool;
using DAM_pro.Tool.PrecisionTimer;

namespace DAM_pro
{
    /// <summary>
    /// DAM 主窗体。
    /// </summary>
    public partial class PT_Form : Form
    {
        /// <summary>
        /// Arbitration and data baud tables used to build the two CAN baud pickers in the
        /// constructor. Each entry is paired by index with the entry at the same position in
        /// ARB_BAUD_INT_SMP_ARR or DATA_BAUD_INT_SMP_ARR.
        /// </summary>
        int[] arb_int = UtilParam.ARB_BAUD_INT_ARR;
        int[] data_int = UtilParam.DATA_BAUD_INT_ARR;

        MB_BOARD_CFG_Type mB_BOARD_CFG_Type = new MB_BOARD_CFG_Type();
        MB_BOARD_CFG_Type_PT100 mB_BOARD_CFG_Type_PT100 = new MB_BOARD_CFG_Type_PT100();

        long currentTimestamp_cnt = 0; //定义变量存储当前时间戳
        long currentTimestamp_cur = 0; //定义变量存储当前时间戳

        /// <summary>
        /// Shared key/value store filled from all four settings files in the constructor. Entries
        /// go in with Add, so a key that appears twice, in one file or across files, throws. That
        /// ends the reading of the file where the repeat occurs, and the lines read before it are
        /// kept.
        /// </summary>
        Dictionary<string, string> map = new Dictionary<string, string>();

        PrintService printService = new PrintService();

        Socket[] sockets_server = new Socket[99];
        int count_socket_server = 0;


        bool is_wait_accept = true;
        int[] filterChALabelsOriginalX = null;

        private int init_size_window = 0;
        private int init_size_window_height = 0;

        DAM_pro.Tool.PrecisionTimer.Timer mTimer = null;

        int usb_recv_len = 0;
        int usb_recv_index = 0;
        /// <summary>
        /// Two byte buffers sized by separate UtilParam limits, USB_RECV_FRAME_MAX_LEN and
        /// USB_RECV_FRAME_MAX_LEN_ONCE. Both are allocated once with the form and start
        /// zero-filled.
        /// </summary>
        byte[] usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];
        byte[] usb_recv_frame_temp = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN_ONCE];
        int thread_usb_cnt = 0;
        /// <summary>
        /// Declared volatile so that a write from one thread is seen by reads on another thread
        /// without a cached value getting in the way; both flags start false.
        /// </summary>
        volatile bool thread_usb_recv_run_status = false;
        volatile bool thread_usb_recv_status = false;

        Stopwatch stopwatch = new Stopwatch();
        byte[] send_data_ = new byte[8];

        int location_x = -1;
        int location_x_old = -1;
        double ptr = 0;
        int dir = 0;
        double prev_data = 0;
        double prev_data2 = -500;
        int point_i = 0;

        List<string> debuglist = new List<string>();
        byte[] v_byte_arr = new byte[2];
        byte[] dmBytes = new byte[4];
        int ptr_test = 0;
        int write_index = 0;
        int wait_thread_get = 0;
        int timer_show_analog_cnt = 0;
        int check_screen_change = 0;
        int delay_clear = 1000;
        List<string> show_debug_list = new List<string>();
        string old_con_addr = "";
        int test_cnt = 0;

        private IContainer components = null;

        /// <summary>
        /// The order of steps matters. Designer controls must exist before anything here touches
        /// them, so InitializeComponent runs first. All later setup sits inside one try, so an
        /// exception in any step skips every step after it until the catch. The label, size and
        /// radio-button steps after that catch still run.
        /// </summary>
        public PT_Form()
        {
            InitializeComponent();
            DoubleBuffered = true;      //设置双缓存，防止闪屏
            SetDoubleBuffered(this);
            try
            {
                comConSetFrm = new ComConSetFrm(this);
                Text = Text + UtilParam.VER;

                // GetPortNames returns the port names currently registered on the machine, and
                // there may be none. The same array is used again further down to check whether a
                // saved port still exists.
                string[] ports = SerialPort.GetPortNames();
                foreach (var port in ports)
                {
                    cm_serialport.Items.Add(port);
                }
                // With no ports the picker text is cleared. Otherwise the first port is
                // preselected, and a saved port may replace it when the settings are applied.
                if(ports.Length==0)
                {
                    cm_serialport.Text = "";
                }
                else
                {
                    //打开窗口时判断是否有串口，如果有帮默认选择第一个串口
                    if (cm_serialport.Items.Count > 0)
                    {
                        cm_serialport.SelectedIndex = 0;
                    }
                }

                // The show and set baud pickers each get their own list instance. Controls on one
                // form bound to the same list share a CurrencyManager, so a single shared list
                // would make choosing a rate in one box move the other box too.
                IList<string> dataSource = new List<string>();
                for (int i = 0; i < UtilParam.BAUD_INT.Length; i++)
                {
                    dataSource.Add($"{UtilParam.BAUD_INT[i]}");
                }
                com_baudrate_show.DataSource = dataSource;
                // Setting Text selects the matching entry when 9600 is in BAUD_INT. It is only a
                // starting value, and a saved rate replaces it if the core settings load succeeds.
                com_baudrate_show.Text = "9600";


                IList<string> dataSource_set = new List<string>();
                for (int i = 0; i < UtilParam.BAUD_INT.Length; i++)
                {
                    dataSource_set.Add($"{UtilParam.BAUD_INT[i]}");
                }
                com_baudrate_set.DataSource = dataSource_set;

                
                IList<string> arb_dataSource_set = new List<string>();
                for (int i = 0; i < arb_int.Length; i++)
                {
                    // Each label shows the rate and its paired entry, so a rate of 500 gives a
                    // label that starts with "500kbps " followed by the entry at the same index.
                    // ARB_BAUD_INT_SMP_ARR must be at least as long as arb_int. A shorter array
                    // throws here, and the outer catch then skips all remaining setup, including
                    // reading the settings files.
                    arb_dataSource_set.Add($"{arb_int[i]}kbps {UtilParam.ARB_BAUD_INT_SMP_ARR[i]}");
                }
                cmb_arb_baud.DataSource = arb_dataSource_set;

                IList<string> data_dataSource_set = new List<string>();
                for (int i = 0; i < data_int.Length; i++)
                {
                    data_dataSource_set.Add($"{data_int[i]}kbps {UtilParam.DATA_BAUD_INT_SMP_ARR[i]}");
                }
                cmb_data_baud.DataSource = data_dataSource_set;

                // The three output arrays must share one index per channel, because the
                // saved-settings loop below addresses them with the same i. Their controls are
                // named from different bases: cmb_out_mode_sel_1 goes to index 0, and so do
                // p_out_show_0 and txt_angly_out_0.
                txt_angly_out_arr = new TextBox[16];
                p_out_show_arr = new Panel[16];
                cmb_out_mode_sel_arr = new ComboBox[16];

                cmb_out_mode_sel_arr[0] = cmb_out_mode_sel_1;
                cmb_out_mode_sel_arr[1] = cmb_out_mode_sel_2;
                cmb_out_mode_sel_arr[2] = cmb_out_mode_sel_3;
                cmb_out_mode_sel_arr[3] = cmb_out_mode_sel_4;
                cmb_out_mode_sel_arr[4] = cmb_out_mode_sel_5;
                cmb_out_mode_sel_arr[5] = cmb_out_mode_sel_6;
                cmb_out_mode_sel_arr[6] = cmb_out_mode_sel_7;
                cmb_out_mode_sel_arr[7] = cmb_out_mode_sel_8;
                cmb_out_mode_sel_arr[8] = cmb_out_mode_sel_9;
                cmb_out_mode_sel_arr[9] = cmb_out_mode_sel_10;
                cmb_out_mode_sel_arr[10] = cmb_out_mode_sel_11;
                cmb_out_mode_sel_arr[11] = cmb_out_mode_sel_12;
                cmb_out_mode_sel_arr[12] = cmb_out_mode_sel_13;
                cmb_out_mode_sel_arr[13] = cmb_out_mode_sel_14;
                cmb_out_mode_sel_arr[14] = cmb_out_mode_sel_15;
                cmb_out_mode_sel_arr[15] = cmb_out_mode_sel_16;

                p_out_show_arr[0] = p_out_show_0;
                p_out_show_arr[1] = p_out_show_1;
                p_out_show_arr[2] = p_out_show_2;
                p_out_show_arr[3] = p_out_show_3;
                p_out_show_arr[4] = p_out_show_4;
                p_out_show_arr[5] = p_out_show_5;
                p_out_show_arr[6] = p_out_show_6;
                p_out_show_arr[7] = p_out_show_7;
                p_out_show_arr[8] = p_out_show_8;
                p_out_show_arr[9] = p_out_show_9;
                p_out_show_arr[10] = p_out_show_10;
                p_out_show_arr[11] = p_out_show_11;
                p_out_show_arr[12] = p_out_show_12;
                p_out_show_arr[13] = p_out_show_13;
                p_out_show_arr[14] = p_out_show_14;
                p_out_show_arr[15] = p_out_show_15;

                txt_angly_out_arr[0] = txt_angly_out_0;
                txt_angly_out_arr[1] = txt_angly_out_1;
                txt_angly_out_arr[2] = txt_angly_out_2;
                txt_angly_out_arr[3] = txt_angly_out_3;
                txt_angly_out_arr[4] = txt_angly_out_4;
                txt_angly_out_arr[5] = txt_angly_out_5;
                txt_angly_out_arr[6] = txt_angly_out_6;
                txt_angly_out_arr[7] = txt_angly_out_7;
                txt_angly_out_arr[8] = txt_angly_out_8;
                txt_angly_out_arr[9] = txt_angly_out_9;
                txt_angly_out_arr[10] = txt_angly_out_10;
                txt_angly_out_arr[11] = txt_angly_out_11;
                txt_angly_out_arr[12] = txt_angly_out_12;
                txt_angly_out_arr[13] = txt_angly_out_13;
                txt_angly_out_arr[14] = txt_angly_out_14;
                txt_angly_out_arr[15] = txt_angly_out_15;

                // Temperature boxes are named by channel 1 to 16 and stored at the channel number
                // minus one, so txt_passage_3_temperature sits at index 2.
                temperature_arr = new TextBox[16];
                temperature_arr[0] = txt_passage_1_temperature;
                temperature_arr[1] = txt_passage_2_temperature;
                temperature_arr[2] = txt_passage_3_temperature;
                temperature_arr[3] = txt_passage_4_temperature;
                temperature_arr[4] = txt_passage_5_temperature;
                temperature_arr[5] = txt_passage_6_temperature;
                temperature_arr[6] = txt_passage_7_temperature;
                temperature_arr[7] = txt_passage_8_temperature;
                temperature_arr[8] = txt_passage_9_temperature;
                temperature_arr[9] = txt_passage_10_temperature;
                temperature_arr[10] = txt_passage_11_temperature;
                temperature_arr[11] = txt_passage_12_temperature;
                temperature_arr[12] = txt_passage_13_temperature;
                temperature_arr[13] = txt_passage_14_temperature;
                temperature_arr[14] = txt_passage_15_temperature;
                temperature_arr[15] = txt_passage_16_temperature;
                

                // The header, value and unit label arrays follow the same scheme of 1-based names
                // at 0-based indexes, so index i in all three refers to one channel.
                lb_p_thead_arr = new Label[16];
                lb_p_thead_arr[0] = lb_p1_thead_lang;
                lb_p_thead_arr[1] = lb_p2_thead_lang;
                lb_p_thead_arr[2] = lb_p3_thead_lang;
                lb_p_thead_arr[3] = lb_p4_thead_lang;
                lb_p_thead_arr[4] = lb_p5_thead_lang;
                lb_p_thead_arr[5] = lb_p6_thead_lang;
                lb_p_thead_arr[6] = lb_p7_thead_lang;
                lb_p_thead_arr[7] = lb_p8_thead_lang;
                lb_p_thead_arr[8] = lb_p9_thead_lang;
                lb_p_thead_arr[9] = lb_p10_thead_lang;
                lb_p_thead_arr[10] = lb_p11_thead_lang;
                lb_p_thead_arr[11] = lb_p12_thead_lang;
                lb_p_thead_arr[12] = lb_p13_thead_lang;
                lb_p_thead_arr[13] = lb_p14_thead_lang;
                lb_p_thead_arr[14] = lb_p15_thead_lang;
                lb_p_thead_arr[15] = lb_p16_thead_lang;

                lb_p_temperature_arr = new Label[16];
                lb_p_temperature_arr[0] = lb_p1_temperature;
                lb_p_temperature_arr[1] = lb_p2_temperature;
                lb_p_temperature_arr[2] = lb_p3_temperature;
                lb_p_temperature_arr[3] = lb_p4_temperature;
                lb_p_temperature_arr[4] = lb_p5_temperature;
                lb_p_temperature_arr[5] = lb_p6_temperature;
                lb_p_temperature_arr[6] = lb_p7_temperature;
                lb_p_temperature_arr[7] = lb_p8_temperature;
                lb_p_temperature_arr[8] = lb_p9_temperature;
                lb_p_temperature_arr[9] = lb_p10_temperature;
                lb_p_temperature_arr[10] = lb_p11_temperature;
                lb_p_temperature_arr[11] = lb_p12_temperature;
                lb_p_temperature_arr[12] = lb_p13_temperature;
                lb_p_temperature_arr[13] = lb_p14_temperature;
                lb_p_temperature_arr[14] = lb_p15_temperature;
                lb_p_temperature_arr[15] = lb_p16_temperature;

                lb_p_unit_arr = new Label[16];
                lb_p_unit_arr[0] = lb_p1_unit;
                lb_p_unit_arr[1] = lb_p2_unit;
                lb_p_unit_arr[2] = lb_p3_unit;
                lb_p_unit_arr[3] = lb_p4_unit;
                lb_p_unit_arr[4] = lb_p5_unit;
                lb_p_unit_arr[5] = lb_p6_unit;
                lb_p_unit_arr[6] = lb_p7_unit;
                lb_p_unit_arr[7] = lb_p8_unit;
                lb_p_unit_arr[8] = lb_p9_unit;
                lb_p_unit_arr[9] = lb_p10_unit;
                lb_p_unit_arr[10] = lb_p11_unit;
                lb_p_unit_arr[11] = lb_p12_unit;
                lb_p_unit_arr[12] = lb_p13_unit;
                lb_p_unit_arr[13] = lb_p14_unit;
                lb_p_unit_arr[14] = lb_p15_unit;
                lb_p_unit_arr[15] = lb_p16_unit;

                // The PT100 panels are named from 0 and the value boxes from 1, so index i holds
                // pt_100_show_chl{i} and txt_chl_{i+1}_pt100_val, which line up as the same
                // channel.
                pt_100_show_chl_arr = new Panel[16];
                pt_100_show_chl_arr[0] = pt_100_show_chl0;
                pt_100_show_chl_arr[1] = pt_100_show_chl1;
                pt_100_show_chl_arr[2] = pt_100_show_chl2;
                pt_100_show_chl_arr[3] = pt_100_show_chl3;
                pt_100_show_chl_arr[4] = pt_100_show_chl4;
                pt_100_show_chl_arr[5] = pt_100_show_chl5;
                pt_100_show_chl_arr[6] = pt_100_show_chl6;
                pt_100_show_chl_arr[7] = pt_100_show_chl7;
                pt_100_show_chl_arr[8] = pt_100_show_chl8;
                pt_100_show_chl_arr[9] = pt_100_show_chl9;
                pt_100_show_chl_arr[10] = pt_100_show_chl10;
                pt_100_show_chl_arr[11] = pt_100_show_chl11;
                pt_100_show_chl_arr[12] = pt_100_show_chl12;
                pt_100_show_chl_arr[13] = pt_100_show_chl13;
                pt_100_show_chl_arr[14] = pt_100_show_chl14;
                pt_100_show_chl_arr[15] = pt_100_show_chl15;


                txt_chl_pt100_val_arr = new TextBox[16];
                txt_chl_pt100_val_arr[0] = txt_chl_1_pt100_val;
                txt_chl_pt100_val_arr[1] = txt_chl_2_pt100_val;
                txt_chl_pt100_val_arr[2] = txt_chl_3_pt100_val;
                txt_chl_pt100_val_arr[3] = txt_chl_4_pt100_val;
                txt_chl_pt100_val_arr[4] = txt_chl_5_pt100_val;
                txt_chl_pt100_val_arr[5] = txt_chl_6_pt100_val;
                txt_chl_pt100_val_arr[6] = txt_chl_7_pt100_val;
                txt_chl_pt100_val_arr[7] = txt_chl_8_pt100_val;
                txt_chl_pt100_val_arr[8] = txt_chl_9_pt100_val;
                txt_chl_pt100_val_arr[9] = txt_chl_10_pt100_val;
                txt_chl_pt100_val_arr[10] = txt_chl_11_pt100_val;
                txt_chl_pt100_val_arr[11] = txt_chl_12_pt100_val;
                txt_chl_pt100_val_arr[12] = txt_chl_13_pt100_val;
                txt_chl_pt100_val_arr[13] = txt_chl_14_pt100_val;
                txt_chl_pt100_val_arr[14] = txt_chl_15_pt100_val;
                txt_chl_pt100_val_arr[15] = txt_chl_16_pt100_val;

     


                // Filter panels and value boxes both use 0-based names. The value boxes receive
                // the saved bipolar_filter_rec entries further down.
                p_bipolar_filter_arr = new Panel[16];
                p_bipolar_filter_arr[0] = p_bipolar_filter_0;
                p_bipolar_filter_arr[1] = p_bipolar_filter_1;
                p_bipolar_filter_arr[2] = p_bipolar_filter_2;
                p_bipolar_filter_arr[3] = p_bipolar_filter_3;
                p_bipolar_filter_arr[4] = p_bipolar_filter_4;
                p_bipolar_filter_arr[5] = p_bipolar_filter_5;
                p_bipolar_filter_arr[6] = p_bipolar_filter_6;
                p_bipolar_filter_arr[7] = p_bipolar_filter_7;
                p_bipolar_filter_arr[8] = p_bipolar_filter_8;
                p_bipolar_filter_arr[9] = p_bipolar_filter_9;
                p_bipolar_filter_arr[10] = p_bipolar_filter_10;
                p_bipolar_filter_arr[11] = p_bipolar_filter_11;
                p_bipolar_filter_arr[12] = p_bipolar_filter_12;
                p_bipolar_filter_arr[13] = p_bipolar_filter_13;
                p_bipolar_filter_arr[14] = p_bipolar_filter_14;
                p_bipolar_filter_arr[15] = p_bipolar_filter_15;

                txt_bipolar_filter_val_arr = new TextBox[16];
                txt_bipolar_filter_val_arr[0] = txt_bipolar_filter_val_0;
                txt_bipolar_filter_val_arr[1] = txt_bipolar_filter_val_1;
                txt_bipolar_filter_val_arr[2] = txt_bipolar_filter_val_2;
                txt_bipolar_filter_val_arr[3] = txt_bipolar_filter_val_3;
                txt_bipolar_filter_val_arr[4] = txt_bipolar_filter_val_4;
                txt_bipolar_filter_val_arr[5] = txt_bipolar_filter_val_5;
                txt_bipolar_filter_val_arr[6] = txt_bipolar_filter_val_6;
                txt_bipolar_filter_val_arr[7] = txt_bipolar_filter_val_7;
                txt_bipolar_filter_val_arr[8] = txt_bipolar_filter_val_8;
                txt_bipolar_filter_val_arr[9] = txt_bipolar_filter_val_9;
                txt_bipolar_filter_val_arr[10] = txt_bipolar_filter_val_10;
                txt_bipolar_filter_val_arr[11] = txt_bipolar_filter_val_11;
                txt_bipolar_filter_val_arr[12] = txt_bipolar_filter_val_12;
                txt_bipolar_filter_val_arr[13] = txt_bipolar_filter_val_13;
                txt_bipolar_filter_val_arr[14] = txt_bipolar_filter_val_14;
                txt_bipolar_filter_val_arr[15] = txt_bipolar_filter_val_15;

                // BIPOLAR_FILTER_VAL_ARR is static on UtilParam, so its contents outlive any one
                // form. Zeroing every element here makes each construction start from cleared
                // filter values, whatever the array's length.
                for (int i = 0; i < UtilParam.BIPOLAR_FILTER_VAL_ARR.Length; i++)
                    UtilParam.BIPOLAR_FILTER_VAL_ARR[i] = 0;

                // The box is written first and then parsed into the static setting, so
                // AUTO_READ_PROQTY_TIME starts at 200. Later steps may replace it: with GET_CYCLE
                // when saved settings are applied, and with 10 when any settings file was missing.
                txt_auto_read_proqty_time.Text = $"{200}";


                UtilParam.AUTO_READ_PROQTY_TIME = Convert.ToInt32(txt_auto_read_proqty_time.Text);


                // Cleared here so that any text shown after construction comes from the loading
                // steps below.
                lb_status.Text = "";
                // Runs before the saved settings are applied, so output values restored below are
                // written after whatever this call sets.
                init_out_val();



                //创建文件夹
                string Local_Connection_Information_Path = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_Folder_URL;
                //如果文件夹不存在，则创建
                UtilParam.EXIST_FILE = true;
                // EXIST_FILE starts true and is cleared when the folder or any of the four files
                // has to be created. A cleared flag later forces default timing values, even when
                // other files held saved ones.
                if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                    UtilParam.EXIST_FILE = false;
                }

                //创建文件
                if (!File.Exists(Local_Connection_Information_Path))
                {
                    UtilParam.EXIST_FILE = false;
                    // Opening with FileMode.Create and then closing at once leaves an empty file.
                    // The reader below can then open it without a missing-file error and simply
                    // reads no lines.
                    FileStream fs1 = new FileStream(Local_Connection_Information_Path, FileMode.Create, FileAccess.Write);//创建写入文件 
                    StreamWriter sw = new StreamWriter(fs1);
                    fs1.Flush();
                    fs1.Close();
                }

                String line = "";
                string readLine;
                StreamReader streamReader_ = null;
                try
                {
                    // Each line is split at its first colon. The text before the colon is the key,
                    // and the rest, including any further colons, is the value, so "txt_slave:1"
                    // stores key txt_slave with value 1. A line without a colon, including an
                    // empty line, gives IndexOf -1, so Substring throws and the catch ends this
                    // file's reading.
                    streamReader_ = new StreamReader(Local_Connection_Information_Path, Encoding.UTF8);//文件使用utf-8读取
                    //读取每行数据
                    while ((readLine = streamReader_.ReadLine()) != null)
                    {
                        line = readLine.ToString();
                        // ":作为分隔符" 左边是 key 右边是 value
                        string keyStr = line.Substring(0, line.IndexOf(":"));
                        map.Add(line.Substring(0, line.IndexOf(":")), line.Substring(line.IndexOf(":") + 1, line.Length - line.IndexOf(":") - 1));
                    }
                }
                catch (Exception exc)
                {
                    // A reading error only writes 2 to the console, and loading goes on with the
                    // next file.
                    Console.WriteLine(2);
                }
                finally
                {
                    // Closing in finally releases the file whether reading ended normally or
                    // through an exception.
                    if (streamReader_ != null)
                        streamReader_.Close();
                }

                //创建文件
                Local_Connection_Information_Path = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_Folder_Net_URL;
                // The network settings file gets the same create-if-missing and read steps, and it
                // feeds the same dictionary.
                if (!File.Exists(Local_Connection_Information_Path))
                {
                    UtilParam.EXIST_FILE = false;
                    FileStream fs1 = new FileStream(Local_Connection_Information_Path, FileMode.Create, FileAccess.Write);//创建写入文件 
                    StreamWriter sw = new StreamWriter(fs1);
                    fs1.Flush();
                    fs1.Close();
                }
                // Reset so that the finally block only closes a reader opened for this file, and
                // not the previous file's reader if opening this one fails.
                streamReader_ = null;
                try
                {
                    streamReader_ = new StreamReader(Local_Connection_Information_Path, Encoding.UTF8);//文件使用utf-8读取
                    //读取每行数据
                    while ((readLine = streamReader_.ReadLine()) != null)
                    {
                        line = readLine.ToString();
                        // Keys here must differ from every key already read from the first file,
                        // because a repeat makes Add throw and stops this file at that line.
                        map.Add(line.Substring(0, line.IndexOf(":")), line.Substring(line.IndexOf(":") + 1, line.Length - line.IndexOf(":") - 1));
                    }
                }
                catch (Exception exc)
                {
                    Console.WriteLine(2);
                }
                finally
                {
                    if (streamReader_ != null)
                        streamReader_.Close();
                }

                //创建文件
                Local_Connection_Information_Path = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_Folder_Param_URL;
                // The parameter file is handled the same way, with the same single-dictionary and
                // duplicate-key rules.
                if (!File.Exists(Local_Connection_Information_Path))
                {
                    UtilParam.EXIST_FILE = false;
                    FileStream fs1 = new FileStream(Local_Connection_Information_Path, FileMode.Create, FileAccess.Write);//创建写入文件 
                    StreamWriter sw = new StreamWriter(fs1);
                    fs1.Flush();
                    fs1.Close();
                }
                streamReader_ = null;
                try
                {
                    streamReader_ = new StreamReader(Local_Connection_Information_Path, Encoding.UTF8);//文件使用utf-8读取
                    //读取每行数据
                    while ((readLine = streamReader_.ReadLine()) != null)
                    {
                        line = readLine.ToString();
                        map.Add(line.Substring(0, line.IndexOf(":")), line.Substring(line.IndexOf(":") + 1, line.Length - line.IndexOf(":") - 1));

                    }
                }
                catch (Exception exc)
                {
                    Console.WriteLine(2);
                }
                finally
                {
                    if (streamReader_ != null)
                        streamReader_.Close();
                }

                //创建文件
                Local_Connection_Information_Path = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_Folder_Param_Extend_URL;
                // The extended parameter file is handled the same way and is the last one read
                // into the dictionary.
                if (!File.Exists(Local_Connection_Information_Path))
                {
                    UtilParam.EXIST_FILE = false;
                    FileStream fs1 = new FileStream(Local_Connection_Information_Path, FileMode.Create, FileAccess.Write);//创建写入文件 
                    StreamWriter sw = new StreamWriter(fs1);
                    fs1.Flush();
                    fs1.Close();
                }
                streamReader_ = null;
                try
                {
                    streamReader_ = new StreamReader(Local_Connection_Information_Path, Encoding.UTF8);//文件使用utf-8读取
                    //读取每行数据
                    while ((readLine = streamReader_.ReadLine()) != null)
                    {
                        line = readLine.ToString();
                        map.Add(line.Substring(0, line.IndexOf(":")), line.Substring(line.IndexOf(":") + 1, line.Length - line.IndexOf(":") - 1));

                    }
                }
                catch (Exception exc)
                {
                    Console.WriteLine(2);
                }
                finally
                {
                    if (streamReader_ != null)
                        streamReader_.Close();
                }

                try
                {
                    // line still holds the last line read from any of the four files. The saved
                    // settings are therefore applied if at least one file produced a line, even
                    // one that later failed to parse. When every file is empty, the controls keep
                    // the defaults set above.
                    if (!line.Equals(""))
                    {
                        //判断是否存在值不为空，为空直接进入，等待用户配置新得值
                        string Slect_COM_URL;
                        string comBaudSendRate;
                        string comDataBits_;
                        string comParityBits_;
                        string comStopBits_;
                        string txt_slave_;
                        string theme_t;

                        // TryGetValue leaves the out variable null for any key that was never
                        // read.
                        map.TryGetValue("cm_serialport", out Slect_COM_URL);
                        map.TryGetValue("com_baudrate_show", out comBaudSendRate);
                        map.TryGetValue("comDataBits", out comDataBits_);
                        map.TryGetValue("comParityBits", out comParityBits_);
                        map.TryGetValue("comStopBits", out comStopBits_);
                        map.TryGetValue("txt_slave", out txt_slave_);
                        map.TryGetValue("theme_t", out theme_t);

                        // All seven core keys must be present. If any one is missing, the status
                        // label turns red and none of the serial fields or the theme are applied,
                        // but the optional keys after this block are still read.
                        if (Slect_COM_URL == null || comBaudSendRate == null || comDataBits_ == null || comParityBits_ == null || comStopBits_ == null || txt_slave_ == null || theme_t == null)
                        {
                            //有一个值为空
                            lb_status.Text = LocalizationManager.GetString("lb_status_config_file_error");
                            lb_status.ForeColor = Color.Red;
                        }
                        else
                        {
                            cm_serialport.Text = Slect_COM_URL;
                            com_baudrate_show.Text = comBaudSendRate;
                            comDataBits.Text = comDataBits_;
                            comParityBits.Text = comParityBits_;
                            comStopBits.Text = comStopBits_;
                            txt_slave.Text = txt_slave_;


                            // The saved port is kept only if it is among the ports found at
                            // startup. Otherwise the first available port is selected instead.
                            bool val_bool = false;
                            foreach (var port in ports)
                            {
                                //获取选择串口
                                if (Slect_COM_URL.Equals(port))
                                    val_bool = true;
                            }
                            if (!val_bool)
                            {
                                //打开窗口时判断是否有串口，如果有帮默认选择第一个串口
                                if (cm_serialport.Items.Count > 0)
                                {
                                    cm_serialport.SelectedIndex = 0;
                                }
                            }

                            // An empty theme string gives 0. Any other text goes through
                            // Convert.ToInt32, and a non-number throws into the outer catch, which
                            // skips every optional key that follows.
                            if (theme_t == null)
                            {
                                UtilParam.THEME_T = 0;
                            }
                            else if (theme_t.Equals(""))
                            {
                                UtilParam.THEME_T = 0;
                            }
                            else
                            {
                                UtilParam.THEME_T = Convert.ToInt32(theme_t);
                            }
                        }

                        // Each optional number is parsed in its own try. A bad value leaves the
                        // earlier UtilParam value in place and does not stop the keys after it.
                        string Umax_errout_val;
                        map.TryGetValue("Umax_errout_val", out Umax_errout_val);
                        if (Umax_errout_val != null)
                        {
                            try
                            {
                                UtilParam.max_errout_val = Convert.ToInt32(Umax_errout_val);
                            }
                            catch (Exception exc)
                            { }
                        }

                        string Umin_errout_val;
                        map.TryGetValue("Umin_errout_val", out Umin_errout_val);
                        if (Umin_errout_val != null)
                        {
                            try
                            {
                                UtilParam.min_errout_val = Convert.ToInt32(Umin_errout_val);
                            }
                            catch (Exception exc)
                            { }
                        }

                        string Ux_show_val;
                        map.TryGetValue("Ux_show_val", out Ux_show_val);
                        if (Ux_show_val != null)
                        {
                            try
                            {
                                UtilParam.X_SHOW_VAL = Convert.ToInt32(Ux_show_val);
                            }
                            catch (Exception exc)
                            { }
                        }

                        string Uget_cycle;
                        map.TryGetValue("Uget_cycle", out Uget_cycle);
                        if (Uget_cycle != null)
                        {
                            try
                            {
                                UtilParam.GET_CYCLE = Convert.ToInt32(Uget_cycle);
                            }
                            catch (Exception exc)
                            { }
                        }

                        string argb_series_str;
                        map.TryGetValue("argb_series_str", out argb_series_str);
                        if (argb_series_str != null)
                        {
                            try
                            {
                                // The colour string is stored as it stands, without any parsing
                                // here.
                                UtilParam.ARGB_SERIES_STR = argb_series_str;
                            }
                            catch (Exception exc)
                            { }
                        }

                        // Runs whether or not Uget_cycle was found, so the auto-read time follows
                        // GET_CYCLE at this point. For example, a saved Uget_cycle of 50 gives 50
                        // even though the text box was set to 200 earlier.
                        UtilParam.AUTO_READ_PROQTY_TIME = UtilParam.GET_CYCLE;

                        string out_rec_mode_types_str;
                        string out_rec_vals_str;
                        map.TryGetValue("out_rec_mode_types_str", out out_rec_mode_types_str);
                        map.TryGetValue("out_rec_vals_str", out out_rec_vals_str);

                        // Entered when either string exists. If only one was saved, calling Split
                        // on the null one throws, and the empty catch leaves all sixteen outputs
                        // unchanged. Each list needs at least sixteen '|'-separated entries; a
                        // shorter list is ignored, and entries past the sixteenth are unused.
                        if (out_rec_mode_types_str != null || out_rec_vals_str != null)
                        {
                            try
                            {
                                string[] vec1 = out_rec_mode_types_str.Split('|');
                                string[] vec2 = out_rec_vals_str.Split('|');

                                if (vec1.Length < txt_angly_out_arr.Length || vec2.Length < txt_angly_out_arr.Length)
                                {
                                    //保持 输出
                                }
                                else
                                {
                                    for (int i = 0; i < txt_angly_out_arr.Length; i++)
                                    {
                                        // The saved number selects the mode in the picker, and
                                        // OUT_SEL_TYPE copies the picker's resulting index. A
                                        // non-number or an index the picker rejects throws, and
                                        // the shared catch ends the loop: earlier channels keep
                                        // their restored values and later ones are not touched.
                                        cmb_out_mode_sel_arr[i].SelectedIndex = Convert.ToInt32(vec1[i]);

                                        UtilParam.OUT_SEL_TYPE[i] = cmb_out_mode_sel_arr[i].SelectedIndex;

                                        txt_angly_out_arr[i].Text = vec2[i];

                                        // Only mode type 1 has its text parsed into OUT_MODES. The
                                        // text holds comma-separated fields, at least three of
                                        // them. The first field is matched against five localized
                                        // waveform names that map to 0x00 through 0x04, and any
                                        // other text maps to 0x00. Unit suffixes are removed
                                        // before parsing, so a text ending ",250ms,4mA" gives loop
                                        // 250 and val 4.
                                        if (UtilParam.OUT_SEL_TYPE[i] == 1)
                                        {
                                            //export 输出
                                            string config = txt_angly_out_arr[i].Text;
                                            if (!config.Equals(""))
                                            {
                                                string[] vals = config.Split(',');
                                                if (vals.Length >= 3)
                                                {
                                                    if (vals[0].Equals(LocalizationManager.GetString("form1_禁止_ff1fda_lang")))
                                                    {
                                                        UtilParam.OUT_MODES[i].mode = 0x00;
                                                    }
                                                    else if (vals[0].Equals(LocalizationManager.GetString("form1_正弦_4a5082_lang")))
                                                    {
                                                        UtilParam.OUT_MODES[i].mode = 0x01;
                                                    }
                                                    else if (vals[0].Equals(LocalizationManager.GetString("form1_余弦_8e1b7b_lang")))
                                                    {
                                                        UtilParam.OUT_MODES[i].mode = 0x02;
                                                    }
                                                    else if (vals[0].Equals(LocalizationManager.GetString("form1_方波_b89eec_lang")))
                                                    {
                                                        UtilParam.OUT_MODES[i].mode = 0x03;
                                                    }
                                                    else if (vals[0].Equals(LocalizationManager.GetString("form1_三角波_3aeb7b_lang")))
                                                    {
                                                        UtilParam.OUT_MODES[i].mode = 0x04;
                                                    }
                                                    else
                                                    {
                                                        UtilParam.OUT_MODES[i].mode = 0x00;
                                                    }

                                                    UtilParam.OUT_MODES[i].loop = Convert.ToInt32(vals[1].Replace("ms", ""));
                                                    UtilParam.OUT_MODES[i].val = Convert.ToDouble(vals[2].Replace("V", "").Replace("mA", ""));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                            }
                        }

                        string bipolar_filter_rec;
                        map.TryGetValue("bipolar_filter_rec", out bipolar_filter_rec);

                        if (bipolar_filter_rec != null)
                        {
                            try
                            {
                                // The filter list needs at least sixteen '|'-separated values;
                                // with fewer, all filter boxes stay as they are, and values past
                                // the sixteenth are ignored. The values are copied as text without
                                // parsing.
                                string[] vec1 = bipolar_filter_rec.Split('|');

                                if (vec1.Length < txt_bipolar_filter_val_arr.Length)
                                {
                                    //保持bipolar_filter 输出
                                }
                                else
                                {
                                    for (int i = 0; i < txt_bipolar_filter_val_arr.Length; i++)
                                    {
                                        txt_bipolar_filter_val_arr[i].Text = vec1[i];
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                            }
                        }

                        string upg_file_url;
                        map.TryGetValue("upg_file_url", out upg_file_url);
                        if (upg_file_url != null)
                        {
                            // The upgrade file path is stored as saved, with no check that it
                            // exists.
                            UtilParam.UPG_FILE_URL = upg_file_url;
                        }

                        string com_net_con_type_;
                        map.TryGetValue("com_net_con_type", out com_net_con_type_);
                        if (com_net_con_type_ != null)
                        {
                            try
                            {
                                // Convert.ToInt16 parses the saved index. A non-number, or an
                                // index the picker cannot select, throws and is dropped by the
                                // empty catch.
                                com_net_con_type.SelectedIndex = (short)Convert.ToInt16(com_net_con_type_);
                            }
                            catch (Exception exc)
                            { }
                        }


                        string cmb_commu_type_;
                        map.TryGetValue("cmb_commu_type", out cmb_commu_type_);
                        if (cmb_commu_type_ != null)
                        {
                            try
                            {
                                cmb_commu_type.SelectedIndex = (short)Convert.ToInt16(cmb_commu_type_);
                            }
                            catch (Exception exc)
                            { }
                        }


                        string com_net_local_addr_;
                        map.TryGetValue("com_net_local_addr", out com_net_local_addr_);
                        // The local address, local port, remote address and network mode fields
                        // below are applied whenever a cmb_commu_type value was saved, whether or
                        // not the field's own key exists.
                        if (cmb_commu_type_ != null)
                        {
                            try
                            {
                                com_net_local_addr.Text = com_net_local_addr_;
                            }
                            catch (Exception exc)
                            { }
                        }


                        string txt_net_local_port_;
                        map.TryGetValue("txt_net_local_port", out txt_net_local_port_);
                        if (cmb_commu_type_ != null)
                        {
                            try
                            {
                                txt_net_local_port.Text = txt_net_local_port_;
                            }
                            catch (Exception exc)
                            { }
                        }

                        string com_net_remote_addr_;
                        map.TryGetValue("com_net_remote_addr", out com_net_remote_addr_);
                        if (cmb_commu_type_ != null)
                        {
                            try
                            {
                                // The value may carry a port after a colon. With exactly one
                                // colon, as in "host:8080", the address box gets "host" and the
                                // port box gets "8080". Any other number of colons puts the whole
                                // value into the address box. A missing key makes Split throw, and
                                // the catch drops it.
                                string[] arr = com_net_remote_addr_.Split(':');
                                if (arr.Length != 2)
                                {
                                    com_net_remote_addr.Text = com_net_remote_addr_;
                                }
                                else
                                {
                                    com_net_remote_addr.Text = arr[0];
                                    txt_net_remote_port.Text = arr[1];
                                }
                            }
                            catch(Exception exc)
                            {
                            }
                        }

                        string com_net_mode_;
                        map.TryGetValue("com_net_mode", out com_net_mode_);
                        if (cmb_commu_type_ != null)
                        {
                            try
                            {
                                // Parsed as an Int32 index. A value the picker cannot select
                                // throws and is dropped by the empty catch.
                                com_net_mode.SelectedIndex = Convert.ToInt32(com_net_mode_);
                            }
                            catch (Exception exc)
                            { }
                        }

                        string SAVE_FILE_URL;
                        map.TryGetValue("SAVE_FILE_URL", out SAVE_FILE_URL);
                        if (SAVE_FILE_URL != null)
                        {
                            try
                            {
                                // The save folder path is stored as saved, and is used later by
                                // whatever reads UtilParam.SAVE_FILE_URL.
                                UtilParam.SAVE_FILE_URL = SAVE_FILE_URL;
                            }
                            catch (Exception exc)
                            { }
                        }

                        string cb_enable_con_checked;
                        map.TryGetValue("cb_enable_con_checked", out cb_enable_con_checked);
                        if (cb_enable_con_checked != null)
                        {
                            try
                            {
                                // The box is set to true first and then overwritten. Only the
                                // exact, case-sensitive text "True", which is what bool.ToString
                                // produces, checks it; any other saved text clears it.
                                cb_enable_con_lang.Checked = true;
                                if (cb_enable_con_checked.Equals("True"))
                                {
                                    cb_enable_con_lang.Checked = true;
                                }
                                else
                                {
                                    cb_enable_con_lang.Checked = false;
                                }
                            }
                            catch (Exception exc)
                            { }
                        }

                        string SAVE_FILE_MAX_COUNT;
                        map.TryGetValue("SAVE_FILE_MAX_COUNT", out SAVE_FILE_MAX_COUNT);
                        if (SAVE_FILE_MAX_COUNT != null)
                        {
                            try
                            {
                                // Parsed in its own try, so a non-number keeps the earlier
                                // SAVE_FILE_MAX_COUNT.
                                UtilParam.SAVE_FILE_MAX_COUNT = Convert.ToInt32(SAVE_FILE_MAX_COUNT);
                            }
                            catch (Exception exc)
                            { }
                        }

                        string Param_14;
                        map.TryGetValue("Param_14", out Param_14);
                        if(Param_14 != null)
                        {
                            try
                            {
                                // An empty saved value leaves the device address box as the
                                // designer set it.
                                if(!Param_14.Equals(""))
                                    txt_net_dev_addr.Text = Param_14;
                            }
                            catch (Exception exc)
                            { }
                        }
                    }
                }
                catch (Exception exc)
                {
                    //异常返回
                    lb_status.Text = LocalizationManager.GetString("form1_读取配置文件出错_28121c_lang") + exc.Message; ;
                    // Reached by parse failures outside the per-key try blocks, such as a
                    // non-numeric theme, so the keys after the failing one are not applied. The
                    // exception message is appended to the localized error text.
                    lb_status.ForeColor = Color.Red;
                }

                // Applied after the saved settings, so a single missing file resets these timings
                // even if Uget_cycle or Ux_show_val was read from another file. Auto-read time and
                // GET_CYCLE become 10, and X_SHOW_VAL becomes 200.
                if (!UtilParam.EXIST_FILE)
                {
                    //设置默认参数
                    UtilParam.AUTO_READ_PROQTY_TIME = 10;
                    UtilParam.X_SHOW_VAL = 200;
                    UtilParam.GET_CYCLE = UtilParam.AUTO_READ_PROQTY_TIME;
                }

                // Shows the final AUTO_READ_PROQTY_TIME, which is 200, GET_CYCLE or 10, whichever
                // step set it last.
                txt_auto_read_proqty_time.Text = $"{UtilParam.AUTO_READ_PROQTY_TIME}";

                // The CAN type, baud, frame and custom-baud controls all start disabled here, and
                // the custom-baud check box gets a greyed background to match.
                cmb_can_type.Enabled = false;
                cmb_can_brs.Enabled = false;
                cmb_arb_baud.Enabled = false;
                cmb_data_baud.Enabled = false;
                cmb_ff.Enabled = false;
                cb_can_is_cust_baud_lang.Enabled = false;
                txt_baud_custom_val.Enabled = false;
                btn_cal_lang.Enabled = false;
                btn_can_paste_lang.Enabled = false;
                cb_can_is_cust_baud_lang.BackColor = Color.WhiteSmoke;
            }
            catch (Exception exc)
            {
                // Catches failures in any step from the baud lists through the settings load. The
                // lines after this block still run, so the labels, window size and communication
                // controls are set even after an error.
                lb_status.Text = LocalizationManager.GetString("lb_status_config_init_error");
                lb_status.ForeColor = Color.Red;
            }
            // These four are hidden at every start, whatever settings were loaded above.
            lb_out_non_exsit.Visible = false;
            lb_input_non_exsit.Visible = false;
            lb_pt100_non_exsit.Visible = false;
            p_bipolar_filter_set.Visible = false;
            // A fixed window size applied after loading, replacing the size set in
            // InitializeComponent.
            this.Size = new Size(1226,730);

            // The picker's index, possibly restored from settings, chooses the radio button. Index
            // 0 selects UART, and any other value, including -1 when nothing is selected, selects
            // network.
            if (cmb_commu_type.SelectedIndex == 0)
            {
                rb_commu_type_uart_lang.Checked = true;
            }
            else
            {
                rb_commu_type_net_lang.Checked = true;
            }
            // Called after the radio button is set, so it sees the communication type just chosen.
            UpdateBtnConText();
        }
    }
}
