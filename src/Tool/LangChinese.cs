/*
 * Supplies the Simplified Chinese text for every caption, label, button, menu item, status message
 * and help passage of an analog input/output data-acquisition program, as read-only overrides of
 * the LangParent string properties. Each getter returns a fixed literal and no member reads or
 * writes any state, so the values can be read in any order, at any time and any number of times. A
 * few members are not plain captions and need care. Some are composite format strings with {0},
 * {1} or {2} placeholders, some are prefix and suffix halves meant to surround a number, and one
 * builds its text from a number when read.
 */
namespace DAM_pro.Tool
{
    /// <summary>
    /// Because every member is an override of a LangParent property, a LangParent reference bound
    /// to an instance of this class yields the Chinese text with no other code change. The class
    /// declares no fields and no constructor, so all instances behave identically. Member names
    /// follow the form, control or message they belong to, and the number in a name is either a
    /// 1-based channel or a 0-based index; the groups below show which.
    /// </summary>
    public class LangChinese : LangParent
    {
        /// <summary>
        /// Returns the program's window title, a product prefix followed by the Chinese phrase for
        /// analog-acquisition software. Any change to this text changes the caption exactly as
        /// written, since no formatting is applied here.
        /// </summary>
        public override string windowTitle_lang { get { return "ZALDETEC-DAM 模拟量采集软件"; } }
        /// <summary>
        /// The three tab captions read, in order: analog acquisition, analog output, and
        /// RTD/thermocouple temperature acquisition; the slash is part of the returned text.
        /// </summary>
        public override string Analog_Qty_Collection_lang { get { return "模拟量采集"; } }
        public override string tab_page_analog_out_lang { get { return "模拟量输出"; } }
        public override string tab_page_pt100_show_lang { get { return "热电阻/热电偶温度采集"; } }

        /// <summary>
        /// Sixteen 1-based channel headers of the form "通道 n", with a space between the word for
        /// channel and the digit. For example, lb_p3_thead_lang returns "通道 3".
        /// Record_Frm_ch_n_title_lang further down writes the same channel without the space, so
        /// the two sets are not interchangeable if text is compared.
        /// </summary>
        public override string lb_p1_thead_lang { get { return "通道 1"; } }
        public override string lb_p2_thead_lang { get { return "通道 2"; } }
        public override string lb_p3_thead_lang { get { return "通道 3"; } }
        public override string lb_p4_thead_lang { get { return "通道 4"; } }
        public override string lb_p5_thead_lang { get { return "通道 5"; } }
        public override string lb_p6_thead_lang { get { return "通道 6"; } }
        public override string lb_p7_thead_lang { get { return "通道 7"; } }
        public override string lb_p8_thead_lang { get { return "通道 8"; } }
        public override string lb_p9_thead_lang { get { return "通道 9"; } }
        public override string lb_p10_thead_lang { get { return "通道 10"; } }
        public override string lb_p11_thead_lang { get { return "通道 11"; } }
        public override string lb_p12_thead_lang { get { return "通道 12"; } }
        public override string lb_p13_thead_lang { get { return "通道 13"; } }
        public override string lb_p14_thead_lang { get { return "通道 14"; } }
        public override string lb_p15_thead_lang { get { return "通道 15"; } }
        public override string lb_p16_thead_lang { get { return "通道 16"; } }
        /// <summary>
        /// All sixteen lb_pN_temperature_lang members return "电压", the word for voltage, the same
        /// text as unit_voltage_lang; go by the returned value, not by the member name, when
        /// deciding what these labels show.
        /// </summary>
        public override string lb_p1_temperature_lang { get { return "电压"; } }
        public override string lb_p2_temperature_lang { get { return "电压"; } }
        public override string lb_p3_temperature_lang { get { return "电压"; } }
        public override string lb_p4_temperature_lang { get { return "电压"; } }
        public override string lb_p5_temperature_lang { get { return "电压"; } }
        public override string lb_p6_temperature_lang { get { return "电压"; } }
        public override string lb_p7_temperature_lang { get { return "电压"; } }
        public override string lb_p8_temperature_lang { get { return "电压"; } }
        public override string lb_p9_temperature_lang { get { return "电压"; } }
        public override string lb_p10_temperature_lang { get { return "电压"; } }
        public override string lb_p11_temperature_lang { get { return "电压"; } }
        public override string lb_p12_temperature_lang { get { return "电压"; } }
        public override string lb_p13_temperature_lang { get { return "电压"; } }
        public override string lb_p14_temperature_lang { get { return "电压"; } }
        public override string lb_p15_temperature_lang { get { return "电压"; } }
        public override string lb_p16_temperature_lang { get { return "电压"; } }

        /// <summary>
        /// Output-tab channel labels, again 1-based, returning "通道 1" through "通道 16" with a space
        /// before the digit.
        /// </summary>
        public override string lb_out_chl1_lang { get { return "通道 1"; } }
        public override string lb_out_chl2_lang { get { return "通道 2"; } }
        public override string lb_out_chl3_lang { get { return "通道 3"; } }
        public override string lb_out_chl4_lang { get { return "通道 4"; } }
        public override string lb_out_chl5_lang { get { return "通道 5"; } }
        public override string lb_out_chl6_lang { get { return "通道 6"; } }
        public override string lb_out_chl7_lang { get { return "通道 7"; } }
        public override string lb_out_chl8_lang { get { return "通道 8"; } }
        public override string lb_out_chl9_lang { get { return "通道 9"; } }
        public override string lb_out_chl10_lang { get { return "通道 10"; } }
        public override string lb_out_chl11_lang { get { return "通道 11"; } }
        public override string lb_out_chl12_lang { get { return "通道 12"; } }
        public override string lb_out_chl13_lang { get { return "通道 13"; } }
        public override string lb_out_chl14_lang { get { return "通道 14"; } }
        public override string lb_out_chl15_lang { get { return "通道 15"; } }
        public override string lb_out_chl16_lang { get { return "通道 16"; } }

        /// <summary>
        /// The output setting buttons are numbered from 0 to 15, while the output channel labels
        /// above run from 1 to 16, so set_0 sits beside chl1 in numbering terms. All sixteen return
        /// the same word "设置" (set), so no displayed text depends on the index.
        /// </summary>
        public override string lb_out_mode_sel_set_0_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_1_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_2_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_3_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_4_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_5_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_6_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_7_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_8_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_9_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_10_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_11_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_12_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_13_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_14_lang { get { return "设置"; } }
        public override string lb_out_mode_sel_set_15_lang { get { return "设置"; } }


        /// <summary>
        /// Unit and mode words: voltage, waveform, current and unknown. The next two members return
        /// the symbols V and mA unchanged, since unit symbols are not translated.
        /// </summary>
        public override string unit_voltage_lang { get { return "电压"; } }
        public override string unit_waveform_lang { get { return "波形"; } }
        public override string unit_current_lang { get { return "电流"; } }
        public override string unit_unknown_lang { get { return "未知"; } }
        public override string unit_v_lang { get { return "V"; } }
        public override string unit_ma_lang { get { return "mA"; } }


        #region Unit: amp/temperature

        #region PT100: unit temperature
        /// <summary>
        /// RTD/thermocouple tab channel labels, 1-based with a space before the digit, matching the
        /// layout of the acquisition-tab headers.
        /// </summary>
        public override string lb_pt100_chl1_lang { get { return "通道 1"; } }
        public override string lb_pt100_chl2_lang { get { return "通道 2"; } }
        public override string lb_pt100_chl3_lang { get { return "通道 3"; } }
        public override string lb_pt100_chl4_lang { get { return "通道 4"; } }
        public override string lb_pt100_chl5_lang { get { return "通道 5"; } }
        public override string lb_pt100_chl6_lang { get { return "通道 6"; } }
        public override string lb_pt100_chl7_lang { get { return "通道 7"; } }
        public override string lb_pt100_chl8_lang { get { return "通道 8"; } }
        public override string lb_pt100_chl9_lang { get { return "通道 9"; } }
        public override string lb_pt100_chl10_lang { get { return "通道 10"; } }
        public override string lb_pt100_chl11_lang { get { return "通道 11"; } }
        public override string lb_pt100_chl12_lang { get { return "通道 12"; } }
        public override string lb_pt100_chl13_lang { get { return "通道 13"; } }
        public override string lb_pt100_chl14_lang { get { return "通道 14"; } }
        public override string lb_pt100_chl15_lang { get { return "通道 15"; } }
        public override string lb_pt100_chl16_lang { get { return "通道 16"; } }
        /// <summary>
        /// Every temperature label ends in a full-width colon "：" rather than an ASCII colon, which
        /// keeps the Chinese punctuation width consistent next to the value shown after it.
        /// </summary>
        public override string lb_pt100_t1_lang { get { return "温度："; } }
        public override string lb_pt100_t2_lang { get { return "温度："; } }
        public override string lb_pt100_t3_lang { get { return "温度："; } }
        public override string lb_pt100_t4_lang { get { return "温度："; } }
        public override string lb_pt100_t5_lang { get { return "温度："; } }
        public override string lb_pt100_t6_lang { get { return "温度："; } }
        public override string lb_pt100_t7_lang { get { return "温度："; } }
        public override string lb_pt100_t8_lang { get { return "温度："; } }
        public override string lb_pt100_t9_lang { get { return "温度："; } }
        public override string lb_pt100_t10_lang { get { return "温度："; } }
        public override string lb_pt100_t11_lang { get { return "温度："; } }
        public override string lb_pt100_t12_lang { get { return "温度："; } }
        public override string lb_pt100_t13_lang { get { return "温度："; } }
        public override string lb_pt100_t14_lang { get { return "温度："; } }
        public override string lb_pt100_t15_lang { get { return "温度："; } }
        public override string lb_pt100_t16_lang { get { return "温度："; } }
        #endregion
        #endregion

