/*
 * Holds the program's shared state as static fields that forms and worker threads read and write
 * directly. It covers version and program flags, settings folders and file names, connection
 * settings and the receive queue, and Modbus function codes and register addresses. It also holds
 * the device description, acquisition status, per-channel names and units, and analog output
 * settings. Apart from TcpClientTool locking queue_Receive on its own instance, nothing here is
 * guarded by a lock. Arrays sized 16 hold one entry per channel index 0 to 15.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using DAM_pro.entity;
using DAM_pro.entity.Quantity;

namespace DAM_pro
{
    /// <summary>
    /// 全局参数：版本、连接状态、Modbus 功能码与寄存器地址、设置文件名、通道数据与队列。
    /// </summary>
    internal static class UtilParam
    {
        //************************* 版本 / 程序状态 *************************
        public static string VER = "V1.0.0";
        public static bool IS_APP_RUN = true;
        public static bool IS_TEST = false;
        public static int THEME_T = 0;
        public static string LANGTYPE = "cn";
        public static int TIME_FORMAT = 0;
        public static double CPUUSAGE = 0;
        public static long CurTimeStap = 0;
        public static long oldTimeStap = 0;
        public static int UPG_STATUS = 0;
        public static string UPG_FILE_URL = "";
        public static int BACK_RESULT = 0;
        public static bool EXIST_FILE = true;
        public static SaveSet saveSet = new SaveSet();

        //************************* 设置文件夹与文件 *************************
        public static string Local_Connection_Information_Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Local_Connection_Information");
        /// <summary>
        /// Built from the executable's base directory, so these paths follow the program folder and
        /// not the current working directory.
        /// </summary>
        public static string SET_INI_FILE_URL = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "set_ini");
        /// <summary>
        /// These are bare file names with no folder; opening one as is resolves it against the
        /// current working directory.
        /// </summary>
        public static string Local_Connection_Information_Folder_URL = "Local_Connection_Information.txt";
        public static string Local_Connection_Information_Folder_Net_URL = "Local_Connection_Information_Net.txt";
        public static string Local_Connection_Information_Folder_Param_URL = "Local_Connection_Information_Param.txt";
        public static string Local_Connection_Information_Folder_Param_Extend_URL = "Local_Connection_Information_Param_Extend.txt";
        public static string Local_Connection_Information_Folder_QuantitySet_URL = "Local_Connection_Information_QuantitySet.txt";
        public static string Local_Connection_Information_Folder_Record_URL = "Local_Connection_Information_Record.txt";
        public static string Local_Connection_Information_OB_Folder_URL = "Local_Connection_Information_OB.txt";
        public static string PREV_RECORD_FILE_URL = "";
        /// <summary>
        /// Default record folder beside the executable. M00 writes nothing when given an empty
        /// folder, so clearing this path turns such saving off.
        /// </summary>
        public static string SAVE_FILE_URL = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Record");
        public static int SAVE_FILE_MAX_COUNT = 100000;
        public static bool SAVE_FILE_STATUS = false;
        public static int SAVE_DELAY_TIME = 10;
        /// <summary>
        /// Each title starts with a comma because M00 appends titles to "序号,时间标识" with no
        /// separator, giving "序号,时间标识,CH1,CH2" for two channels.
        /// </summary>
        public static string[] SAVE_CHL_STR_ARRS = { ",CH1", ",CH2", ",CH3", ",CH4", ",CH5", ",CH6", ",CH7", ",CH8", ",CH9", ",CH10", ",CH11", ",CH12", ",CH13", ",CH14", ",CH15", ",CH16" };
        public static int ACTUAL_SAVE_ID = 0;

        //************************* 连接 *************************
        public static int DEV_CON_TYPE = ConnectType.UART_TYPE;
        public static int CONSTATUS = 0;
        public static int NET_MODE = 0;
        public static int MODBUS_TYPE = 0;
        public static string CUR_UART = "";
        /// <summary>
        /// 9600 is the fourth entry of BAUD_INT. Parity, data bits and stop bits below are kept as
        /// text, while the rate is an int.
        /// </summary>
        public static int CUR_BAUD = 9600;
        public static string CUR_PARITY = "NONE";
        public static string CUR_DATABITS = "8";
        public static string CUR_STOPBITS = "1";
        public static bool IS_INIT_SET_COM = false;
        public static ComConSet comConSet = new ComConSet();
        public static string TARGET_IP = "";
        public static int TARGET_PORT = 0;
        public static string LOCAL_IP = "";
        /// <summary>
        /// Null until a connection exists. After tcp_client_con succeeds, TcpClientTool copies this
        /// client into its own field and reads from it.
        /// </summary>
        public static TcpClient TCPCLIENT = null;
        public static int TCP_WORK_ID = 0;
        public static int TCP_CLIENT_TIMEOUT_CNT = 0;
        /// <summary>
        /// TcpClientTool sets this true just before its reconnect retries and false after them.
        /// </summary>
        public static bool TIMEOUT_TCP_CLIENT = false;
        /// <summary>
        /// When false, TcpClientTool does not reconnect after a receive failure; it waits 100 ms
        /// and reads the same client again.
        /// </summary>
        public static bool TIMEOUT_TCP_CLIENT_ENABLE = false;
        public static int TIMEOUT_CNT_NET = 3;
        public static long TIMEOUT_CNT_NET_TIME = 1000;
        /// <summary>
        /// The only constant among the timeouts; the other timeout values can change at run time.
        /// </summary>
        public const uint TIMEOUT_OPERATE = 1000;
        public static int TIMEOUT_VAL = 1000;
        /// <summary>
        /// One element per received byte. TcpClientTool locks this instance while adding, so
        /// readers must lock it too. Replacing the instance would break that shared lock.
        /// </summary>
        public static Queue<byte> queue_Receive = new Queue<byte>();
        public static int REV_LEN = 0;
        public static int USB_RECV_FRAME_MAX_LEN = 4096;
        public static int USB_RECV_FRAME_MAX_LEN_ONCE = 1024;
        public static int UART_REV_SLEEP_CNT = 10;
        public static int UART_REV_SLEEP_CNT_PLINE = 100;
        public static bool is_use_rev_thread = false;
        public static bool is_choice_usb = false;
        public static int SLAVE_ADDR = 1;
        /// <summary>
        /// Eight rates in ascending order.
        /// </summary>
        public static int[] BAUD_INT = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
        /// <summary>
        /// Parallel to ARB_BAUD_INT_SMP_ARR below: entry i of one pairs with entry i of the other,
        /// and both have 10 entries.
        /// </summary>
        public static int[] ARB_BAUD_INT_ARR = { 1000, 800, 500, 250, 125, 100, 50, 20, 10, 5 };
        public static string[] ARB_BAUD_INT_SMP_ARR = { "75%", "80%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%" };
        /// <summary>
        /// Parallel to DATA_BAUD_INT_SMP_ARR, five entries each, paired by index.
        /// </summary>
        public static int[] DATA_BAUD_INT_ARR = { 5000, 4000, 2000, 1000, 500 };
        public static string[] DATA_BAUD_INT_SMP_ARR = { "75%", "80%", "80%", "80%", "80%" };
        public static int[] PARRITY_ARR = { 0, 1, 2 };
        public static int[] STOPBIT_ARR = { 1, 2, 3 };
        /// <summary>
        /// Entry i equals 1 &lt;&lt; i, so value &amp; BIT_GET[i] tests bit i; for example,
        /// BIT_GET[3] is 0x08.
        /// </summary>
        public static byte[] BIT_GET = { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80 };

        //************************* Modbus 功能码与寄存器 *************************
        public const byte MB_READ_HOLDING_REG = 0x03;
        /// <summary>
        /// 0x03, 0x04, 0x06 and 0x10 are the standard Modbus codes for read holding registers, read
        /// input registers, write single register and write multiple registers.
        /// </summary>
        public const byte MB_READ_INPUT_REG = 0x04;
        public const byte MB_WRITE_ONE_REG = 0x06;
        public const byte MB_WRITE_MANY_REG = 0x10;
        /// <summary>板卡信息块：MB_BOARD_CFG_Type 的 92 个寄存器，滤波系数在 315 + 通道。</summary>
        public const uint MB_BOARD_INFO_START_ADDR = 256;
        /// <summary>
        /// 92 registers from 256 span addresses 256 to 347.
        /// </summary>
        public const uint MB_BOARD_INFO_REG_NUM_ALL = 92;
        public const uint MB_BOARD_INFO_REG_NUM_SAVE_All = 20;
        public const uint MB_BOARD_INFO_WRITE_REG_NUM = 20;
        /// <summary>
        /// 288 and 289 lie inside the board information block, 32 and 33 registers past its start.
        /// </summary>
        public const uint MB_FACTORY_REG_ADDR = 288;
        public const uint MB_RESET_REG_ADDR = 289;
        /// <summary>
        /// The three registers 312 to 314 end just before the filter coefficients at 315.
        /// </summary>
        public const uint MB_AUTO_UPLOAD_START_ADDR = 312;
        public const uint MB_AUTO_UPLOAD_WRITE_REG_NUM = 3;
        /// <summary>
        /// 0x015B is 347, the last register of the board block (256 + 92 − 1); one register is
        /// written there.
        /// </summary>
        public const uint MB_Out_20mA_Min_Val_START_ADDR = 0x015B;
        public const uint MB_Out_20mA_Min_Val_WRITE_REG_NUM = 1;
        public const uint MB_INPUT_INFO_START_ADDR = 0;
        /// <summary>
        /// The input blocks at 0, 32 and 64 start 32 registers apart.
        /// </summary>
        public const uint MB_INPUT_INFO_FLOAT_START_ADDR = 32;
        public const uint MB_INPUT_INFO_FLOAT_DM_START_ADDR = 64;
        /// <summary>
        /// Static rather than const, so this register count can change at run time, unlike the
        /// counts above.
        /// </summary>
        public static uint MB_INPUT_INFO_REG_NUM = 16;

        //************************* 设备信息 *************************
        public static int DEVICE_TYPE = 0;
        public static int DEV_TYPE = 0;
        public static bool isDMDev = false;
        public static bool is_new_pt100 = false;
        public static bool is_tcouple_dev = false;
        public static bool is_tcouple_exit = false;
        public static string MODEL_ = "";
        public static string MODEL_STR = "";
        public static string Accuracy_level = "";
        public static string printSn = "";
        public static bool isPrintEnable = true;
        public static string OLD_SERINUM = "";
        /// <summary>
        /// The per-channel arrays are 16 long, so channel counts above 16 would index past them.
        /// </summary>
        public static int CHL_QTY = 16;
        public static int ALL_CHL = 16;
        public static int MAX_CHL_VAL = 16;
        public static int HISTORY_CHL_QTY = 16;
        public static int OUT_CHL_QTY = 0;
        public static double RANGE = 10;
        public static string RANGE_DEV = "";
        public static string OLD_RANGE_DEV = "";
        public static string RANGE_OUT_DEV = "";
        public static string OLD_RANGE_OUT_DEV = "";
        public static double RANGEOUT = 10;
        public static double RANGEOUT_MIN = 0;
        public static string UNIT = "";
        public static string UNIT_SAVE = "";
        public static string read_init_unit = "";
        public static double curDMChangeKVal = 1;
        public static double curDMChangeKVal_32 = 1;
        public static int AIGetMethond = 0;
        public static bool is_triger_get_method = false;
        public static int[] get_polarity_ctr_arr = new int[16];
        public static int[] BIPOLAR_FILTER_VAL_ARR = new int[16];

        //************************* 采集状态 *************************
        public static int is_working = 0;
        public static int getDataStutus = 0;
        public static int GET_DATA_STATUS = 0;
        public static int GET_BY_IS_STOP = 0;
        public static bool status_opera = false;
        public static int IS_STOP_CALI = 0;
        public static bool IS_SHOW_GET_T = false;
        public static int IS_OPEN_CHART = 0;
        public static int SHOW_RECORD_COLLECTION = 0;
        public static int TIMER_TIME = 10;
        public static int TIMER_TIME_SAVE_VAL = 1;
        public static int SUPERMODEL_VAL = 20;
        public static int AUTO_READ_PROQTY_TIME = 10;
        public static int GET_CYCLE = 10;
        public static int X_SHOW_VAL = 200;
        public static int MAX_GET_VAL = 200;
        public static int max_errout_val = 0;
        public static int min_errout_val = 0;
        public static int MAX_ERROUT_VAL = 0;
        public static int MIN_ERROUT_VAL = 0;
        public static int ERROUT_CNT = 0;
        public static string ARGB_SERIES_STR = "";
        /// <summary>
        /// 16 colours, one for each channel index up to 16.
        /// </summary>
        public static Color[] COLORSERIES =
        {
            Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.DeepPink, Color.Teal,
            Color.Olive, Color.Navy, Color.Maroon, Color.DarkCyan, Color.Goldenrod, Color.SlateGray, Color.LimeGreen, Color.Black
        };
        public static double[] TEMPERATURE_VALS = new double[16];
        /// <summary>
        /// Starts as an empty array rather than null, so its Length is 0 until another array is
        /// assigned.
        /// </summary>
        public static ulong[] ANALOG_RETURN_VALUES = new ulong[0];
        public static int request_analog_ret = 0;
        /// <summary>
        /// Both of these status arrays have two entries, not one per channel.
        /// </summary>
        public static int[] rx_chl_status_count_array = new int[2];
        public static int[] chl_status_array = new int[2];
        public static int PARAM_INVALID = -500;
        public static int RECORD_TEMP_EQUAL_VAL = 0;
        public static int DEBUG_MAR_RECORD = 1000;
        public static Queue<string> QUEUE_DEBUG = new Queue<string>();
        /// <summary>
        /// Constructed with 100000, the same value used for analog_Queue.
        /// </summary>
        public static RingBuffer_C_list RINGBUFFER_C_LIST = new RingBuffer_C_list(100000);
        /// <summary>采集线程 Record_Frm.get_temperature_m 放入的样本；两个保存队列中心从这里取。</summary>
        public static RingBuffer_Analog analog_Queue = new RingBuffer_Analog(100000);
        /// <summary>
        /// Both centres get the same next_analog function, so they draw from the one analog_Queue,
        /// not from separate buffers.
        /// </summary>
        public static DataQueueCenter<Analog_Entoty> save_Data_Queue_center = new DataQueueCenter<Analog_Entoty>(next_analog);
        public static DataQueueCenter<Analog_Entoty> save_Data_Queue_center_cj = new DataQueueCenter<Analog_Entoty>(next_analog);

        /// <summary>
        /// Returns null when analog_Queue is empty instead of calling Dequeue. Because it is a
        /// method, the centres above can use it although it is declared after them; it reads
        /// analog_Queue only when called.
        /// </summary>
        private static Analog_Entoty next_analog() => analog_Queue.IsEmpty() ? null : analog_Queue.Dequeue();

        public static long save_start_timestap = 0;
        public static List<object> OUT_RECORD_LIST = new List<object>();

        //************************* 通道名称与单位 *************************
        public static QuantitySet[] quantitySets = new QuantitySet[16];
        public static bool quantitySet_is_use_chl0 = false;
        public static int quantitySets_name_len = 10;
        public static int quantitySets_unit_len = 6;
        public static QuantitySetNameAndUnit[] quantitySetNameAndUnits_history_chart = new QuantitySetNameAndUnit[16];
        public static string[] in_name_arr = new string[16];
        public static string[] in_unit_arr = new string[16];
        /// <summary>
        /// The in_ arrays are each 16 long, so entry i of each array can be read alongside entry i
        /// of the others.
        /// </summary>
        public static bool[] in_is_ture_arr = new bool[16];
        public static double[] in_y_zero_arr = new double[16];
        public static double[] in_y_full_arr = new double[16];
        public static double[] in_i_zero_arr = new double[16];
        public static double[] in_i_full_arr = new double[16];
        public static double[] in_rate_arr = new double[16];

        //************************* 模拟量输出 *************************
        public static int OUT_TYPE = 0;
        public static int OUT_TYPE_20mA = 0;
        /// <summary>
        /// Out_Mode entries, one slot per output channel index.
        /// </summary>
        public static Out_Mode[] OUT_MODES = new Out_Mode[16];
        public static int[] OUT_SEL_TYPE = new int[16];
        /// <summary>
        /// The output values are kept as ushort here and as double in OUT_VAL_D_ARR, 16 entries
        /// each.
        /// </summary>
        public static ushort[] OUT_VAL_ARR = new ushort[16];
        public static double[] OUT_VAL_D_ARR = new double[16];
        public static string OLD_SHOW_TEXT = "";
        public static ushort SET_CHL_OUT = 0;
        public static ushort SET_VAL_OUT = 0;
        public static ushort SET_CHL_FILTER = 0;
        public static ushort SET_FILTER_VAL = 0;
        public static int SET_MODE_CHL_OUT = 0;
        public static ushort SET_MODE_TYPE_OUT = 0;
        public static ushort SET_MODE_LOOP_OUT = 0;
        public static ushort SET_MODE_VAL_OUT = 0;
        public static double SET_OUT_20mA_Min_VAL = 4;
    }
}