        #region UI Bipolar
        /// <summary>
        /// Filter-settings channel labels, 1-based from "通道 1" to "通道 16".
        /// </summary>
        public override string lb_filter_ch1_lang { get { return "通道 1"; } }
        public override string lb_filter_ch2_lang { get { return "通道 2"; } }
        public override string lb_filter_ch3_lang { get { return "通道 3"; } }
        public override string lb_filter_ch4_lang { get { return "通道 4"; } }
        public override string lb_filter_ch5_lang { get { return "通道 5"; } }
        public override string lb_filter_ch6_lang { get { return "通道 6"; } }
        public override string lb_filter_ch7_lang { get { return "通道 7"; } }
        public override string lb_filter_ch8_lang { get { return "通道 8"; } }
        public override string lb_filter_ch9_lang { get { return "通道 9"; } }
        public override string lb_filter_ch10_lang { get { return "通道 10"; } }
        public override string lb_filter_ch11_lang { get { return "通道 11"; } }
        public override string lb_filter_ch12_lang { get { return "通道 12"; } }
        public override string lb_filter_ch13_lang { get { return "通道 13"; } }
        public override string lb_filter_ch14_lang { get { return "通道 14"; } }
        public override string lb_filter_ch15_lang { get { return "通道 15"; } }
        public override string lb_filter_ch16_lang { get { return "通道 16"; } }
        /// <summary>
        /// The filter-factor labels all read "滤波因子a：" (filter factor a), with the lowercase Latin
        /// letter a naming the same factor described in the Filter_set_about_Frm help text.
        /// </summary>
        public override string lb_filter_ch1_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch2_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch3_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch4_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch5_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch6_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch7_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch8_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch9_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch10_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch11_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch12_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch13_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch14_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch15_a_lang { get { return "滤波因子a："; } }
        public override string lb_filter_ch16_a_lang { get { return "滤波因子a："; } }
        /// <summary>
        /// The note states that the factor ranges from 0.01 to 1 with two decimal places. The
        /// embedded \r\n, the Windows line break, starts a second line, and the six spaces after it
        /// indent "两位有效小数" so that it lines up under the text after "注：" on the first line.
        /// </summary>
        public override string lb_filter_note_lang { get { return "注：值取值范围0.01~1\r\n      两位有效小数"; } }
        /// <summary>
        /// Two separate help-link members both return "帮助" (help), so either can be attached to a
        /// help control without changing what the user sees.
        /// </summary>
        public override string lb_filter_set_about_lang { get { return "帮助"; } }
        public override string lb_filter_set_about2_lang { get { return "帮助"; } }
        /// <summary>
        /// Title of the analog input filter parameter panel; btn_bipolar_param_set_lang at the next
        /// group uses almost the same wording for the button that opens it.
        /// </summary>
        public override string p_bipolar_filter_set_title_lang { get { return "模拟量输入滤波参数设置"; } }
        /// <summary>
        /// Sixteen filter "设置" buttons indexed 0 to 15, the same 0-based scheme as the output
        /// setting buttons, all returning identical text.
        /// </summary>
        public override string btn_bipolar_filter_val_0_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_1_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_2_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_3_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_4_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_5_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_6_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_7_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_8_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_9_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_10_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_11_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_12_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_13_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_14_lang { get { return "设置"; } }
        public override string btn_bipolar_filter_val_15_lang { get { return "设置"; } }

        /// <summary>
        /// btn_set_out_lang and btn_bipolar_all_set_lang both return "全部设置" (set all), one for the
        /// output tab and one for the filter panel.
        /// </summary>
        public override string btn_set_out_lang { get { return "全部设置"; } }
        public override string btn_bipolar_all_set_lang { get { return "全部设置"; } }
        public override string btn_bipolar_param_set_lang { get { return "模拟量输入滤波设置"; } }
        /// <summary>
        /// Button captions in this group: chart analysis, acquisition polarity control, acquisition
        /// rate, paste, calculator, restart device, factory reset, save settings, read device info,
        /// show acquisition and clear. The text is fixed, so a button that toggles between two
        /// states needs a second member for its other caption.
        /// </summary>
        public override string btn_save_rec_lang { get { return "图表分析"; } }
        public override string btn_get_ctr_lang { get { return "采集极性控制"; } }
        public override string btn_ai_get_hz_lang { get { return "采集速率"; } }
        public override string btn_can_paste_lang { get { return "粘贴"; } }
        public override string btn_cal_lang { get { return "计算器"; } }
        public override string btn_reset_lang { get { return "重启设备"; } }
        public override string btn_factory_lang { get { return "恢复出厂"; } }
        public override string update_baudrate_btn_lang { get { return "保存设置"; } }
        public override string read_dev_btn_lang { get { return "读取设备信息"; } }
        public override string btn_show_get_t_lang { get { return "显示采集"; } }
        public override string btn_clear_debug_rec_lang { get { return "清空"; } }
        #endregion

        #region UI ComConnSet
        /// <summary>
        /// Serial-port parameter group: baud rate, stop bits, data bits, parity and device address,
        /// each ending in a full-width colon.
        /// </summary>
        public override string gb_set_param_uart_lang { get { return "串口设置"; } }
        public override string lb_baud_set_lang { get { return "波特率："; } }
        public override string lb_stopbits_set_lang { get { return "停止位："; } }
        public override string lb_databits_set_lang { get { return "数据位："; } }
        public override string lb_parrity_set_lang { get { return "校验位："; } }
        public override string lb_addr_set_lang { get { return "设备地址："; } }

        /// <summary>
        /// CAN and CAN FD bus group. A custom baud-rate checkbox sits beside separate
        /// arbitration-phase and data-phase baud rate labels, the two rates CAN FD uses.
        /// </summary>
        public override string gb_set_param_can_lang { get { return "CAN(FD)设置"; } }
        public override string cb_can_is_cust_baud_lang { get { return "自定义波特率"; } }
        public override string lb_can_arb_baud_lang { get { return "仲裁域波特率："; } }
        public override string lb_can_data_baud_lang { get { return "数据域波特率："; } }

        /// <summary>
        /// Auto-report group. The RS485 interval and the CAN(FD) interval are separate labels, so
        /// the two buses are described with separate report intervals. The register-type, count and
        /// start-address labels name both "register" and "channel", because their meaning depends
        /// on the bus, as form1_上报时该值表示寄_5015b9_lang explains.
        /// </summary>
        public override string gb_auto_param_set_lang { get { return "自动上报设置"; } }
        /// <summary>
        /// These CAN labels end in an ASCII colon followed by a space, unlike the full-width colons
        /// used in most of this group.
        /// </summary>
        public override string lb_can_type_lang { get { return "CAN(FD)类型: "; } }
        public override string lb_can_ff_lang { get { return "CAN(FD)帧类型: "; } }
        public override string lb_can_brs_lang { get { return "CANFD加速: "; } }
        public override string lb_auto_upload_set_lang { get { return "RS485上报间隔："; } }
        public override string lb_upload_type_lang { get { return "上报寄存器类型："; } }
        public override string lb_upload_chl_qty_lang { get { return "上报寄存器/通道个数："; } }
        public override string lb_upload_chl_startAddr_lang { get { return "上报寄存器/通道号起始地址："; } }
        public override string lb_can_upload_inteval_lang { get { return "CAN(FD)上报间隔: "; } }
        public override string lb_autoUpload_about_lang { get { return "帮助"; } }

        /// <summary>
        /// Acquisition method, command delay and output minimum-value labels; the last one ends in
        /// an ASCII colon.
        /// </summary>
        public override string lb_get_type_lang { get { return "采集方式："; } }
        public override string lb_delay_lang { get { return "命令延时："; } }
        public override string lb_20ma_out_minval_lang { get { return "输出最小值:"; } }

        /// <summary>
        /// Device information group: model, firmware version, serial number, boot version and
        /// device address.
        /// </summary>
        public override string gb_dev_info_lang { get { return "设备信息"; } }
        public override string lb_model_lang { get { return "设备型号："; } }
        public override string lb_soft_ver_lang { get { return "固件版本："; } }
        public override string lb_serinum_lang { get { return "序列号："; } }
        public override string lb_boot_ver_lang { get { return "BOOT版本："; } }
        public override string lb_addr_lang { get { return "设备地址："; } }

        /// <summary>
        /// Connection bar labels for port, baud rate, parity, data bits and stop bits. Parity uses
        /// a full-width colon while the others use an ASCII one; the characters are returned
        /// exactly as written.
        /// </summary>
        public override string lb_com_lang { get { return "串口号:"; } }
        public override string lb_baudrate_lang { get { return "波特率:"; } }
        public override string lb_paririty_lang { get { return "校验位："; } }
        public override string lb_databits_lang { get { return "数据位:"; } }
        public override string lb_stopbits_lang { get { return "停止位:"; } }

        /// <summary>
        /// Connection-type choices network and serial, followed by labels for network settings:
        /// device address, remote port and address, local PC address and port, auto-reconnect,
        /// protocol type, work mode and client.
        /// </summary>
        public override string rb_commu_type_net_lang { get { return "网络"; } }
        public override string rb_commu_type_uart_lang { get { return "串口"; } }
        public override string lb_con_type_lang { get { return "连接类型:"; } }
        public override string lb_net_dev_addr_lang { get { return "设备地址："; } }
        /// <summary>
        /// The remote port and remote address labels both begin with a single leading space, which
        /// is part of the returned text.
        /// </summary>
        public override string lb_con_dev_port_lang { get { return " 远程设备端口："; } }
        public override string lb_remote_title_lang { get { return " 远程设备地址："; } }
        public override string lb_not_local_addr_lang { get { return "本地(PC)地址:"; } }
        public override string lb_net_local_pc_lang { get { return "本地(PC)端口:"; } }
        public override string cb_enable_con_lang { get { return "断网重连"; } }
        public override string lb_net_type_desc_lang { get { return "协议类型："; } }
        public override string lb_net_work_type_lang { get { return "工作模式:"; } }
        public override string lb_net_client_lang { get { return "客户端："; } }

        /// <summary>
        /// Menu captions: device parameter settings, device menu, firmware upgrade, conversion
        /// coefficients, other settings, AI sampling frequency, polarity control, conversion
        /// coefficient settings, language choices, help, about, official site, user manual, debug
        /// log and show acquisition.
        /// </summary>
        public override string gb_param_set_lang { get { return "设备参数设置"; } }
        public override string tsm_upg_lang { get { return "设备"; } }
        public override string tsm_upg__lang { get { return "固件升级"; } }
        public override string tsm_change_v_set_lang { get { return "转换系数"; } }
        public override string tsm_tool_lang { get { return "其他设置"; } }
        public override string ai_get_freq_lang { get { return "AI采集频率"; } }
        public override string tsm_pola_get_ctr_lang { get { return "采集极性控制"; } }
        public override string tsm_change_v_set__lang { get { return "转换系数设置"; } }
        public override string tsm_lang_sim_cn_lang { get { return "简体中文(Chinese-Simplified)"; } }
        /// <summary>
        /// The English language entry begins with five spaces, which are part of the value; any
        /// code that matches a menu item by its text must include them, while the Chinese entry
        /// above has none.
        /// </summary>
        public override string tsm_lang_en_lang { get { return "     English"; } }
        public override string tsm_help_lang { get { return "帮助"; } }
        public override string tsm_about_lang { get { return "关于"; } }
        public override string tsm_url_website_lang { get { return "官网"; } }
        public override string tsm_use_manaul_lang { get { return "使用手册"; } }
        /// <summary>
        /// The debug-log group caption starts with one leading space.
        /// </summary>
        public override string gb_debug_rec_lang { get { return " 调试日志"; } }
        public override string cb_show_get_t_lang { get { return "显示采集"; } }
        #endregion

        #region DM_Form1
        /// <summary>
        /// Status-bar and message-box texts for the main form. Each is a complete sentence whose
        /// ending mark, a period, "！" or "!", is part of the value, so callers can show them
        /// directly without adding punctuation.
        /// </summary>
        public override string lb_status_config_file_error { get { return "读取配置文件出错，请检查！"; } }
        public override string lb_status_config_init_error { get { return "配置初始化错误，请检查！"; } }
        public override string lb_status_local_ip_error { get { return "本地ip设置出错，请检查."; } }
        public override string lb_status_waiting_client { get { return "打开成功,正在等待客户端连接..."; } }
        public override string lb_status_open_failed { get { return "打开失败，请检查!"; } }

        public override string lb_status_client_connected { get { return "客户端已连接."; } }
        public override string lb_status_connected { get { return "连接成功"; } }

        /// <summary>
        /// The address-input prompts state the expected formats: "IP地址:端口" (IP address:port) for
        /// the full remote address, then IP only and port only in the later variants
        /// lb_status_input_remote_addr_simple, lb_status_remote_port_format_error and
        /// lb_status_remote_ip_format_error.
        /// </summary>
        public override string lb_status_input_remote_addr { get { return "请输入远程连接地址，格式(IP地址:端口)."; } }
        public override string lb_status_remote_addr_format_error { get { return "请检查远程连接地址格式是否正确，格式(IP地址:端口)."; } }
        public override string lb_status_input_ip { get { return "请输入正确IP地址，请检查."; } }
        public override string lb_status_udp_open_success { get { return "打开成功"; } }
        public override string lb_status_udp_open_failed { get { return "打开失败"; } }
        public override string lb_status_udp_open_error { get { return "打开UDP出错，请检查."; } }
        public override string lb_status_close_udp_error { get { return "关闭UDP出错，请检查."; } }
        public override string lb_status_env_configuring { get { return "初次配置软件使用环境中..."; } }
        public override string lb_status_env_config_complete { get { return "配置软件使用环境完成."; } }
        public override string lb_status_env_config_failed { get { return "配置软件使用环境失败."; } }
        public override string lb_status_ch_qty_error { get { return "通道数量异常"; } }
        public override string lb_status_input_remote_addr_simple { get { return "请输入远程连接地址，格式(IP地址)."; } }
        public override string lb_status_remote_port_format_error { get { return "请检查远程连接地址格式是否正确，格式(端口)."; } }
        public override string lb_status_remote_ip_format_error { get { return "请检查远程连接地址格式是否正确，格式(IP地址)."; } }

        /// <summary>
        /// These three connection messages begin with the prefix "状态信息：" (status information:),
        /// while the other connection messages in this region carry no prefix.
        /// </summary>
        public override string lb_status_connecting { get { return "状态信息：连接中。。。"; } }
        public override string lb_status_connect_success { get { return "状态信息：连接成功"; } }
        public override string lb_status_connect_failed { get { return "状态信息：连接失败."; } }
        public override string lb_status_refresh_serial_success { get { return "刷新串口完成"; } }
        public override string lb_status_refresh_serial_failed { get { return "刷新串口失败"; } }
        public override string lb_status_set_client_failed { get { return "设置指定客户端失败."; } }
        public override string lb_status_init_load_error { get { return "初始加载处理异常."; } }
        public override string lb_status_timestamp_error_start { get { return "启动程序内计时时间戳错误."; } }
        public override string lb_status_timestamp_error_stop { get { return "停止程序内计时时间戳错误."; } }
        public override string lb_status_connection_error { get { return "连接异常"; } }
        public override string lb_status_connection_not_open { get { return "连接未打开."; } }
        public override string lb_status_timeout { get { return "超时"; } }
        public override string lb_status_crc_error { get { return "crc校验错误"; } }
        public override string lb_status_return_value_error { get { return "返回值错误"; } }
        public override string lb_status_read_error { get { return "读取异常"; } }
        public override string lb_status_write_error { get { return "写入异常"; } }
        public override string lb_status_operate_failed { get { return "操作失败"; } }
        public override string lb_status_reading_info { get { return "读取信息中..."; } }
        /// <summary>
        /// Retry messages tell the user the operation failed and is being repeated: re-reading info
        /// here, re-setting and restarting in lb_status_operate_failed_retry_set and
        /// lb_status_operate_failed_retry_reset.
        /// </summary>
        public override string lb_status_operate_failed_retry_read { get { return "操作失败,重新读取信息中..."; } }
        public override string lb_status_parity_error { get { return "返回校验位错误!"; } }
        public override string lb_status_stopbit_error { get { return "返回停止位错误!"; } }
        public override string lb_status_range_value_error { get { return "读取量程值错误."; } }
        public override string lb_status_operate_failed_retry_set { get { return "操作失败,再次设置中..."; } }
        public override string lb_status_factory_reset_complete { get { return "恢复出厂完成！"; } }
        public override string lb_status_operate_failed_retry_reset { get { return "操作失败,再次重启中..."; } }
        public override string lb_status_setting { get { return "设置中..."; } }
        public override string lb_status_custom_baudrate_error { get { return "自定义波特率错误."; } }
        public override string lb_status_custom_baudrate_not_set { get { return "自定义波特率未赋值."; } }
        public override string lb_status_can_auto_upload_time_error { get { return "设置can自动上报时间错误."; } }
        /// <summary>
        /// Several completion messages add "重启后生效" (takes effect after restart), telling the user
        /// that the device setting, auto-upload setting or 20 mA minimum is only applied once the
        /// device reboots.
        /// </summary>
        public override string lb_status_set_device_complete_reboot { get { return "设置设备完成,重启后生效！"; } }
        public override string lb_status_set_device_failed { get { return "设置设备失败，请重试！"; } }
        public override string lb_status_set_auto_upload_complete_reboot { get { return "设置设备自动上传完成,重启后生效！"; } }
        public override string lb_status_set_auto_upload_failed { get { return "设置设备自动上传失败，请重试！"; } }
        public override string lb_status_set_20ma_min_complete_reboot { get { return "设置设备20mA输出最小值完成,重启后生效！"; } }
        public override string lb_status_set_20ma_min_failed { get { return "设置设备20mA输出最小值失败，请重试！"; } }

        public override string lb_status_close_chart_first { get { return "请先关闭图表展示界面."; } }
        public override string lb_status_read_info_complete { get { return "读取信息完成"; } }
        public override string lb_status_read_info_failed { get { return "读取信息失败"; } }
        public override string lb_status_close_device_failed { get { return "关闭设备连接失败!"; } }
        public override string lb_status_write_config_failed { get { return "写入配置信息失败."; } }
        public override string lb_status_ch_qty_error_retry_read { get { return "通道数量错误，请重新读取信息!"; } }
        public override string lb_status_start_acquire_failed { get { return "启动采集失败,请检查."; } }
        public override string lb_status_exception { get { return "异常."; } }
        public override string lb_status_working { get { return "工作中."; } }
        public override string lb_status_reconnecting { get { return "断网重连中..."; } }
        public override string lb_status_reconnected { get { return "已重连"; } }
        public override string lb_status_reboot_complete_reading { get { return "重启设备完成,读取信息中."; } }
        public override string lb_status_reboot_complete { get { return "重启设备完成"; } }
        public override string lb_status_set_complete_reboot { get { return "设置完成,重启后生效!"; } }
        public override string lb_status_set_complete_auto_upload { get { return "设置完成(自动上传)!"; } }
        public override string lb_status_set_failed { get { return "设置失败!"; } }
        public override string lb_status_read_info_first { get { return "请先读取信息."; } }
        public override string lb_status_addr_empty { get { return "地址不能为空!"; } }
        /// <summary>
        /// States the permitted device address range as 1 to 255 using a full-width tilde "～";
        /// form1_设备地址超出范围_cf40a4_lang repeats the same range.
        /// </summary>
        public override string lb_status_addr_out_range { get { return "设置地址超出范围（1～255）."; } }
        public override string lb_status_addr_error { get { return "设置地址异常!"; } }
        public override string lb_status_upload_start_addr_empty { get { return "自动上报起始地址不能为空!"; } }
        public override string lb_status_upload_cnt_empty { get { return "自动上报个数不能为空!"; } }
        /// <summary>
        /// Auto-report limits as stated in the text: start address 0 to 65535 and count 0 to 125,
        /// both inclusive as written.
        /// </summary>
        public override string lb_status_upload_start_addr_out_range { get { return "自动上报起始地址超出范围(0~65535)!"; } }
        public override string lb_status_upload_cnt_out_range { get { return "自动上报个数超出范围(0~125)!"; } }
        /// <summary>
        /// Says the count must be a multiple of 2 when the type is 32-bit signed integer or 32-bit
        /// IEEE-754 float. For example, a count of 4 is accepted under this wording and 3 is not.
        /// </summary>
        public override string lb_status_upload_cnt_must_be_even { get { return "类型为32位 有符号整型/32位 IEEE-754浮点型时,个数必须是2的倍数!"; } }

        /// <summary>
        /// Keys in this group combine the Chinese source phrase, with digits and punctuation
        /// stripped, and a six-character hex suffix. The suffix keeps apart members whose stripped
        /// phrases collide: the two "位有符号整型" members differ only by suffix and return "16位有符号整型"
        /// and "32位有符号整型".
        /// </summary>
        public override string form1_禁止_ff1fda_lang { get { return "禁止"; } }
        /// <summary>
        /// The waveform names here, disabled, sine, cosine, square and triangle, are the same five
        /// words returned by Out_Val_Set_Frm_mode_disable_lang through
        /// Out_Val_Set_Frm_mode_triangle_lang.
        /// </summary>
        public override string form1_正弦_4a5082_lang { get { return "正弦"; } }
        public override string form1_余弦_8e1b7b_lang { get { return "余弦"; } }
        public override string form1_方波_b89eec_lang { get { return "方波"; } }
        public override string form1_三角波_3aeb7b_lang { get { return "三角波"; } }
        /// <summary>
        /// Same text as lb_status_config_file_error except for one trailing space, which is kept in
        /// the returned value.
        /// </summary>
        public override string form1_读取配置文件出错_28121c_lang { get { return "读取配置文件出错，请检查！ "; } }
        /// <summary>
        /// CAN FD bit-rate switch choices (no acceleration, acceleration) and frame types
        /// (standard, extended), followed by the register data types: 16-bit and 32-bit signed
        /// integer, float, 32-bit IEEE-754 float and 16-bit unsigned integer.
        /// </summary>
        public override string form1_不加速_012e63_lang { get { return "不加速"; } }
        public override string form1_加速_dc1159_lang { get { return "加速"; } }
        public override string form1_标准帧_5986a1_lang { get { return "标准帧"; } }
        public override string form1_扩展帧_dd73cd_lang { get { return "扩展帧"; } }
        public override string form1_位有符号整型_5cccbe_lang { get { return "16位有符号整型"; } }
        public override string form1_位有符号整型_a14769_lang { get { return "32位有符号整型"; } }
        public override string form1_浮点型_db491d_lang { get { return "浮点型"; } }
        public override string form1_位浮点型_73fae5_lang { get { return "32位 IEEE-754浮点型"; } }
        public override string form1_位无符号整型_d8566d_lang { get { return "16位无符号整型"; } }
        public override string form1_关闭串口_32ed06_lang { get { return "关闭串口"; } }
        public override string form1_连接串口_7afe23_lang { get { return "连接串口"; } }
        public override string form1_连接未打开_6acbc0_lang { get { return "连接未打开"; } }
        public override string form1_正在中止线程_58ae15_lang { get { return "正在中止线程。"; } }
        /// <summary>
        /// The short "module not detected" messages for output, input and any module;
        /// form1_未检测到输出模块_545dff_lang and form1_未检测到输入模块_1d78e1_lang add an instruction to read the
        /// device information again.
        /// </summary>
        public override string form1_未检测到输出模块_1420ed_lang { get { return "未检测到输出模块."; } }
        public override string form1_未检测到输入模块_c2495c_lang { get { return "未检测到输入模块."; } }
        public override string form1_未检测到模块_d200c7_lang { get { return "未检测到模块."; } }
        public override string form1_未找到转换系数_b85804_lang { get { return "未找到转换系数"; } }
        public override string form1_未检测到输出模块_545dff_lang { get { return "未检测到输出模块,请重新读取设备信息."; } }
        public override string form1_未检测到输入模块_1d78e1_lang { get { return "未检测到输入模块,请重新读取设备信息."; } }
        public override string form1_设置中_ab9507_lang { get { return "设置中。。。"; } }
        public override string form1_操作失败重新设置_2a621b_lang { get { return "操作失败,重新设置中..."; } }
        public override string form1_设备地址超出范围_cf40a4_lang { get { return "设备地址超出范围（1～255）."; } }
        public override string form1_设备地址异常_b267a2_lang { get { return "设备地址异常!"; } }
        public override string form1_关闭网络_bd3621_lang { get { return "关闭网络"; } }
        public override string form1_断开_9b55c5_lang { get { return "断开"; } }
        public override string form1_关闭_b15d91_lang { get { return "关闭"; } }
        public override string form1_进入设置中_e8c769_lang { get { return "进入设置中"; } }
        public override string form1_设置完成重启后生_aa432d_lang { get { return "设置完成,重启后生效."; } }
        public override string form1_连接未打开_2ffa0e_lang { get { return "连接未打开!"; } }
        public override string form1_自定义波特率未设_09150d_lang { get { return "自定义波特率未设置!"; } }
        public override string form1_请设置一个输出最_b52555_lang { get { return "请设置一个输出最小值."; } }
        public override string form1_打开失败_4a9bb1_lang { get { return "打开失败."; } }
        public override string form1_设置定时上传值错_ec93d8_lang { get { return "设置定时上传值错误."; } }
        public override string form1_写入提示错误_e39692_lang { get { return "写入提示错误."; } }
        /// <summary>
        /// Returns a PDF file name, including the .pdf extension, used as a manual file name. The
        /// entry after it ends with "错误: " so that an error description appended to it reads as one
        /// sentence.
        /// </summary>
        public override string form1_串口版单极性模拟_91ac48_lang { get { return "ZALDETEC-DAM-串口版单极性模拟量输入输出系列产品说明书V1.0.2.pdf"; } }
        public override string form1_无法打开文件错误_b71648_lang { get { return "无法打开PDF文件。错误: "; } }
        /// <summary>
        /// "处理普通电流，电压输出：" and "处理方波输出：" are log prefixes ending in a full-width colon, meant to be
        /// followed by further detail such as the start and end address labels below.
        /// </summary>
        public override string form1_处理普通电流电压_6d3d28_lang { get { return "处理普通电流，电压输出："; } }
        public override string form1_设置设备输出失败_26b43e_lang { get { return "设置设备输出失败，请重试！"; } }
        public override string form1_开始地址_af4b73_lang { get { return "开始地址："; } }
        public override string form1_结束地址_167a71_lang { get { return "结束地址："; } }
        public override string form1_处理方波输出_1912ec_lang { get { return "处理方波输出："; } }
        public override string form1_设置设备输出完成_37080a_lang { get { return "设置设备输出完成,重启后生效！"; } }
        public override string form1_设置完成_9f316c_lang { get { return "设置完成!"; } }
        public override string form1_设置失败请检查_d0afdc_lang { get { return "设置失败,请检查!"; } }
        /// <summary>
        /// States that an output of 0 is not set; form1_输入通道为不设置_a2e8cb_lang says the same for an
        /// input channel.
        /// </summary>
        public override string form1_输出为不设置_7b3d96_lang { get { return "输出为0不设置!"; } }
        public override string form1_通道_e4f52e_lang { get { return "通道"; } }
        public override string form1_输出值存在空值错_c24055_lang { get { return "输出值存在空值错误,请检查!"; } }
        public override string form1_输出值存在错误请_4f035e_lang { get { return "输出值存在错误,请检查!"; } }
        public override string form1_输出值设置错误请_1022dd_lang { get { return "输出值设置错误,请检查!"; } }
        public override string form1_设置完成_b05aaa_lang { get { return "设置完成！"; } }
        public override string form1_设置失败请重试_6b53fd_lang { get { return "设置失败，请重试！"; } }
        public override string form1_设置输出完成_8a0143_lang { get { return "设置输出完成！"; } }
        public override string form1_设置输出失败请重_d4f2ce_lang { get { return "设置输出失败，请重试！"; } }
        public override string form1_设置输出最小值完_8d1566_lang { get { return "设置输出最小值完成,重启后生效！"; } }
        public override string form1_设置输出最小值失_b20704_lang { get { return "设置输出最小值失败，请重试！"; } }
        public override string form1_读取值中_eb4609_lang { get { return "读取值中..."; } }
        public override string form1_读取失败重新读取_24ed64_lang { get { return "读取失败,重新读取中..."; } }
        public override string form1_查询输出最小值失_bcfa90_lang { get { return "查询输出最小值失败，请重试！"; } }
        public override string form1_错误请检查_213a95_lang { get { return "错误，请检查."; } }
        public override string form1_设置值不能为空请_ce0199_lang { get { return "设置值不能为空,请检查."; } }
        public override string form1_值错误请检查_aaacbb_lang { get { return "值错误,请检查."; } }
        public override string form1_设置失败请检查_0bfade_lang { get { return "设置失败,请检查."; } }
        /// <summary>
        /// Firmware-upgrade restrictions as written: a non-serial connection cannot be upgraded,
        /// and the network analog device can currently only be upgraded in TCP Client mode.
        /// </summary>
        public override string form1_连接非串口不能进_327ae1_lang { get { return "连接非串口，不能进行固件升级."; } }
        public override string form1_网络模拟量目前只_d88855_lang { get { return "网络模拟量目前只支持TCP Client模式下升级."; } }
        public override string form1_设置滤波值完成_0cc1d6_lang { get { return "设置滤波值完成！"; } }
        public override string form1_设置滤波值失败请_8bcb09_lang { get { return "设置滤波值失败，请重试！"; } }
        public override string form1_重启设备失败_71dc51_lang { get { return "重启设备失败."; } }
        /// <summary>
        /// Prefix half of a split message; it ends with an open parenthesis and the next member
        /// starts with the closing one. Joining prefix, a value and suffix, for example with 10,
        /// gives "设置值超出最大值(10),请检查.".
        /// </summary>
        public override string form1_设置值超出最大值_5dab32_lang { get { return "设置值超出最大值("; } }
        public override string form1_请检查_2d09b5_lang { get { return "),请检查."; } }
        public override string form1_工作中_1d89fb_lang { get { return "工作中..."; } }
        public override string form1_输入通道为不设置_a2e8cb_lang { get { return "输入通道为0不设置!"; } }
        public override string form1_值存在空值错误请_b0ea54_lang { get { return "值存在空值错误,请检查!"; } }
        /// <summary>
        /// A second prefix of the same kind that starts with one space and ends with "(", meaning
        /// the set value exceeds the maximum range; it also expects a value and a closing part
        /// after it.
        /// </summary>
        public override string form1_设置值超出最大量_0b8f47_lang { get { return " 设置值超出最大量程("; } }
        public override string form1_设置值存在错误请_0abc65_lang { get { return "设置值存在错误,请检查!"; } }
        /// <summary>
        /// The two members with the same stripped key differ by suffix: one returns "crc校验错误." and
        /// the other the shorter "校验错误.".
        /// </summary>
        public override string form1_校验错误_c37639_lang { get { return "crc校验错误."; } }
        public override string form1_校验错误_81d444_lang { get { return "校验错误."; } }
        public override string form1_发送数据是_d5e72e_lang { get { return "发送数据是0."; } }
        public override string form1_异常_c195df_lang { get { return "异常"; } }
        public override string form1_连接网络_0a6e07_lang { get { return "连接网络"; } }
        public override string form1_打开串口_b34f91_lang { get { return "打开串口"; } }
        public override string form1_打开_d7098f_lang { get { return "打开"; } }
        public override string form1_连接_30f7dd_lang { get { return "连接"; } }
        /// <summary>
        /// Two help texts for the report interval. Both give the range 0 to 65535, where 0 disables
        /// reporting and any other value enables it. The first adds a warning that enabling it may
        /// stop the acquisition software from connecting to the module.
        /// </summary>
        public override string form1_范围为禁止上报其_e3f4ac_lang { get { return "范围0~65535；0为禁止上报，其他值开启上报。注意，开启后可能导致采集软件连不上模块。"; } }
        public override string form1_范围为禁止上报其_be0417_lang { get { return "范围0~65535；0为禁止上报，其他值开启上报。"; } }
        /// <summary>
        /// Explains that the start value is a register start address when reporting over RS485 but
        /// a start channel number over CAN. The next entry says the same for the count, registers
        /// versus channels, and the one after says CAN reporting supports only 16-bit integers.
        /// </summary>
        public override string form1_上报时该值表示寄_5015b9_lang { get { return "RS485上报时，该值表示寄存器起始地址，CAN上报时，表示起始通道号。"; } }
        public override string form1_上报时该值表示寄_294c12_lang { get { return "RS485上报时，该值表示寄存器个数，CAN上报时，表示通道个数。"; } }
        public override string form1_上报时仅支持位整_636153_lang { get { return "CAN上报时，仅支持“16位整型”。"; } }
        public override string form1_错误参数请检查_645601_lang { get { return "错误参数，请检查!"; } }
        public override string form1_温度_c9bf0b_lang { get { return "温度"; } }
        public override string form1_输出最小值设置_c489de_lang { get { return "输出最小值设置"; } }
        /// <summary>
        /// Help for the output minimum, valid only on modules with a 20 mA range; the module
        /// outputs this minimum on reset. Its own example: setting a 4 to 20 mA range makes the
        /// module output 4 mA at reset. The line break is a bare \n.
        /// </summary>
        public override string form1_输出为量程的模块_86861a_lang { get { return "输出为20mA量程的模块有效。该值可以设定量程的最小值，模块复位时输出该最小值。\n例如，可以设置成4~20mA量程，模块复位时即输出4mA。"; } }

        public override string form1_采集模式设定_a72f6b_lang { get { return "采集模式设定"; } }
        public override string form1_不支持当前设备_89f9f4_lang { get { return "不支持当前设备."; } }
        public override string form1_工作中请稍后重试_c5ad58_lang { get { return "工作中，请稍后重试"; } }
        public override string form1_停止采集中_d83754_lang { get { return "停止采集中..."; } }
        public override string form1_刷新频率中_abc312_lang { get { return "刷新频率中..."; } }
        public override string form1_操作失败再次刷新_ab4609_lang { get { return "操作失败,再次刷新频率中..."; } }
        public override string form1_获取失败_56f0a1_lang { get { return "获取失败"; } }
        public override string form1_异常处理_92a18c_lang { get { return "异常处理."; } }
        public override string form1_获取异常_dfec17_lang { get { return "获取异常"; } }
        /// <summary>
        /// Says the feature supports only devices with one-ten-thousandth precision.
        /// </summary>
        public override string form1_只支持万分之一精_2ed35b_lang { get { return "只支持万分之一精度设备."; } }
        public override string form1_获取中_4a8d5c_lang { get { return "获取中..."; } }
        public override string form1_操作失败重新获取_0683ea_lang { get { return "操作失败,重新获取中..."; } }
        public override string form1_获取完成_84faae_lang { get { return "获取完成"; } }
        public override string form1_串口已打开需先将_325c79_lang { get { return "串口已打开,需先将串口连接关闭."; } }
        public override string form1_打印标签调用完成_953610_lang { get { return "打印标签调用完成."; } }
        public override string form1_打印标签错误_5788ba_lang { get { return "打印标签错误."; } }
        public override string form1_操作失败请检查_5781ba_lang { get { return "操作失败,请检查."; } }
        public override string form1_操作成功_33130f_lang { get { return "操作成功"; } }
        /// <summary>
        /// Two cloud-related results: the device has been removed from the cloud, and the device
        /// has been deleted from the cloud. The next entry asks the user to check whether the KEY
        /// is correct.
        /// </summary>
        public override string form1_设备已移除云_83da80_lang { get { return "设备已移除云."; } }
        public override string form1_设备已删除云_c7c30c_lang { get { return "设备已删除云."; } }
        public override string form1_操作失败请检查是_753c03_lang { get { return "操作失败,请检查KEY是否正确."; } }
        public override string form1_操作失败_34bc68_lang { get { return "操作失败."; } }
        public override string form1_设置失败_9f9603_lang { get { return "设置失败"; } }
        public override string form1_设置完成_4925e0_lang { get { return "设置完成"; } }
        public override string form1_设置完成设备重启_6ae9d5_lang { get { return "设置完成,设备重启中..."; } }
        public override string form1_重启设备完成_09aa5a_lang { get { return "重启设备完成."; } }
        public override string form1_重启设备完成重读_b094b0_lang { get { return "重启设备完成,重读信息中..."; } }
        public override string form1_重启设备后读取信_a12a8c_lang { get { return "重启设备后读取信息失败."; } }
        public override string form1_设置异常_627982_lang { get { return "设置异常"; } }
        /// <summary>
        /// These two members reuse the hex suffixes of form1_设置失败_9f9603_lang and
        /// form1_设置完成_4925e0_lang, but their phrase parts differ, so the names stay distinct and
        /// return save failed and save completed.
        /// </summary>
        public override string form1_保存失败_9f9603_lang { get { return "保存失败."; } }
        public override string form1_保存完成_4925e0_lang { get { return "保存完成."; } }

        public override string Abort_Frm_lb_title_lang { get { return "版本信息"; } }
        public override string Abort_Frm_label1_lang { get { return "版本："; } }
        public override string Abort_Frm_label3_lang { get { return "技术支持电话：000-00000000"; } }
        public override string Abort_Frm_label7_lang { get { return "版权所有(C)2019~2024 示例仪器公司"; } }


        #endregion

        #region ComConSetFrm 串口连接设置
        /// <summary>
        /// Serial connection settings dialog: title, RTS and DTR checkboxes and a flow-control
        /// label.
        /// </summary>
        public override string tsm_comConSetFrm_lang { get { return "串口连接设置"; } }
        public override string ComConSetFrm_lb_title_lang { get { return "串口连接设置"; } }
        public override string ComConSetFrm_cb_Rts_lang { get { return "Rts"; } }
        public override string ComConSetFrm_cb_Dtr_lang { get { return "Dtr"; } }
        public override string ComConSetFrm_lb_flow_ctr_lang { get { return "流控制: "; } }
        /// <summary>
        /// The four flow-control choices are left in English and spelled exactly as the
        /// System.IO.Ports.Handshake member names None, XOnXOff, RequestToSend and
        /// RequestToSendXOnXOff.
        /// </summary>
        public override string ComConSetFrm_rb_none_lang { get { return "None"; } }
        public override string ComConSetFrm_rb_xon_xoff_lang { get { return "XOnXOff"; } }
        public override string ComConSetFrm_rb_rts_lang { get { return "RequestToSend"; } }
        public override string ComConSetFrm_rb_rts_xon_off_lang { get { return "RequestToSendXOnXOff"; } }
        public override string ComConSetFrm_btn_confirm_lang { get { return "确定"; } }
        /// <summary>
        /// Notes that when the serial port is already connected the user must reconnect for the new
        /// parameters to take effect.
        /// </summary>
        public override string ComConSetFrm_lb_status_lang { get { return "*注：串口已连接时需重新连接使当前参数生效。"; } }
        #endregion

        #region Upg_Frm 固件升级
        /// <summary>
        /// Firmware upgrade dialog: file selection, browse, upgrade and stop, then the serial
        /// parameter group.
        /// </summary>
        public override string Upg_frm_lang { get { return "固件升级"; } }
        public override string Upg_frm_lb_sel_file_lang { get { return "选择文件："; } }
        public override string Upg_frm_btn_brower_lang { get { return "浏览"; } }
        public override string Upg_frm_btn_upg_lang { get { return "升级"; } }
        public override string Upg_frm_btn_stop_lang { get { return "停止"; } }

        public override string Upg_frm_gb_uart_set_lang { get { return "串口参数"; } }
        public override string Upg_frm_label2_lang { get { return "串口号："; } }
        public override string Upg_frm_label3_lang { get { return "校验位："; } }
        public override string Upg_frm_label4_lang { get { return "数据位："; } }
        public override string Upg_frm_label5_lang { get { return "停止位："; } }
        public override string Upg_frm_label6_lang { get { return "每包大小："; } }
        /// <summary>
        /// Hint texts give the defaults shown to the user: packet size 128, upgrade baud rate
        /// 115200, handshake delay 200 ms; the last one starts with the unit "ms".
        /// </summary>
        public override string Upg_frm_label7_lang { get { return "默认128"; } }
        public override string Upg_frm_label8_lang { get { return "升级波特率："; } }
        public override string Upg_frm_label9_lang { get { return "默认115200"; } }
        public override string Upg_frm_cb_fix_baud_lang { get { return "固定波特率"; } }
        public override string Upg_frm_label10_lang { get { return "握手延时："; } }
        public override string Upg_frm_label11_lang { get { return "ms 默认200"; } }

        /// <summary>
        /// Composite format strings used for upgrade status. Formatting the progress entry with 42
        /// gives "升级进度：42%". The literal "%" needs no escaping, but any literal brace added to
        /// these strings would have to be doubled.
        /// </summary>
        public override string Upg_frm_lb_upg_statu_load_err_lang { get { return "加载配置异常：{0}"; } }
        public override string Upg_frm_lb_upg_statu_connecting_lang { get { return "正在连接设备..."; } }
        public override string Upg_frm_lb_upg_statu_select_file_lang { get { return "请选择文件"; } }
        public override string Upg_frm_lb_upg_statu_no_device_lang { get { return "未识别到设备"; } }
        public override string Upg_frm_lb_upg_statu_upgrading_lang { get { return "升级中{0}"; } }
        public override string Upg_frm_lb_upg_statu_progress_lang { get { return "升级进度：{0}%"; } }
        /// <summary>
        /// Plain status texts with no placeholders: failure with a retry request, stopped,
        /// exception, file error that stopped the upgrade, and upgrade-file read error.
        /// </summary>
        public override string Upg_frm_lb_upg_statu_fail_lang { get { return "升级失败，请重试!"; } }
        /// <summary>
        /// The success text also carries a {0}% placeholder, so it is formatted the same way as the
        /// progress text.
        /// </summary>
        public override string Upg_frm_lb_upg_statu_success_lang { get { return "升级成功：{0}%"; } }
        public override string Upg_frm_lb_upg_statu_stopped_lang { get { return "已停止"; } }
        public override string Upg_frm_lb_upg_statu_exception_lang { get { return "异常"; } }
        public override string Upg_frm_msg_file_err_lang { get { return "文件异常或其他，已停止升级。"; } }
        /// <summary>
        /// Format string that places its single argument directly after "异常" (exception) with no
        /// separator.
        /// </summary>
        public override string Upg_frm_msg_exception_lang { get { return "异常{0}"; } }
        public override string Upg_frm_msg_read_file_err_lang { get { return "读取升级文件异常"; } }
        #endregion

        #region NetUpg_Frm 网关固件升级
        /// <summary>
        /// The gateway firmware upgrade dialog returns the same texts as the Upg_frm members,
        /// including the 128, 115200 and 200 ms defaults, under its own names, so the two dialogs
        /// can be reworded separately.
        /// </summary>
        public override string NetUpg_frm_lang { get { return "固件升级"; } }
        public override string NetUpg_frm_lb_sel_file_lang { get { return "选择文件："; } }
        public override string NetUpg_frm_btn_brower_lang { get { return "浏览"; } }
        public override string NetUpg_frm_btn_upg_lang { get { return "升级"; } }
        public override string NetUpg_frm_btn_stop_lang { get { return "停止"; } }

        public override string NetUpg_frm_gb_uart_set_lang { get { return "串口参数"; } }
        public override string NetUpg_frm_label2_lang { get { return "串口号："; } }
        public override string NetUpg_frm_label3_lang { get { return "校验位："; } }
        public override string NetUpg_frm_label4_lang { get { return "数据位："; } }
        public override string NetUpg_frm_label5_lang { get { return "停止位："; } }
        public override string NetUpg_frm_label6_lang { get { return "每包大小："; } }
        public override string NetUpg_frm_label7_lang { get { return "默认128"; } }
        public override string NetUpg_frm_label8_lang { get { return "升级波特率："; } }
        public override string NetUpg_frm_label9_lang { get { return "默认115200"; } }
        public override string NetUpg_frm_cb_fix_baud_lang { get { return "固定波特率"; } }
        public override string NetUpg_frm_label10_lang { get { return "握手延时："; } }
        public override string NetUpg_frm_label11_lang { get { return "ms 默认200"; } }
        #endregion


        #region UI Filter_set_about_Frm 帮助文档
        /// <summary>
        /// Help document for the analog input smoothing filter. It states that a larger a responds
        /// faster and suits fast signals such as pressure, while a smaller a filters jitter and
        /// suits slow signals such as temperature.
        /// </summary>
        public override string Filter_set_about_Frm_lang { get { return "模拟量输入（AI）滤波器 帮助文档"; } }
        public override string Filter_set_about_Frm_textBox1_lang { get { return "      平滑滤波因子a对于模拟量的采集影响比较大。一般情况下，对于变化较快的信号（如压力等）可以将a设置大一些，以提高系统的响应速度；对于变化比较慢的信号（如温度等），可以将a设置小一些，以过滤掉抖动等干扰信号。"; } }
        /// <summary>
        /// Numbered cases ①, ② and ③ give a = 1 as raw samples with no filtering, a = 0.1 as the
        /// factory default, and a = 0.01 as the smoothest with the longest rise time.
        /// </summary>
        public override string Filter_set_about_Frm_textBox2_lang { get { return "      ①a=1时（最大值），输出值即为采样的原始值，此时不具有任何滤波效果。"; } }
        public override string Filter_set_about_Frm_textBox3_lang { get { return "      ②a=0.1时（出厂默认值），对阶跃信号的滤波效果"; } }
        public override string Filter_set_about_Frm_textBox4_lang { get { return "      经过平滑滤波后，曲线变得平滑一些（相对a=1时），但是信号上升时间变大。"; } }
        public override string Filter_set_about_Frm_textBox5_lang { get { return "      ③a=0.01时，对阶跃信号的滤波效果"; } }
        /// <summary>
        /// Summary paragraph containing \r\n breaks; each line starts with six spaces, the same
        /// indent the other help paragraphs use.
        /// </summary>
        public override string Filter_set_about_Frm_textBox6_lang { get { return "      综上，平滑滤波因子a对于模拟量的采集影响比较大。\r\n      一般情况下，对于变化较快的信号（如压力等）可以将a设置大一些，以提高系统的响应速度；对于变化比较慢的信号（如温度等），可以将a设置小一些，以过滤掉抖动等干扰信号。\r\n"; } }
        public override string Filter_set_about_Frm_textBox7_lang { get { return "      由上图可以看到，经过平滑滤波后，曲线变得更加平滑一些（相对a=0.1时），但是信号上升时间变得更大。"; } }
        /// <summary>
        /// States the range of a as 0.01 to 1 with default 0.1, matching the note in
        /// lb_filter_note_lang, and introduces the step-response figures.
        /// </summary>
        public override string Filter_set_about_Frm_textBox8_lang { get { return "      平滑因子a的变化范围是0.01~1，默认值为0.1。以下是不同的a值，对相同阶跃信号的滤波效果图："; } }
        #endregion


        #region UI Other_Set_Frm
        /// <summary>
        /// Baud-rate calculator texts: device type, calculate, result, copy, details, and clock,
        /// bus baud rate, allowed error and SJW for the CANFD arbitration phase, the CANFD data
        /// phase and plain CAN.
        /// </summary>
        public override string CalForm_lang { get { return "波特率计算"; } }
        public override string CalForm_lb_type_lang { get { return "设备类型："; } }
        public override string CalForm_btn_cal_lang { get { return "计算"; } }
        public override string CalForm_lb_result_lang { get { return "输出结果："; } }
        public override string CalForm_btn_confirm_lang { get { return "复制"; } }
        public override string CalForm_btn_baudset_desc_lang { get { return "详细"; } }
        public override string CalForm_gb_arb_canfd_lang { get { return "CANFD 仲裁域"; } }
        public override string CalForm_gb_arb_can_lang { get { return "CAN 波特率"; } }
        public override string CalForm_lb_arb_time_lang { get { return "时钟："; } }
        public override string CalForm_lb_arb_z_baud_rate_lang { get { return "总线波特率："; } }
        public override string CalForm_lb_arb_diff_lang { get { return "允许误差："; } }
        public override string CalForm_lb_arb_sjw_lang { get { return "同步跳转宽度(sjw)："; } }
        public override string CalForm_gb_data_lang { get { return "CANFD 数据域"; } }
        public override string CalForm_lb_data_time_lang { get { return "时钟："; } }
        public override string CalForm_lb_data_z_baud_rate_lang { get { return "总线波特率："; } }
        public override string CalForm_lb_data_diff_lang { get { return "允许误差："; } }
        public override string CalForm_lb_data_sjw_lang { get { return "同步跳转宽度(sjw)："; } }
        public override string CalForm_gb_z_lang { get { return "CAN(FD)波特率推荐设置"; } }
        /// <summary>
        /// Bit-timing advice with \n breaks. The sample point depends on the rate, with the higher
        /// band checked first: 1000 kbps is above 800, giving 75%; 600 kbps is above 500 but not
        /// 800, giving 80%; 500 kbps is not above 500, giving 87.5%. It also asks for a small BRP,
        /// SJW close to TSEG2, and an arbitration-to-data ratio above 1/8.
        /// </summary>
        public override string CalForm_lb_z_lang { get { return "1.BRP应尽量小以保证Tq尽可能小，减少误差;\n2.CANFD推荐仲裁域BRP <= 数据域BRP;\n3.SJW应尽量大，尽量保持与TSEG2一致，以提高位宽容忍度;\n4.采样点推荐范围：75~87.5 %;\n波特率 > 800kbps时，推荐采样点75 %;\n波特率 > 500kbps时，推荐采样点80 %;\n波特率 <= 500kbps时推荐采样点87.5 %;\n5,应尽量保证总线上所有节点采样点一致，CANFD仲裁域和数据域采样点不要求一致;\n6.CANFD仲裁域与数据域波特率之比应大于1 / 8"; } }
        /// <summary>
        /// Calculator messages: the value must not be empty, and "点击计算*" (click to calculate) with
        /// an asterisk that is part of the text.
        /// </summary>
        public override string CalForm_msg_empty_lang { get { return "值不能空，请检查."; } }
        public override string CalForm_click_calc_lang { get { return "点击计算*"; } }
        public override string Baud_set_info_Frm_lang { get { return "波特率推荐设置"; } }
        /// <summary>
        /// Output minimum-value dialog: set value, cancel, confirm, the mA unit, and messages for
        /// value error, setting, set failed, reading and read failed.
        /// </summary>
        public override string Out_Min_Val_Set_lang { get { return "模拟量输出最小值设置"; } }
        public override string Out_Min_Val_Set_label1_lang { get { return "设置值："; } }
        public override string Out_Min_Val_Set_btn_cancel_lang { get { return "取消"; } }
        public override string Out_Min_Val_Set_btn_confirm_lang { get { return "确认"; } }
        public override string Out_Min_Val_Set_label2_lang { get { return "mA"; } }
        public override string Out_Min_Val_Set_msg_val_err_lang { get { return "设置值错误,请检查."; } }
        public override string Out_Min_Val_Set_msg_setting_lang { get { return "设置中..."; } }
        public override string Out_Min_Val_Set_msg_set_fail_lang { get { return "设置值失败."; } }
        public override string Out_Min_Val_Set_msg_reading_lang { get { return "读取值中..."; } }
        public override string Out_Min_Val_Set_msg_read_fail_lang { get { return "读取值失败."; } }
        /// <summary>
        /// Output value dialog: voltage and current value labels, and two notes that both state
        /// precision to three decimal places.
        /// </summary>
        public override string Out_Val_Set_Frm_lang { get { return "模拟量输出值设置"; } }
        public override string Out_Val_Set_Frm_lb_out_title_voltage_lang { get { return "电压值："; } }
        public override string Out_Val_Set_Frm_lb_out_title_current_lang { get { return "电流值："; } }
        public override string Out_Val_Set_Frm_btn_confirm_lang { get { return "确认"; } }
        public override string Out_Val_Set_Frm_btn_cancel_lang { get { return "取消"; } }
        public override string Out_Val_Set_Frm_lb_notice_lang { get { return "注：精确到小数点后3位."; } }
        public override string Out_Val_Set_Frm_lb_mode_notice_lang { get { return "注：精确到小数点后3位."; } }
        /// <summary>
        /// Waveform parameters: amplitude A, period T and waveform type, each ending in a
        /// full-width colon.
        /// </summary>
        public override string Out_Val_Set_Frm_label5_lang { get { return "输出波形幅值A："; } }
        public override string Out_Val_Set_Frm_label4_lang { get { return "输出波形周期T："; } }
        public override string Out_Val_Set_Frm_label3_lang { get { return "输出波形类型："; } }
        public override string Out_Val_Set_Frm_mode_disable_lang { get { return "禁止"; } }
        public override string Out_Val_Set_Frm_mode_sine_lang { get { return "正弦"; } }
        public override string Out_Val_Set_Frm_mode_cosine_lang { get { return "余弦"; } }
        public override string Out_Val_Set_Frm_mode_square_lang { get { return "方波"; } }
        public override string Out_Val_Set_Frm_mode_triangle_lang { get { return "三角波"; } }
        /// <summary>
        /// Validation messages name the failing input: a general value error, a waveform period
        /// error and a waveform amplitude error.
        /// </summary>
        public override string Out_Val_Set_Frm_msg_set_fail_lang { get { return "设置失败,请检查."; } }
        public override string Out_Val_Set_Frm_msg_val_err_lang { get { return "值错误,请检查."; } }
        public override string Out_Val_Set_Frm_msg_cycle_err_lang { get { return "波形周期值错误,请检查."; } }
        public override string Out_Val_Set_Frm_msg_amp_err_lang { get { return "波形幅值错误,请检查."; } }
        public override string Out_Val_Set_Frm_msg_setting_lang { get { return "设置中..."; } }
        /// <summary>
        /// Title prefix "通道:" with an ASCII colon and no trailing space, meant to be followed by a
        /// channel number.
        /// </summary>
        public override string Out_Val_Set_Frm_title_prefix_lang { get { return "通道:"; } }
        /// <summary>
        /// Engineering-quantity dialog: quantity name, unit, and the k and b coefficients of the
        /// linear conversion.
        /// </summary>
        public override string CustomLabel_Set_Frm_lang { get { return "工程量设置"; } }
        public override string CustomLabel_Set_Frm_lb_quantity_lang { get { return "工程量："; } }
        public override string CustomLabel_Set_Frm_lb_unit_lang { get { return "单位:"; } }
        public override string CustomLabel_Set_Frm_lb_k_lang { get { return "k:"; } }
        public override string CustomLabel_Set_Frm_lb_b_lang { get { return "b:"; } }
        public override string CustomLabel_Set_Frm_lb_chl_prefix_lang { get { return "通道"; } }
        public override string CustomLabel_Set_Frm_btn_confirm_lang { get { return "确认"; } }
        public override string CustomLabel_Set_Frm_btn_cancel_lang { get { return "取消"; } }
        public override string CustomLabel_Set_Frm_btn_default_lang { get { return "恢复默认"; } }
        public override string CustomLabel_Set_Frm_btn_single_confirm_lang { get { return "确认"; } }
        public override string CustomLabel_Set_Frm_btn_single_default_lang { get { return "恢复默认"; } }
        public override string CustomLabel_Set_Frm_btn_single_close_lang { get { return "关闭"; } }
        /// <summary>
        /// Two apply-to-all options: use channel 1's setting for every channel, and apply the
        /// current setting to all channels; the matching completion messages are
        /// CustomLabel_Set_Frm_msg_set_done_all_lang and
        /// CustomLabel_Set_Frm_msg_set_done_apply_all_lang.
        /// </summary>
        public override string CustomLabel_Set_Frm_cb_use_chl0_lang { get { return "采用通道1设置(全部通道)"; } }
        public override string CustomLabel_Set_Frm_cb_use_all_lang { get { return "应用到所有通道"; } }
        public override string CustomLabel_Set_Frm_default_voltage_lang { get { return "电压"; } }
        public override string CustomLabel_Set_Frm_default_current_lang { get { return "电流"; } }
        public override string CustomLabel_Set_Frm_default_temp_lang { get { return "温度"; } }
        public override string CustomLabel_Set_Frm_msg_restore_done_lang { get { return "恢复默认工程量设置完成."; } }
        public override string CustomLabel_Set_Frm_msg_name_empty_lang { get { return "设置名称不能为空,请检查!"; } }
        public override string CustomLabel_Set_Frm_msg_k_empty_lang { get { return "设置k值不能为空,请检查!"; } }
        public override string CustomLabel_Set_Frm_msg_b_empty_lang { get { return "设置b值不能为空,请检查!"; } }
        public override string CustomLabel_Set_Frm_msg_assign_err_lang { get { return "赋值错误,请检查!"; } }
        public override string CustomLabel_Set_Frm_msg_set_done_all_lang { get { return "设置完成(全部通道采用通道1设置)."; } }
        public override string CustomLabel_Set_Frm_msg_set_done_lang { get { return "设置完成."; } }
        public override string CustomLabel_Set_Frm_msg_name_overflow_lang { get { return "设置工程量名称超出长度,请检查!"; } }
        public override string CustomLabel_Set_Frm_msg_unit_overflow_lang { get { return "设置工程量单位超出长度,请检查!"; } }
        public override string CustomLabel_Set_Frm_msg_err_lang { get { return "错误,请检查!"; } }
        public override string CustomLabel_Set_Frm_msg_restore_all_done_lang { get { return "恢复所有通道默认值完成."; } }
        /// <summary>
        /// Returns only "恢复通道" (restore channel), with no number or ending, so it reads as a
        /// sentence only once more text is appended.
        /// </summary>
        public override string CustomLabel_Set_Frm_msg_restore_chl_done_lang { get { return "恢复通道"; } }
        public override string CustomLabel_Set_Frm_msg_set_done_apply_all_lang { get { return "设置完成(已应用到所有通道)."; } }
        public override string CustomLabel_Set_Frm_msg_set_chl_done_lang { get { return "设置完成."; } }
        public override string CustomLabel_Set_Frm_lb_single_quantity_name_lang { get { return "工程量名称："; } }
        public override string CustomLabel_Set_Frm_lb_single_quantity_unit_lang { get { return "工程量单位:"; } }
        /// <summary>
        /// Gives the formula y = kx + b, where x is the raw analog value and y the engineering
        /// value. For example, k = 2, b = 1 and x = 3 give y = 7.
        /// </summary>
        public override string CustomLabel_Set_Frm_lb_single_formula_lang { get { return "线性变换公式：y = kx + b，其中y为工程量，x为模拟量原始值，k和b为变换参数。"; } }
        /// <summary>
        /// States the length limits: a name of at most four Chinese characters and a unit of at
        /// most four English characters; the overflow messages
        /// CustomLabel_Set_Frm_msg_name_overflow_lang and
        /// CustomLabel_Set_Frm_msg_unit_overflow_lang refer to them.
        /// </summary>
        public override string CustomLabel_Set_Frm_lb_about_help_lang { get { return "工程量名称，最大4个汉字。单位最大4个英文字符。\r\n可定义工程量实际显示值，显示值计算公式公式为：y=kx+b。"; } }
        /// <summary>
        /// Other-settings form: its title repeats the about dialog's "版本信息", followed by cancel,
        /// confirm, save, get current, get status, restore default and apply captions.
        /// </summary>
        public override string OtherFrm_lb_title_lang { get { return "版本信息"; } }
        public override string OtherFrm_btn_cancel_lang { get { return "取消"; } }
        public override string OtherFrm_btn_confirm_lang { get { return "确认"; } }
        public override string OtherFrm_btn_set_hz_lang { get { return "保存设置"; } }
        public override string OtherFrm_btn_get_change_k_val_lang { get { return "获取当前"; } }
        public override string OtherFrm_btn_polarty_set_lang { get { return "保存设置"; } }
        public override string OtherFrm_btn_getP_status_lang { get { return "获取状态"; } }
        public override string OtherFrm_btn_default_change_k_val_lang { get { return "恢复默认"; } }
        public override string OtherFrm_btn_save_set_change_k_val_lang { get { return "生效设置"; } }
        /// <summary>
        /// Acquisition method and rate labels, with a warning that accuracy drops slightly as the
        /// acquisition rate rises.
        /// </summary>
        public override string OtherFrm_label1_lang { get { return "采集方式："; } }
        public override string OtherFrm_label2_lang { get { return "当前速率："; } }
        public override string OtherFrm_label41_lang { get { return "注意: 采集精度随着采集速率增大而略有降低。"; } }
        public override string OtherFrm_rb_bipolar_lang { get { return "双极性"; } }
        public override string OtherFrm_rb_unipolar_lang { get { return "单极性"; } }
        /// <summary>
        /// Acquisition method choices: normal, floating point and a 32-bit integer option, each
        /// returned exactly as written.
        /// </summary>
        public override string OtherFrm_cmb_method_normal_lang { get { return "常规"; } }
        public override string OtherFrm_cmb_method_float_lang { get { return "浮点数"; } }
        public override string OtherFrm_cmb_method_int32_lang { get { return "32有型整数"; } }
        public override string OtherFrm_msg_working_lang { get { return "工作中,请稍后再试."; } }
        public override string OtherFrm_msg_get_error_lang { get { return "获取错误"; } }
        public override string OtherFrm_msg_operate_fail_lang { get { return "操作失败"; } }
        public override string OtherFrm_msg_param_fail_lang { get { return "参数失败"; } }
        public override string OtherFrm_msg_no_freq_selected_lang { get { return "未选择频率值."; } }
        public override string OtherFrm_msg_set_complete_lang { get { return "设置完成."; } }
        public override string OtherFrm_msg_param_effective_lang { get { return "参数已生效,可查看具体显示值."; } }
        public override string OtherFrm_msg_param_restore_lang { get { return "参数已恢复默认值,可查看具体显示值.."; } }
        /// <summary>
        /// Range-coefficient error formats with {0} and {1} side by side before "有符号整型". Formatting
        /// with "1" and "16位" gives "量程 1 16位有符号整型赋值错误: 输入为空". The last variant takes a third
        /// argument {2} for the error detail.
        /// </summary>
        public override string OtherFrm_msg_range_empty_lang { get { return "量程 {0} {1}有符号整型赋值错误: 输入为空"; } }
        public override string OtherFrm_msg_range_format_lang { get { return "量程 {0} {1}有符号整型赋值错误: 格式不正确"; } }
        public override string OtherFrm_msg_range_overflow_lang { get { return "量程 {0} {1}有符号整型赋值错误: 数值超出范围"; } }
        public override string OtherFrm_msg_range_error_lang { get { return "量程 {0} {1}有符号整型赋值错误: {2}"; } }
        /// <summary>
        /// Indices here run from 0 while the text runs from 1: lb_chl0 returns "通道1：" and lb_chl15
        /// returns "通道16：", so index n always shows channel n + 1.
        /// </summary>
        public override string OtherFrm_lb_chl0_lang { get { return "通道1："; } }
        public override string OtherFrm_lb_chl1_lang { get { return "通道2："; } }
        public override string OtherFrm_lb_chl2_lang { get { return "通道3："; } }
        public override string OtherFrm_lb_chl3_lang { get { return "通道4："; } }
        public override string OtherFrm_lb_chl4_lang { get { return "通道5："; } }
        public override string OtherFrm_lb_chl5_lang { get { return "通道6："; } }
        public override string OtherFrm_lb_chl6_lang { get { return "通道7："; } }
        public override string OtherFrm_lb_chl7_lang { get { return "通道8："; } }
        public override string OtherFrm_lb_chl8_lang { get { return "通道9："; } }
        public override string OtherFrm_lb_chl9_lang { get { return "通道10："; } }
        public override string OtherFrm_lb_chl10_lang { get { return "通道11："; } }
        public override string OtherFrm_lb_chl11_lang { get { return "通道12："; } }
        public override string OtherFrm_lb_chl12_lang { get { return "通道13："; } }
        public override string OtherFrm_lb_chl13_lang { get { return "通道14："; } }
        public override string OtherFrm_lb_chl14_lang { get { return "通道15："; } }
        public override string OtherFrm_lb_chl15_lang { get { return "通道16："; } }
        /// <summary>
        /// Column headers for the coefficient table: range, 16-bit signed integer conversion
        /// coefficient and 32-bit signed integer conversion coefficient.
        /// </summary>
        public override string OtherFrm_lb_z_t1_lang { get { return "量程"; } }
        public override string OtherFrm_lb_z_t2_lang { get { return "16位有符号整数转换系数"; } }
        public override string OtherFrm_lb_z_t3_lang { get { return "32位有符号整数转换系数"; } }
        #endregion

        #region Record_Frm
        /// <summary>
        /// Chart-analysis form buttons: save in real time, stop saving, stop and start acquisition,
        /// cancel and confirm.
        /// </summary>
        public override string Record_Frm_btn_save_lang { get { return "实时保存"; } }
        public override string Record_Frm_btn_stop_save_lang { get { return "停止实时保存"; } }
        public override string Record_Frm_btn_stop_lang { get { return "停止采集"; } }
        public override string Record_Frm_btn_start_lang { get { return "开始采集"; } }
        public override string Record_Frm_btn_cancel_lang { get { return "取消"; } }
        public override string Record_Frm_btn_confirm_lang { get { return "确定"; } }
        public override string Record_Frm_lb_unit_unify_lang { get { return ""; } }
        /// <summary>
        /// Folder and record-count messages for real-time saving, plus the warning that channel
        /// units differ.
        /// </summary>
        public override string Record_Frm_msg_select_folder_lang { get { return "请选择保存所在文件夹"; } }
        public override string Record_Frm_msg_folder_empty_lang { get { return "文件夹路径不能为空"; } }
        public override string Record_Frm_msg_tip_lang { get { return "提示"; } }
        public override string Record_Frm_msg_count_overflow_lang { get { return "设置条数超出数量"; } }
        public override string Record_Frm_msg_count_error_lang { get { return "设置条数错误"; } }
        public override string Record_Frm_msg_unit_not_unify_lang { get { return "注意！通道单位不一致."; } }
        /// <summary>
        /// Value labels carry a full-width colon, "通道1：", while the title members from
        /// Record_Frm_ch_1_title_lang onward return "通道1" without one; neither has a space before
        /// the digit.
        /// </summary>
        public override string Record_Frm_ch_1_val_lang { get { return "通道1："; } }
        public override string Record_Frm_ch_2_val_lang { get { return "通道2："; } }
        public override string Record_Frm_ch_3_val_lang { get { return "通道3："; } }
        public override string Record_Frm_ch_4_val_lang { get { return "通道4："; } }
        public override string Record_Frm_ch_5_val_lang { get { return "通道5："; } }
        public override string Record_Frm_ch_6_val_lang { get { return "通道6："; } }
        public override string Record_Frm_ch_7_val_lang { get { return "通道7："; } }
        public override string Record_Frm_ch_8_val_lang { get { return "通道8："; } }
        public override string Record_Frm_ch_9_val_lang { get { return "通道9："; } }
        public override string Record_Frm_ch_10_val_lang { get { return "通道10："; } }
        public override string Record_Frm_ch_11_val_lang { get { return "通道11："; } }
        public override string Record_Frm_ch_12_val_lang { get { return "通道12："; } }
        public override string Record_Frm_ch_13_val_lang { get { return "通道13："; } }
        public override string Record_Frm_ch_14_val_lang { get { return "通道14："; } }
        public override string Record_Frm_ch_15_val_lang { get { return "通道15："; } }
        public override string Record_Frm_ch_16_val_lang { get { return "通道16："; } }
        public override string Record_Frm_ch_1_title_lang { get { return "通道1"; } }
        public override string Record_Frm_ch_2_title_lang { get { return "通道2"; } }
        public override string Record_Frm_ch_3_title_lang { get { return "通道3"; } }
        public override string Record_Frm_ch_4_title_lang { get { return "通道4"; } }
        public override string Record_Frm_ch_5_title_lang { get { return "通道5"; } }
        public override string Record_Frm_ch_6_title_lang { get { return "通道6"; } }
        public override string Record_Frm_ch_7_title_lang { get { return "通道7"; } }
        public override string Record_Frm_ch_8_title_lang { get { return "通道8"; } }
        public override string Record_Frm_ch_9_title_lang { get { return "通道9"; } }
        public override string Record_Frm_ch_10_title_lang { get { return "通道10"; } }
        public override string Record_Frm_ch_11_title_lang { get { return "通道11"; } }
        public override string Record_Frm_ch_12_title_lang { get { return "通道12"; } }
        public override string Record_Frm_ch_13_title_lang { get { return "通道13"; } }
        public override string Record_Frm_ch_14_title_lang { get { return "通道14"; } }
        public override string Record_Frm_ch_15_title_lang { get { return "通道15"; } }
        public override string Record_Frm_ch_16_title_lang { get { return "通道16"; } }

        /// <summary>
        /// Chart settings labels: current value, command delay, over-limit minimum, maximum and
        /// count, x-axis points, channel settings, records to save and folder.
        /// </summary>
        public override string Record_Frm_label_cur_val_lang { get { return "当前实时值："; } }
        public override string Record_Frm_label_cmd_delay_lang { get { return "命令延时："; } }
        public override string Record_Frm_label_over_min_lang { get { return "超限值（最小值）："; } }
        public override string Record_Frm_label_over_max_lang { get { return "超限值（最大值）："; } }
        public override string Record_Frm_label_over_cnt_lang { get { return "超限值记录数："; } }
        public override string Record_Frm_label_x_point_lang { get { return "横坐标点数："; } }
        public override string Record_Frm_label_ch_set_lang { get { return "通道设置："; } }
        public override string Record_Frm_label_save_cnt_lang { get { return "保存记录数："; } }
        public override string Record_Frm_label_folder_lang { get { return "文件夹位置："; } }
        /// <summary>
        /// States the accepted range as 0 to 1000000, the same upper bound built into
        /// Record_Show_Frm_msg_data_overflow_lang.
        /// </summary>
        public override string Record_Frm_label_range_lang { get { return "范围：0~1000000"; } }
        public override string Record_Frm_label_disconnected_lang { get { return "未连接"; } }

        /// <summary>
        /// Chart tool buttons; show-point and hide-point are separate members so a toggle can swap
        /// captions.
        /// </summary>
        public override string Record_Frm_btn_view_record_lang { get { return "查看记录"; } }
        public override string Record_Frm_btn_detail_lang { get { return "详细"; } }
        public override string Record_Frm_btn_select_all_lang { get { return "全选"; } }
        public override string Record_Frm_btn_clear_lang { get { return "清除"; } }
        public override string Record_Frm_btn_set_lang { get { return "设置"; } }
        public override string Record_Frm_btn_show_point_lang { get { return "采集点显示"; } }
        public override string Record_Frm_btn_hide_point_lang { get { return "采集点隐藏"; } }
        public override string Record_Frm_title_save_set_lang { get { return "实时保存参数设置"; } }
        public override string Record_Frm_title_lang { get { return "通道记录-图表分析"; } }

        /// <summary>
        /// Record query dialog: file, start time, end time, query, cancel, browse and multi-file
        /// option, with file-check messages for mismatched models, format errors, files in use and
        /// too much data.
        /// </summary>
        public override string Record_Show_Frm_label_select_file_lang { get { return "选择文件："; } }
        public override string Record_Show_Frm_label_start_time_lang { get { return "起始时间："; } }
        public override string Record_Show_Frm_label_end_time_lang { get { return "结束时间："; } }
        public override string Record_Show_Frm_btn_query_lang { get { return "查询"; } }
        public override string Record_Show_Frm_btn_cancel_lang { get { return "取消"; } }
        public override string Record_Show_Frm_btn_browse_lang { get { return "浏览"; } }
        public override string Record_Show_Frm_cb_multi_file_lang { get { return "多文件"; } }
        public override string Record_Show_Frm_title_lang { get { return "查看记录-选择条件"; } }
        public override string Record_Show_Frm_msg_multi_model_not_match_lang { get { return "检测到多文件型号不一致,请确认."; } }
        public override string Record_Show_Frm_msg_file_format_error_lang { get { return "文件格式错误."; } }
        public override string Record_Show_Frm_msg_file_selected_lang { get { return "文件已选择."; } }
        public override string Record_Show_Frm_msg_select_file_lang { get { return "请选择文件"; } }
        public override string Record_Show_Frm_msg_file_read_error_lang { get { return "文件读取异常,请检查是否占用."; } }
        public override string Record_Show_Frm_msg_data_too_large_lang { get { return "数据量过大，超过当前系统所支持最大数量."; } }
        public override string Record_Show_Frm_msg_file_error_lang { get { return "文件格式异常或占用."; } }
        public override string Record_Show_Frm_msg_no_file_selected_lang { get { return "未选择文件."; } }
        /// <summary>
        /// Unlike its neighbours, this getter joins two literals around the int 1000000, which is
        /// converted to its decimal text on each read. The result is "数据量过大(0~1000000)，暂不支持.".
        /// </summary>
        public override string Record_Show_Frm_msg_data_overflow_lang { get { return "数据量过大(0~" + 1000000 + ")，暂不支持."; } }

        /// <summary>
        /// History chart form: titles, point show/hide captions, and an init error message.
        /// </summary>
        public override string Record_History_Frm_title_multi_lang { get { return "模拟量记录查询 多文件查询"; } }
        public override string Record_History_Frm_btn_show_point_lang { get { return "采集点显示"; } }
        public override string Record_History_Frm_btn_hide_point_lang { get { return "采集点隐藏"; } }
        public override string Record_History_Frm_msg_init_error_lang { get { return "初始化设置异常，请检查."; } }
        /// <summary>
        /// States a page size limit of 10000 for the history chart.
        /// </summary>
        public override string Record_History_Frm_msg_pagesize_overflow_lang { get { return "设置大小不能高于10000."; } }
        public override string Record_History_Frm_msg_file_list_lang { get { return "温馨提示"; } }
        /// <summary>
        /// Loading and paging texts: mixed units (the chart shows the first unit), loading
        /// progress, first and last page reached, and page navigation labels.
        /// </summary>
        public override string Record_History_Frm_lb_unit_unify_lang { get { return "当前图表各单位不一致，默认显示第一个单位值."; } }
        public override string Record_History_Frm_lb_loading_data_lang { get { return "数据加载生成图表中.."; } }
        public override string Record_History_Frm_lb_loading_progress_lang { get { return "生成图表所需数据加载中...当前进度："; } }
        public override string Record_History_Frm_lb_loading_chart_lang { get { return "生成图表中..."; } }
        public override string Record_History_Frm_msg_first_page_lang { get { return "已经是第一页."; } }
        public override string Record_History_Frm_msg_last_page_lang { get { return "已经是最后一页."; } }
        public override string Record_History_Frm_msg_generating_chart_lang { get { return "生成图表中."; } }
        public override string Record_History_Frm_title_lang { get { return "模拟量记录查询"; } }
        public override string Record_History_Frm_cb_all_select_lang { get { return "全选"; } }
        public override string Record_History_Frm_lb_chl_lang { get { return "通道"; } }
        public override string Record_History_Frm_lb_chl_setting_lang { get { return "通道设置："; } }
        public override string Record_History_Frm_btn_goto_lang { get { return "跳转"; } }
        public override string Record_History_Frm_btn_set_lang { get { return "设置"; } }
        public override string Record_History_Frm_btn_prev_lang { get { return "上一页"; } }
        public override string Record_History_Frm_btn_refresh_lang { get { return "刷新"; } }
        public override string Record_History_Frm_btn_next_lang { get { return "下一页"; } }
        public override string Record_History_Frm_btn_files_lang { get { return "当前包含文件"; } }
        public override string Record_History_Frm_lb_cur_page_lang { get { return "当前页数："; } }
        public override string Record_History_Frm_lb_page_goto_lang { get { return "页面跳转："; } }
        public override string Record_History_Frm_lb_total_page_lang { get { return "总页数："; } }
        public override string Record_History_Frm_lb_page_size_lang { get { return "分页大小："; } }
        public override string Record_History_Frm_lb_cur_qty_lang { get { return "当前记录点数："; } }
        public override string Record_History_Frm_lb_total_qty_lang { get { return "总记录点数："; } }
        /// <summary>
        /// Y-axis titles put their unit in full-width parentheses: V for voltage, mA for current, a
        /// placeholder word for engineering quantity, and °C for temperature.
        /// </summary>
        public override string Record_History_Frm_axis_y_voltage_lang { get { return "电压（V）"; } }
        public override string Record_History_Frm_axis_y_current_lang { get { return "电流（mA）"; } }
        public override string Record_History_Frm_axis_y_engineering_lang { get { return "工程量（单位）"; } }
        public override string Record_Frm_axis_y_voltage_lang { get { return "电压（V）"; } }
        public override string Record_Frm_axis_y_current_lang { get { return "电流（mA）"; } }
        public override string Record_Frm_axis_y_temperature_lang { get { return "温度（°C）"; } }
        public override string Record_Frm_axis_y_unknown_lang { get { return "未知"; } }
        #endregion

        #region UI TcoupleFrm
        /// <summary>
        /// Thermocouple cold-junction form: cold-junction temperature, correction value, save,
        /// refresh and confirm.
        /// </summary>
        public override string TcoupleFrm_title_lang { get { return "热电偶冷端温度 设置"; } }
        public override string TcoupleFrm_label1_lang { get { return "冷端温度值："; } }
        public override string TcoupleFrm_label2_lang { get { return "修正值："; } }
        public override string TcoupleFrm_button1_lang { get { return "保存修正值"; } }
        public override string TcoupleFrm_btn_reflash_lang { get { return "刷新"; } }
        public override string TcoupleFrm_btn_close_lang { get { return "确定"; } }
        /// <summary>
        /// Both the range hint and the integer error message give the correction range as -40 to
        /// 80; for example, 80 lies within it and 81 does not.
        /// </summary>
        public override string TcoupleFrm_label4_lang { get { return "*范围-40~80"; } }
        public override string TcoupleFrm_msg_refreshing_lang { get { return "刷新值中..."; } }
        public override string TcoupleFrm_msg_refresh_done_lang { get { return "刷新完成."; } }
        /// <summary>
        /// Messages for device busy, disconnected, out of range, modifying, invalid signed integer
        /// and empty value, and the caption of the button that opens this form.
        /// </summary>
        public override string TcoupleFrm_msg_device_busy_lang { get { return "设备正在操作中，请稍后重试."; } }
        public override string TcoupleFrm_msg_device_disconnected_lang { get { return "设备已断开连接."; } }
        public override string TcoupleFrm_msg_out_of_range_lang { get { return "修正值超出范围."; } }
        public override string TcoupleFrm_msg_modifying_lang { get { return "修改校正值中..."; } }
        public override string TcoupleFrm_msg_invalid_int_lang { get { return "请输入合法的有符号整数！"; } }
        public override string TcoupleFrm_msg_range_error_lang { get { return "请输入 -40 ~ 80 之间的整数！"; } }
        public override string btn_tcouple_operate_lang { get { return "热电偶冷端温度校正"; } }
        public override string TcoupleFrm_msg_value_not_space_lang { get { return "值不能为空."; } }
        #endregion

    }
}
