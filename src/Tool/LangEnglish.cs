/*
 * Supplies the English user-interface text by overriding string properties declared in LangParent,
 * each getter returning one fixed literal. The class has no fields and no state, and the
 * constructor only runs the base constructor, so every instance returns identical text and the
 * order of calls never matters. Most values are plain labels, button captions and status messages.
 * Some are composite-format templates with numbered placeholders, and some are fragments that read
 * correctly only when joined with other text. When editing, keep placeholders, leading or trailing
 * spaces and line breaks exactly as they are.
 */
using System;
using System.Linq;

namespace DAM_pro.Tool
{
    /// <summary>
    /// Every member here is a get-only override, so this type offers no way to change text at run
    /// time. C# requires each override to match a virtual or abstract member of LangParent. Adding
    /// or renaming a key therefore means changing the base class as well as every other class that
    /// derives from it.
    /// </summary>
    public class LangEnglish : LangParent
    {
        // 構造器
        public LangEnglish() : base() { }

        // 重寫：窗體標題
        public override string windowTitle_lang
        {
            get { return "Example-DAM Software"; }
        }

        // ===== 模擬量採集 =====
        // 重寫：Analog_Qty_Collection
        public override string Analog_Qty_Collection_lang
        {
            // Caption for the analog acquisition area; it holds no placeholders and is returned
            // unchanged on every read.
            get { return "Analog Acquisition"; }
        }
        // 重寫：tab_page_analog_out
        public override string tab_page_analog_out_lang
        {
            get { return "Analog Output"; }
        }
        // 重寫：tab_page_pt100_show
        public override string tab_page_pt100_show_lang
        {
            // Shows that one tab covers both RTD and thermocouple readings, which is why the pt100
            // label groups below are generic channel and temperature labels.
            get { return "RTD / Thermocouple Temperature Collection"; }
        }

        // 重寫：lb_pX_thead_lang（X=1~16）：各通道標題
        public override string lb_p1_thead_lang
        {
            // First of sixteen channel headings. The number in the text follows the one-based
            // number in the key, so lb_p1 gives Chl 1 and lb_p16 gives Chl 16. A seventeenth
            // channel would need its own property here and in LangParent.
            get { return "Chl 1"; }
        }

        /// <summary>
        /// Same pattern as channel 1: the text is the literal prefix Chl, a space and the channel
        /// number. It is not built from a format string, so changing the prefix means editing all
        /// sixteen getters.
        /// </summary>
        public override string lb_p2_thead_lang
        {
            get { return "Chl 2"; }
        }

        public override string lb_p3_thead_lang
        {
            get { return "Chl 3"; }
        }
        public override string lb_p4_thead_lang
        {
            get { return "Chl 4"; }
        }
        public override string lb_p5_thead_lang
        {
            get { return "Chl 5"; }
        }
        public override string lb_p6_thead_lang
        {
            get { return "Chl 6"; }
        }

        /// <summary>
        /// Channels 7 to 16 continue the identical one-based pattern and differ only in their
        /// trailing digit.
        /// </summary>
        public override string lb_p7_thead_lang
        {
            get { return "Chl 7"; }
        }

        public override string lb_p8_thead_lang
        {
            get { return "Chl 8"; }
        }

        public override string lb_p9_thead_lang
        {
            get { return "Chl 9"; }
        }
        public override string lb_p10_thead_lang
        {
            get { return "Chl 10"; }
        }
        public override string lb_p11_thead_lang
        {
            get { return "Chl 11"; }
        }
        public override string lb_p12_thead_lang
        {
            get { return "Chl 12"; }
        }

        public override string lb_p13_thead_lang
        {
            get { return "Chl 13"; }
        }

        public override string lb_p14_thead_lang
        {
            get { return "Chl 14"; }
        }

        public override string lb_p15_thead_lang
        {
            get { return "Chl 15"; }
        }
        public override string lb_p16_thead_lang
        {
            get { return "Chl 16"; }
        }

        // 重寫：lb_pX_temperature_lang（X=1~16）：各通道電壓標籤
        public override string lb_p1_temperature_lang
        {
            // Although the keys say temperature, each of the sixteen getters from
            // lb_p1_temperature_lang to lb_p16_temperature_lang returns the same word Voltage.
            // Editing one channel does not change the others.
            get { return "Voltage"; }
        }
        /// <summary>
        /// Same Voltage text as channel 1. There is no shared constant, so every copy must be
        /// changed separately if the wording changes.
        /// </summary>
        public override string lb_p2_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p3_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p4_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p5_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p6_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p7_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p8_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p9_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p10_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p11_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p12_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p13_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p14_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p15_temperature_lang
        {
            get { return "Voltage"; }
        }
        public override string lb_p16_temperature_lang
        {
            get { return "Voltage"; }
        }
        // 重寫：lb_out_chlX_lang（X=1~16）：各通道輸出標題
        public override string lb_out_chl1_lang
        {
            // Output channel headings run from lb_out_chl1 to lb_out_chl16, use the same Chl N
            // text as the input headings, and are numbered from one.
            get { return "Chl 1"; }
        }
        /// <summary>
        /// Second output heading, built in the same way as the input heading lb_p2_thead_lang but
        /// held as a separate literal.
        /// </summary>
        public override string lb_out_chl2_lang
        {
            get { return "Chl 2"; }
        }
        public override string lb_out_chl3_lang
        {
            get { return "Chl 3"; }
        }
        public override string lb_out_chl4_lang
        {
            get { return "Chl 4"; }
        }
        public override string lb_out_chl5_lang
        {
            get { return "Chl 5"; }
        }
        public override string lb_out_chl6_lang
        {
            get { return "Chl 6"; }
        }
        public override string lb_out_chl7_lang
        {
            get { return "Chl 7"; }
        }
        public override string lb_out_chl8_lang
        {
            get { return "Chl 8"; }
        }
        public override string lb_out_chl9_lang
        {
            get { return "Chl 9"; }
        }
        public override string lb_out_chl10_lang
        {
            get { return "Chl 10"; }
        }
        public override string lb_out_chl11_lang
        {
            get { return "Chl 11"; }
        }
        public override string lb_out_chl12_lang
        {
            get { return "Chl 12"; }
        }
        public override string lb_out_chl13_lang
        {
            get { return "Chl 13"; }
        }
        public override string lb_out_chl14_lang
        {
            get { return "Chl 14"; }
        }
        public override string lb_out_chl15_lang
        {
            get { return "Chl 15"; }
        }
        public override string lb_out_chl16_lang
        {
            get { return "Chl 16"; }
        }
        // 重寫：lb_out_mode_sel_set_X（X=0~15）：各通道模式選擇
        public override string lb_out_mode_sel_set_0_lang
        {
            // These keys run from 0 to 15, while the output headings above run from 1 to 16. Every
            // one of the sixteen returns the same word Set, so the text gives no hint of which
            // index it belongs to.
            get { return "Set"; }
        }
        /// <summary>
        /// Index 1 of the zero-based mode-selection buttons; same text as index 0.
        /// </summary>
        public override string lb_out_mode_sel_set_1_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_2_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_3_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_4_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_5_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_6_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_7_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_8_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_9_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_10_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_11_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_12_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_13_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_14_lang
        {
            get { return "Set"; }
        }
        public override string lb_out_mode_sel_set_15_lang
        {
            get { return "Set"; }
        }

        // 重寫：單位關鍵字
        public override string unit_voltage_lang
        {
            // Unit keyword for voltage. Its text matches lb_p1_temperature_lang and
            // CustomLabel_Set_Frm_default_voltage_lang, but each is a separate literal.
            get { return "Voltage"; }
        }
        /// <summary>
        /// Keyword for waveform output, as opposed to a plain voltage or current level.
        /// </summary>
        public override string unit_waveform_lang
        {
            get { return "Waveform"; }
        }
        public override string unit_current_lang
        {
            // Unit keyword for current. The short symbol used in values comes from unit_ma_lang,
            // not from this word.
            get { return "Current"; }
        }
        public override string unit_unknown_lang
        {
            // Fallback keyword for when the unit is neither voltage, waveform nor current.
            get { return "Unknown"; }
        }
        public override string unit_v_lang
        {
            // Only the bare symbol, with no space or brackets, so any spacing or bracketing must
            // come from the text it is joined to.
            get { return "V"; }
        }
        public override string unit_ma_lang
        {
            // Symbol for milliamperes; Out_Min_Val_Set_label2_lang returns the same two
            // characters.
            get { return "mA"; }
        }

        // 重寫：PT100 通道標籤（1~16）
        public override string lb_pt100_chl1_lang
        {
            // Channel headings for the RTD and thermocouple page, numbered 1 to 16 like the analog
            // headings and with identical text.
            get { return "Chl 1"; }
        }
        public override string lb_pt100_chl2_lang
        {
            get { return "Chl 2"; }
        }
        public override string lb_pt100_chl3_lang
        {
            get { return "Chl 3"; }
        }
        public override string lb_pt100_chl4_lang
        {
            get { return "Chl 4"; }
        }
        public override string lb_pt100_chl5_lang
        {
            get { return "Chl 5"; }
        }
        public override string lb_pt100_chl6_lang
        {
            get { return "Chl 6"; }
        }
        public override string lb_pt100_chl7_lang
        {
            get { return "Chl 7"; }
        }
        public override string lb_pt100_chl8_lang
        {
            get { return "Chl 8"; }
        }
        public override string lb_pt100_chl9_lang
        {
            get { return "Chl 9"; }
        }
        public override string lb_pt100_chl10_lang
        {
            get { return "Chl 10"; }
        }
        public override string lb_pt100_chl11_lang
        {
            get { return "Chl 11"; }
        }
        public override string lb_pt100_chl12_lang
        {
            get { return "Chl 12"; }
        }
        public override string lb_pt100_chl13_lang
        {
            get { return "Chl 13"; }
        }
        public override string lb_pt100_chl14_lang
        {
            get { return "Chl 14"; }
        }
        public override string lb_pt100_chl15_lang
        {
            get { return "Chl 15"; }
        }
        public override string lb_pt100_chl16_lang
        {
            get { return "Chl 16"; }
        }

        // 重寫：lb_pt100_tX_lang（X=1~16）：各通道溫度標籤
        public override string lb_pt100_t1_lang
        {
            // Each of the sixteen temperature labels from t1 to t16 returns Temp: with the colon
            // but no trailing space. Any value placed next to it needs its own spacing.
            get { return "Temp:"; }
        }
        public override string lb_pt100_t2_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t3_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t4_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t5_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t6_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t7_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t8_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t9_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t10_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t11_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t12_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t13_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t14_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t15_lang
        {
            get { return "Temp:"; }
        }
        public override string lb_pt100_t16_lang
        {
            get { return "Temp:"; }
        }
        // 重寫：lb_filter_chX_lang（X=1~16）：各通道濾波標題
        public override string lb_filter_ch1_lang
        {
            // Headings for the sixteen filter rows, the same one-based Chl N pattern as the other
            // channel groups.
            get { return "Chl 1"; }
        }
        public override string lb_filter_ch2_lang
        {
            get { return "Chl 2"; }
        }
        public override string lb_filter_ch3_lang
        {
            get { return "Chl 3"; }
        }
        public override string lb_filter_ch4_lang
        {
            get { return "Chl 4"; }
        }
        public override string lb_filter_ch5_lang
        {
            get { return "Chl 5"; }
        }
        public override string lb_filter_ch6_lang
        {
            get { return "Chl 6"; }
        }
        public override string lb_filter_ch7_lang
        {
            get { return "Chl 7"; }
        }
        public override string lb_filter_ch8_lang
        {
            get { return "Chl 8"; }
        }
        public override string lb_filter_ch9_lang
        {
            get { return "Chl 9"; }
        }
        public override string lb_filter_ch10_lang
        {
            get { return "Chl 10"; }
        }
        public override string lb_filter_ch11_lang
        {
            get { return "Chl 11"; }
        }
        public override string lb_filter_ch12_lang
        {
            get { return "Chl 12"; }
        }
        public override string lb_filter_ch13_lang
        {
            get { return "Chl 13"; }
        }
        public override string lb_filter_ch14_lang
        {
            get { return "Chl 14"; }
        }
        public override string lb_filter_ch15_lang
        {
            get { return "Chl 15"; }
        }
        public override string lb_filter_ch16_lang
        {
            get { return "Chl 16"; }
        }

        // 重寫：lb_filter_chX_a_lang（X=1~16）：各通道濾波係數標籤
        public override string lb_filter_ch1_a_lang
        {
            // All sixteen filter-coefficient labels return this same text, which names the
            // coefficient a described in the filter help strings further down.
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch2_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch3_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch4_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch5_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch6_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch7_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch8_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch9_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch10_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch11_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch12_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch13_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch14_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch15_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        public override string lb_filter_ch16_a_lang
        {
            get { return "Filter Fact a:"; }
        }
        // 重寫：lb_filter_note
        public override string lb_filter_note_lang
        {
            // The carriage return and line feed split this note into two lines. A range of 0.01 to
            // 1 with two decimal places allows 100 distinct values: 0.01, 0.02 and so on up to
            // 1.00.
            get { return "Note: Range 0.01~1\r\nTwo decimal places"; }
        }
        // 重寫：lb_filter_set_about
        public override string lb_filter_set_about_lang
        {
            // Two separate keys, this one and lb_filter_set_about2_lang, both return Help.
            get { return "Help"; }
        }
        // 重寫：lb_filter_set_about2
        public override string lb_filter_set_about2_lang
        {
            get { return "Help"; }
        }
        // 重寫：p_bipolar_filter_set_title
        public override string p_bipolar_filter_set_title_lang
        {
            // Panel title for the per-channel filter coefficient controls labelled above.
            get { return "Filter Settings"; }
        }

        // 重寫：btn_bipolar_filter_val_X（X=0~15）：各通道濾波設置按鈕
        public override string btn_bipolar_filter_val_0_lang
        {
            // Per-channel filter buttons indexed 0 to 15. Every one returns Set, the same text as
            // the output mode-selection buttons.
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_1_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_2_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_3_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_4_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_5_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_6_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_7_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_8_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_9_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_10_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_11_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_12_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_13_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_14_lang
        {
            get { return "Set"; }
        }
        public override string btn_bipolar_filter_val_15_lang
        {
            get { return "Set"; }
        }

        // 重寫：btn_set_out
        public override string btn_set_out_lang
        {
            // Both btn_set_out_lang and btn_bipolar_all_set_lang return Set All, one for output
            // and one for filter settings.
            get { return "Set All"; }
        }
        // 重寫：btn_bipolar_all_set
        public override string btn_bipolar_all_set_lang
        {
            get { return "Set All"; }
        }
        // 重寫：btn_bipolar_param_set
        public override string btn_bipolar_param_set_lang
        {
            // A longer caption than the filter panel title: it names analog input explicitly.
            get { return "Analog Input Filter Settings"; }
        }
        // 重寫：btn_save_rec
        public override string btn_save_rec_lang
        {
            // The key mentions saving a record, but the caption shown is Chart Analysis.
            get { return "Chart Analysis"; }
        }
        // 重寫：btn_get_ctr
        public override string btn_get_ctr_lang
        {
            // Same text as the menu entry tsm_pola_get_ctr_lang, so the button and the menu item
            // read alike.
            get { return "Polarity Control"; }
        }
        // 重寫：btn_ai_get_hz
        public override string btn_ai_get_hz_lang
        {
            // Button caption for the sampling rate; the menu entry ai_get_freq_lang adds the AI
            // prefix.
            get { return "Sample Rate"; }
        }
        // 重寫：btn_can_paste
        public override string btn_can_paste_lang
        {
            get { return "Paste"; }
        }
        // 重寫：btn_cal
        public override string btn_cal_lang
        {
            get { return "Calculator"; }
        }
        // 重寫：btn_reset
        public override string btn_reset_lang
        {
            // The reset key is captioned Reboot, which is different from the factory-reset caption
            // returned by btn_factory_lang.
            get { return "Reboot"; }
        }
        // 重寫：btn_factory
        public override string btn_factory_lang
        {
            get { return "Factory Reset"; }
        }
        // 重寫：update_baudrate_btn
        public override string update_baudrate_btn_lang
        {
            // The key names the baud rate, but the caption is the generic Save Settings.
            get { return "Save Settings"; }
        }
        // 重寫：read_dev_btn
        public override string read_dev_btn_lang
        {
            get { return "Read Info"; }
        }

        // 重寫：btn_show_get_t
        public override string btn_show_get_t_lang
        {
            // No space between the words here, whereas cb_show_get_t_lang returns Show Acquisition
            // with a space.
            get { return "ShowAcquisition"; }
        }

        // 重寫：btn_clear_debug_rec
        public override string btn_clear_debug_rec_lang
        {
            get { return "Clear"; }
        }

        // 重寫：gb_set_param_uart
        public override string gb_set_param_uart_lang
        {
            // The same text is returned by tsm_comConSetFrm_lang and ComConSetFrm_lb_title_lang,
            // each as its own literal.
            get { return "Serial Port Settings"; }
        }
        // 重寫：lb_baud_set
        public override string lb_baud_set_lang
        {
            // The serial settings labels BaudRate, StopBits, DataBits and Parity are written
            // without spaces and end with a colon. Their device-info counterparts use the same
            // text.
            get { return "BaudRate:"; }
        }
        // 重寫：lb_stopbits_set
        public override string lb_stopbits_set_lang
        {
            get { return "StopBits:"; }
        }
        // 重寫：lb_databits_set
        public override string lb_databits_set_lang
        {
            get { return "DataBits:"; }
        }
        // 重寫：lb_parrity_set
        public override string lb_parrity_set_lang
        {
            get { return "Parity:"; }
        }
        // 重寫：lb_addr_set
        public override string lb_addr_set_lang
        {
            // Addr: is also returned by lb_addr_lang and lb_net_dev_addr_lang.
            get { return "Addr:"; }
        }
        // 重寫：gb_set_param_can
        public override string gb_set_param_can_lang
        {
            // Covers both classic CAN and CAN FD, so the labels below that mention CAN(FD) apply
            // to either.
            get { return "CAN(FD) Settings"; }
        }
        // 重寫：cb_can_is_cust_baud
        public override string cb_can_is_cust_baud_lang
        {
            get { return "Custom BaudRate"; }
        }
        // 重寫：lb_can_arb_baud
        public override string lb_can_arb_baud_lang
        {
            // CAN FD runs its arbitration phase and its data phase at separate bit rates. This
            // label is for the arbitration rate, and lb_can_data_baud_lang is for the data rate.
            get { return "Arb BaudRate:"; }
        }
        // 重寫：lb_can_data_baud
        public override string lb_can_data_baud_lang
        {
            get { return "Data BaudRate:"; }
        }
        // 重寫：gb_auto_param_set
        public override string gb_auto_param_set_lang
        {
            get { return "Auto Report Settings"; }
        }
        // 重寫：lb_can_type
        public override string lb_can_type_lang
        {
            get { return "CAN(FD) Type:"; }
        }
        // 重寫：lb_can_ff
        public override string lb_can_ff_lang
        {
            // Frame-type label; the choices it goes with are the standard and extended frame texts
            // further down.
            get { return "CAN(FD) FType:"; }
        }
        // 重寫：lb_can_brs
        public override string lb_can_brs_lang
        {
            // BRS is the CAN FD bit rate switch flag. The text names CANFD only, because classic
            // CAN frames have no such flag.
            get { return "CANFD BRS:"; }
        }
        // 重寫：lb_auto_upload_set
        public override string lb_auto_upload_set_lang
        {
            // The key says auto upload, but the text names the RS485 reporting interval.
            // lb_can_upload_inteval_lang gives the CAN counterpart.
            get { return "RS485 Interval:"; }
        }
        // 重寫：lb_upload_type
        public override string lb_upload_type_lang
        {
            get { return "Register Type:"; }
        }
        // 重寫：lb_upload_chl_qty
        public override string lb_upload_chl_qty_lang
        {
            // The slash shows one field with two meanings: a register count for RS485 and a
            // channel count for CAN, as the help texts further down state.
            get { return "Register/Chl Count:"; }
        }
        // 重寫：lb_upload_chl_startAddr
        public override string lb_upload_chl_startAddr_lang
        {
            // Same two meanings as the count label: a register address for RS485 and a starting
            // channel for CAN.
            get { return "Register/Chl StartAddr:"; }
        }
        // 重寫：lb_can_upload_inteval
        public override string lb_can_upload_inteval_lang
        {
            get { return "CAN(FD) Interval:"; }
        }
        // 重寫：lb_autoUpload_about
        public override string lb_autoUpload_about_lang
        {
            get { return "Help"; }
        }
        // 重寫：lb_get_type
        public override string lb_get_type_lang
        {
            get { return "Mode:"; }
        }
        // 重寫：lb_delay
        public override string lb_delay_lang
        {
            get { return "Delay:"; }
        }
        // 重寫：lb_20ma_out_minval
        public override string lb_20ma_out_minval_lang
        {
            // Label for the lowest analog output value; the Out_Min_Val_Set form texts further
            // down belong to the same setting.
            get { return "Output Min Value:"; }
        }
        // 重寫：gb_dev_info
        public override string gb_dev_info_lang
        {
            get { return "Device Info"; }
        }
        // 重寫：lb_model(型號)
        public override string lb_model_lang
        {
            // Device-info labels are short and end in a colon. The serial-number label is
            // abbreviated to SN.
            get { return "Model:"; }
        }
        // 重寫：lb_soft_ver(軟件版本)
        public override string lb_soft_ver_lang
        {
            get { return "Version:"; }
        }
        // 重寫：lb_serinum(序列號)
        public override string lb_serinum_lang
        {
            get { return "SN:"; }
        }
        // 重寫：lb_boot_ver(Boot版本)
        public override string lb_boot_ver_lang
        {
            // Upper-case BOOT: here, while the version label uses mixed case.
            get { return "BOOT:"; }
        }
        // 重寫：lb_addr(地址)
        public override string lb_addr_lang
        {
            get { return "Addr:"; }
        }
        // 重寫：lb_com(串口類型)
        public override string lb_com_lang
        {
            get { return "COM:"; }
        }
        // 重寫：lb_baudrate(波特率)
        public override string lb_baudrate_lang
        {
            get { return "BaudRate:"; }
        }
        // 重寫：lb_paririty(奇偶校驗位)
        public override string lb_paririty_lang
        {
            get { return "Parity:"; }
        }
        // 重寫：lb_databits(數據位長度)
        public override string lb_databits_lang
        {
            get { return "DataBits:"; }
        }
        // 重寫：lb_stopbits(停止位長度)
        public override string lb_stopbits_lang
        {
            get { return "StopBits:"; }
        }
        // 重寫：rb_commu_type_net(網絡通訊)
        public override string rb_commu_type_net_lang
        {
            // Both communication choices, Network and Serial, are single words with no colon,
            // unlike the neighbouring labels.
            get { return "Network"; }
        }
        // 重寫：rb_commu_type_uart(串口通訊)
        public override string rb_commu_type_uart_lang
        {
            get { return "Serial"; }
        }
        // 重寫：lb_con_type(連接類型)
        public override string lb_con_type_lang
        {
            get { return "Connection Type:"; }
        }
        // 重寫：lb_net_dev_addr(設備地址)
        public override string lb_net_dev_addr_lang
        {
            get { return "Addr:"; }
        }
        // 重寫：lb_con_dev_port(服务器端口)
        public override string lb_con_dev_port_lang
        {
            // Starts with a space, as does lb_remote_title_lang. Trimming it changes how the text
            // lines up next to the local address labels.
            get { return " Remote Port:"; }
        }
        // 重寫：lb_remote_title(服务器地址)
        public override string lb_remote_title_lang
        {
            get { return " Remote Addr:"; }
        }
        // 重寫：lb_not_local_addr(本机地址)
        public override string lb_not_local_addr_lang
        {
            // The PC in brackets makes clear that these local address and port fields describe the
            // computer, not the device.
            get { return "Local(PC) Addr:"; }
        }
        // 重寫：lb_net_local_pc(本机端口号)
        public override string lb_net_local_pc_lang
        {
            get { return "Local(PC) Port:"; }
        }
        // 重寫：cb_enable_con(自动重连)
        public override string cb_enable_con_lang
        {
            get { return "Auto Reconnect"; }
        }
        // 重寫：lb_net_type_desc(协议类型)
        public override string lb_net_type_desc_lang
        {
            get { return "Protocol Type:"; }
        }
        // 重寫：lb_net_work_type(工作方式)
        public override string lb_net_work_type_lang
        {
            get { return "Work Mode:"; }
        }
        // 重寫：lb_net_client(Client)
        public override string lb_net_client_lang
        {
            // Ends with a colon, unlike the other choices in this area.
            get { return "Client:"; }
        }
        // 重寫：gb_param_set(设置参数)
        public override string gb_param_set_lang
        {
            get { return "Device Parameters"; }
        }
        // 重寫：tsm_upg(菜单-升級功能)
        public override string tsm_upg_lang
        {
            // The upgrade menu key is shown to the user as Device.
            get { return "Device"; }
        }
        // 重寫：tsm_upg_(菜单-固件升級)
        public override string tsm_upg__lang
        {
            get { return "Firmware Upgrade"; }
        }
        // 重寫：tsm_change_v_set(菜单-设置转换系数)
        public override string tsm_change_v_set_lang
        {
            // Shares its topic with tsm_change_v_set__lang, which returns Coefficient Settings.
            // The two keys differ only by a trailing underscore.
            get { return "Conversion Coefficient"; }
        }
        // 重寫：tsm_tool(工具)
        public override string tsm_tool_lang
        {
            // The tool menu key is captioned Other Settings.
            get { return "Other Settings"; }
        }
        // 重寫：ai_get_freq(菜单-ai采集頻率獲取)
        public override string ai_get_freq_lang
        {
            get { return "AI Sample Rate"; }
        }
        // 重寫：tsm_pola_get_ctr(菜单-极性获取和控制)
        public override string tsm_pola_get_ctr_lang
        {
            get { return "Polarity Control"; }
        }
        // 重寫：tsm_change_v_set_(菜单-设置转换系数)
        public override string tsm_change_v_set__lang
        {
            get { return "Coefficient Settings"; }
        }
        // 重寫：簡體中文
        public override string tsm_lang_sim_cn_lang
        {
            // Kept in Chinese with an English gloss in brackets, so the entry for Simplified
            // Chinese can be recognised in either language.
            get { return "简体中文(Chinese-Simplified)"; }
        }
        // 重寫：English
        public override string tsm_lang_en_lang
        {
            // The five leading spaces are part of the value. Removing them changes how this entry
            // lines up against the Chinese entry above.
            get { return "     English"; }
        }
        // 重寫：帮助
        public override string tsm_help_lang
        {
            get { return "Help"; }
        }
        // 重寫：关于
        public override string tsm_about_lang
        {
            get { return "About"; }
        }
        // 重寫：官网
        public override string tsm_url_website_lang
        {
            get { return "Website"; }
        }
        // 重寫：使用说明
        public override string tsm_use_manaul_lang
        {
            get { return "Manual"; }
        }
        // 重寫：调试日志
        public override string gb_debug_rec_lang
        {
            // One leading space before the caption; cb_show_get_t_lang has none.
            get { return " Debug Log"; }
        }
        // 重寫：ShowAcquisition
        public override string cb_show_get_t_lang
        {
            get { return "Show Acquisition"; }
        }
        //-----------------< 狀態文本 >-----------------//
        // 重寫：配置文件错误
        public override string lb_status_config_file_error
        {
            // Status messages from here on have keys without the _lang suffix that the label keys
            // use. Code that looks up text by key name needs to account for both forms.
            get { return "Config file error!"; }
        }

        // 重寫：配置文件初始化错误
        public override string lb_status_config_init_error
        {
            get { return "Config init error!"; }
        }

        // 重寫：本地IP错误
        public override string lb_status_local_ip_error
        {
            get { return "Local IP error!"; }
        }

        // 重寫：Listening
        public override string lb_status_waiting_client
        {
            // Status text for a listening socket that has opened but has no client yet;
            // lb_status_client_connected_lang follows once a client arrives.
            get { return "Opened, waiting for client..."; }
        }

        // 重寫：Listen失败
        public override string lb_status_open_failed
        {
            get { return "Open failed!"; }
        }

        // 重寫：client已连接,等待接收数据
        public override string lb_status_client_connected
        {
            get { return "Client connected."; }
        }

        // 重寫：已连接
        public override string lb_status_connected
        {
            get { return "Connected"; }
        }

        // 重寫：需要输入远程地址(IP:Port)
        public override string lb_status_input_remote_addr
        {
            // The brackets state the expected input form, an address and port separated by a
            // colon. lb_status_input_remote_addr_simple_lang asks for the IP alone.
            get { return "Enter remote addr (IP:Port)."; }
        }

        // 重寫：远程地址格式需要为(IP:Port)
        public override string lb_status_remote_addr_format_error
        {
            // Message for input that does not match the IP:Port form shown in
            // lb_status_input_remote_addr.
            get { return "Check addr format (IP:Port)."; }
        }

        // 重寫：需要输入正确IP
        public override string lb_status_input_ip
        {
            get { return "Enter correct IP."; }
        }

        // 重寫：OPEN成功
        public override string lb_status_udp_open_success
        {
            // Success and failure texts for opening UDP differ only in their first word and end
            // without punctuation.
            get { return "Open success"; }
        }

        // 重寫：OPEN失败
        public override string lb_status_udp_open_failed
        {
            get { return "Open failed"; }
        }

        // 重寫：UDP打开错误
        public override string lb_status_udp_open_error
        {
            // The error and close-error variants end with an exclamation mark, unlike the open
            // success and failure messages.
            get { return "UDP open error!"; }
        }

        // 重寫：关闭UDP错误
        public override string lb_status_close_udp_error
        {
            get { return "UDP close error!"; }
        }

        // 重寫：软件环境配置中
        public override string lb_status_env_configuring
        {
            get { return "Configuring environment..."; }
        }

        // 重寫：软件环境配置完成
        public override string lb_status_env_config_complete
        {
            get { return "Software environment configuration complete."; }
        }

        // 重寫：配置失败
        public override string lb_status_env_config_failed
        {
            get { return "Config failed."; }
        }

        // 重寫：通道数量错误
        public override string lb_status_ch_qty_error
        {
            // No punctuation at the end. lb_status_ch_qty_error_retry_read covers the same
            // condition and adds a re-read instruction.
            get { return "Channel quantity error"; }
        }

        // 重寫：关闭网络
        public override string form1_关闭网络_bd3621_lang
        {
            // Identifiers may contain Chinese characters because C# allows Unicode letters in
            // names. Renaming means changing the declaration in LangParent and every reference to
            // it together.
            get { return "Close Network"; }
        }

        // 重寫：连接网络
        public override string form1_连接网络_0a6e07_lang
        {
            // Paired with the Close Network text; both are button-style captions with no
            // punctuation.
            get { return "Connect Network"; }
        }

        // 重寫：需要输入远程地址(IP)
        public override string lb_status_input_remote_addr_simple
        {
            get { return "Enter remote addr (IP)."; }
        }

        // 重寫：远程端口格式错误
        public override string lb_status_remote_port_format_error
        {
            get { return "Check port format."; }
        }

        // 重寫：远程IP格式错误
        public override string lb_status_remote_ip_format_error
        {
            get { return "Check IP format."; }
        }

        // 重寫：正在连接
        public override string lb_status_connecting
        {
            // The Status: prefix is part of the literal in all three connection messages here, so
            // callers do not add it.
            get { return "Status: Connecting..."; }
        }

        // 重寫：连接成功
        public override string lb_status_connect_success
        {
            get { return "Status: Connected successfully"; }
        }

        // 重寫：连接失败
        public override string lb_status_connect_failed
        {
            get { return "Status: Connection failed."; }
        }

        // 重寫：刷新串口成功
        public override string lb_status_refresh_serial_success
        {
            get { return "Serial refresh complete"; }
        }

        // 重寫：刷新串口失败
        public override string lb_status_refresh_serial_failed
        {
            get { return "Serial refresh failed"; }
        }

        // 重寫：设置Client失败
        public override string lb_status_set_client_failed
        {
            get { return "Set client failed."; }
        }

        // 重寫：初始化加载异常
        public override string lb_status_init_load_error
        {
            get { return "Initial load exception."; }
        }

        // 重寫：开始时间戳错误
        public override string lb_status_timestamp_error_start
        {
            // Start and stop timestamp errors differ by one word; each ends with a full stop.
            get { return "Start timestamp error."; }
        }

        // 重寫：结束时间戳错误
        public override string lb_status_timestamp_error_stop
        {
            get { return "Stop timestamp error."; }
        }

        // 重寫：连接错误
        public override string lb_status_connection_error
        {
            get { return "Connection error"; }
        }

        // 重寫：连接未打开
        public override string lb_status_connection_not_open
        {
            get { return "Connection not open."; }
        }

        // 重寫：超时
        public override string lb_status_timeout
        {
            get { return "Timeout"; }
        }

        // 重寫：校验错误
        public override string lb_status_crc_error
        {
            // Three separate keys cover check failures with different wording: this one,
            // form1_校验错误_c37639_lang and form1_校验错误_81d444_lang.
            get { return "CRC error"; }
        }




        // 重寫：返回值错误
        public override string lb_status_return_value_error
        {
            get { return "Return value error"; }
        }

        // 重寫：读取错误
        public override string lb_status_read_error
        {
            get { return "Read error"; }
        }

        // 重寫：写入错误
        public override string lb_status_write_error
        {
            get { return "Write error"; }
        }

        // 重寫：操作失败
        public override string lb_status_operate_failed
        {
            get { return "Operation failed"; }
        }

        // 重寫：获取信息中
        public override string lb_status_reading_info
        {
            get { return "Reading info..."; }
        }

        // 重寫：操作失败 正在重新读取
        public override string lb_status_operate_failed_retry_read
        {
            // Retry messages name what is being retried: read, set or reset.
            get { return "Operation failed, retrying read..."; }
        }

        // 重寫：奇偶位错误
        public override string lb_status_parity_error
        {
            get { return "Parity error!"; }
        }

        // 重寫：停止位长度错误
        public override string lb_status_stopbit_error
        {
            get { return "Stop bit error!"; }
        }

        // 重寫：量程值错误
        public override string lb_status_range_value_error
        {
            // Range-value error with no bounds in the text; the value being checked is not part of
            // the message.
            get { return "Range value error."; }
        }

        // 重寫：操作失败 正在重新设置
        public override string lb_status_operate_failed_retry_set
        {
            get { return "Operation failed, retrying set..."; }
        }

        // 重寫：恢复出厂成功
        public override string lb_status_factory_reset_complete
        {
            // The exclamation mark separates this success text from the plain status texts.
            get { return "Factory reset complete!"; }
        }

        // 重寫：操作失败 正在重新恢复出厂
        public override string lb_status_operate_failed_retry_reset
        {
            get { return "Operation failed, retrying reset..."; }
        }

        // 重寫：设置中
        public override string lb_status_setting
        {
            get { return "Setting..."; }
        }

        // 重寫：自定义波特率错误
        public override string lb_status_custom_baudrate_error
        {
            // Custom baud rate error and not-set messages are separate keys;
            // form1_自定义波特率未设_09150d_lang repeats the not-set case with an exclamation mark.
            get { return "Custom baudrate error."; }
        }

        // 重寫：自定义波特率未设置
        public override string lb_status_custom_baudrate_not_set
        {
            get { return "Custom baudrate not set."; }
        }

        // 重寫：设置定时上传值错误
        public override string lb_status_can_auto_upload_time_error
        {
            get { return "CAN auto upload time setting error."; }
        }

        // 重寫：设置完成 重启后生效
        public override string lb_status_set_device_complete_reboot
        {
            // Settings succeed but only apply after a reboot. The same wording comes back for auto
            // upload, the 20 mA minimum and the generic case.
            get { return "Device settings complete, reboot to take effect!"; }
        }

        // 重寫：设置失败 请重试
        public override string lb_status_set_device_failed
        {
            get { return "Device settings failed, please retry!"; }
        }

        // 重寫：设置完成 重启后生效(自动上传)
        public override string lb_status_set_auto_upload_complete_reboot
        {
            get { return "Auto upload settings complete, reboot to take effect!"; }
        }

        // 重寫：设置失败 请重试(自动上传)
        public override string lb_status_set_auto_upload_failed
        {
            get { return "Auto upload settings failed, please retry!"; }
        }

        // 重寫：设置完成 重启后生效(20mA输出最小值)
        public override string lb_status_set_20ma_min_complete_reboot
        {
            // Names the 20 mA output explicitly; the failure text that follows keeps the same
            // prefix.
            get { return "20mA output min value set complete, reboot to take effect!"; }
        }

        // 重寫：设置失败 请重试(20mA输出最小值)
        public override string lb_status_set_20ma_min_failed
        {
            get { return "20mA output min value set failed, please retry!"; }
        }

        // 重寫：请关闭chart显示
        public override string lb_status_close_chart_first
        {
            // Asks the user to close the chart display first, before another action that this text
            // does not name.
            get { return "Please close chart display first."; }
        }

        // 重寫：获取信息完成
        public override string lb_status_read_info_complete
        {
            get { return "Read info complete"; }
        }

        // 重寫：获取信息失败
        public override string lb_status_read_info_failed
        {
            get { return "Read info failed"; }
        }

        // 重寫：关闭设备失败
        public override string lb_status_close_device_failed
        {
            get { return "Close device failed!"; }
        }

        // 重寫：写入配置失败
        public override string lb_status_write_config_failed
        {
            get { return "Write config failed."; }
        }

        // 重寫：通道数量错误 请重新读取
        public override string lb_status_ch_qty_error_retry_read
        {
            // Shortened form of the channel-quantity error that also asks the user to read again.
            get { return "Chl qty error, re-read!"; }
        }

        // 重寫：采集启动失败
        public override string lb_status_start_acquire_failed
        {
            get { return "Acquisition start failed!"; }
        }

        // 重寫：异常
        public override string lb_status_exception
        {
            get { return "Exception."; }
        }

        // 重寫：工作中
        public override string lb_status_working
        {
            get { return "Working."; }
        }

        // 重寫：重连中
        public override string lb_status_reconnecting
        {
            get { return "Reconnecting..."; }
        }

        // 重寫：重连成功
        public override string lb_status_reconnected
        {
            get { return "Reconnected"; }
        }

        // 重寫：重启完成 正在读取中
        public override string lb_status_reboot_complete_reading
        {
            // Sequence text after a reboot, followed by reading; lb_status_reboot_complete_lang is
            // the text for a reboot with no read after it.
            get { return "Reboot OK, reading..."; }
        }

        // 重寫：重启设备完成
        public override string lb_status_reboot_complete
        {
            get { return "Reboot device complete"; }
        }

        // 重寫：设置完成 重启后生效
        public override string lb_status_set_complete_reboot
        {
            get { return "Settings complete, reboot to take effect!"; }
        }

        // 重寫：设置完成(自动上传)
        public override string lb_status_set_complete_auto_upload
        {
            get { return "Settings complete (auto upload)!"; }
        }

        // 重寫：设置失败请重试
        public override string lb_status_set_failed
        {
            get { return "Settings failed!"; }
        }

        // 重寫：先读取信息
        public override string lb_status_read_info_first
        {
            get { return "Read info first."; }
        }

        // 重寫：地址禁止为空 否则重启设备和恢复出厂会失败
        public override string lb_status_addr_empty
        {
            // Empty-address message. lb_status_addr_out_range gives the numeric bounds.
            get { return "Address cannot be empty!"; }
        }

        // 重寫：地址超出范围(1~255)否则重启设备和恢复出厂会失败
        public override string lb_status_addr_out_range
        {
            // The range 1 to 255 fits in one byte and leaves out 0. Entering 0 or 256 falls
            // outside it.
            get { return "Address out of range (1~255)."; }
        }

        // 重寫：地址错误
        public override string lb_status_addr_error
        {
            get { return "Address error!"; }
        }

        // 重寫：自动上传开始地址不足为空 否则设置失败
        public override string lb_status_upload_start_addr_empty
        {
            // Start-address and count texts for auto upload are parallel: one for an empty field
            // and one for an out-of-range value.
            get { return "Auto upload start address cannot be empty!"; }
        }

        // 重寫：自动上传开始地址不足为空 否则设置失败
        public override string lb_status_upload_cnt_empty
        {
            get { return "Auto upload count cannot be empty!"; }
        }

        // 重寫：自动上传上传地址超出范围 否则设置失败
        public override string lb_status_upload_start_addr_out_range
        {
            get { return "Upload addr out of range!"; }
        }

        // 重寫：自动上传上传个数超出范围 否则设置失败
        public override string lb_status_upload_cnt_out_range
        {
            get { return "Upload count out of range!"; }
        }

        // 重寫：自动上传数据类型是16位整型、浮点型、位浮点型，个数需要为偶数
        public override string lb_status_upload_cnt_must_be_even
        {
            // Puts Int32 and Float together under one rule: the count must be even. For example, a
            // count of 4 passes and a count of 3 does not.
            get { return "Int32/Float: count must be even!"; }
        }
        // 重寫：禁止
        public override string form1_禁止_ff1fda_lang
        {
            // The waveform choices here all end in Wave or are full names. The
            // Out_Val_Set_Frm_mode texts use Disable, Square and Triangle for the same choices.
            get { return "Disabled"; }
        }

        // 重寫：正弦
        public override string form1_正弦_4a5082_lang
        {
            get { return "Sine"; }
        }

        // 重寫：余弦
        public override string form1_余弦_8e1b7b_lang
        {
            get { return "Cosine"; }
        }

        // 重寫：方波
        public override string form1_方波_b89eec_lang
        {
            get { return "Square Wave"; }
        }

        // 重寫：三角波
        public override string form1_三角波_3aeb7b_lang
        {
            get { return "Triangle Wave"; }
        }

        // 重寫：读取配置文件出错
        public override string form1_读取配置文件出错_28121c_lang
        {
            get { return "Config read failed!"; }
        }

        // 重寫：不加速
        public override string form1_不加速_012e63_lang
        {
            // Paired with BRS. The key without the switch is shown as No BRS, matching the CAN FD
            // bit rate switch label.
            get { return "No BRS"; }
        }

        // 重寫：加速
        public override string form1_加速_dc1159_lang
        {
            get { return "BRS"; }
        }

        // 重寫：标准帧
        public override string form1_标准帧_5986a1_lang
        {
            // Standard and extended CAN frames use 11-bit and 29-bit identifiers, following the
            // CAN standard.
            get { return "Std Frame"; }
        }

        // 重寫：扩展帧
        public override string form1_扩展帧_dd73cd_lang
        {
            get { return "Ext Frame"; }
        }

        // 重寫：16位有符号整型
        public override string form1_位有符号整型_5cccbe_lang
        {
            // Int16 spans -32768 to 32767. UInt16 further down spans 0 to 65535.
            get { return "Int16"; }
        }

        // 重寫：32位有符号整型
        public override string form1_位有符号整型_a14769_lang
        {
            get { return "Int32"; }
        }

        // 重寫：浮点型
        public override string form1_浮点型_db491d_lang
        {
            // Plain Float next to Float(IEEE-754); two different keys give the two spellings.
            get { return "Float"; }
        }

        // 重寫：32位浮点型
        public override string form1_位浮点型_73fae5_lang
        {
            // IEEE 754 single precision uses 32 bits: 1 sign, 8 exponent and 23 fraction bits.
            get { return "Float(IEEE-754)"; }
        }

        // 重寫：16位无符号整型
        public override string form1_位无符号整型_d8566d_lang
        {
            get { return "UInt16"; }
        }

        // 重寫：关闭串口
        public override string form1_关闭串口_32ed06_lang
        {
            // Close and connect captions for the serial port match the network pair above word for
            // word, except for Serial Port.
            get { return "Close Serial Port"; }
        }

        // 重寫：连接串口
        public override string form1_连接串口_7afe23_lang
        {
            get { return "Connect Serial Port"; }
        }

        // 重寫：连接未打开
        public override string form1_连接未打开_6acbc0_lang
        {
            get { return "Connection not opened"; }
        }

        // 重寫：正在中止线程
        public override string form1_正在中止线程_58ae15_lang
        {
            get { return "Stopping thread..."; }
        }

        // 重寫：未检测到输出模块
        public override string form1_未检测到输出模块_1420ed_lang
        {
            // The output and input not-detected texts have longer versions that ask the user to
            // re-read info.
            get { return "Output module not detected."; }
        }

        // 重寫：未检测到输入模块
        public override string form1_未检测到输入模块_c2495c_lang
        {
            get { return "Input module not detected."; }
        }

        // 重寫：未检测到模块
        public override string form1_未检测到模块_d200c7_lang
        {
            get { return "Module not detected"; }
        }

        // 重寫：未找到系数
        public override string form1_未找到转换系数_b85804_lang
        {
            // The key mentions a conversion coefficient; the text is shorter.
            get { return "Coefficient not found"; }
        }

        // 重寫：未检测到输出模块，请重新读取信息
        public override string form1_未检测到输出模块_545dff_lang
        {
            get { return "Output module not detected, re-read info."; }
        }

        // 重寫：未检测到输入模块，请重新读取信息
        public override string form1_未检测到输入模块_1d78e1_lang
        {
            get { return "Input module not detected, re-read info."; }
        }

        // 重寫：设置中
        public override string form1_设置中_ab9507_lang
        {
            get { return "Setting..."; }
        }

        // 重寫：操作失败 正在重新设置
        public override string form1_操作失败重新设置_2a621b_lang
        {
            get { return "Operation failed, resetting..."; }
        }

        // 重寫：设备地址需要设置为1~255
        public override string form1_设备地址超出范围_cf40a4_lang
        {
            // Out-of-range device address. The 1 to 255 bounds appear only in
            // lb_status_addr_out_range, not in this text.
            get { return "Dev addr out of range!"; }
        }

        // 重寫：设备地址异常
        public override string form1_设备地址异常_b267a2_lang
        {
            get { return "Device address error!"; }
        }

        // 重寫：断开
        public override string form1_断开_9b55c5_lang
        {
            // Single-word action captions such as Disconnect, Close and Open carry no punctuation.
            get { return "Disconnect"; }
        }

        // 重寫：关闭
        public override string form1_关闭_b15d91_lang
        {
            get { return "Close"; }
        }

        // 重寫：进入设置中
        public override string form1_进入设置中_e8c769_lang
        {
            get { return "Entering settings"; }
        }

        // 重寫：设置完成,重启后生效
        public override string form1_设置完成重启后生_aa432d_lang
        {
            get { return "Settings OK, reboot to take effect."; }
        }

        // 重寫：连接未打开！
        public override string form1_连接未打开_2ffa0e_lang
        {
            get { return "Connection not opened!"; }
        }

        // 重寫：自定义波特率未设置
        public override string form1_自定义波特率未设_09150d_lang
        {
            get { return "Custom baudrate not set!"; }
        }

        // 重寫：请设置一个输出最小值
        public override string form1_请设置一个输出最_b52555_lang
        {
            get { return "Set output min value."; }
        }

        // 重寫：打开失败!
        public override string form1_打开失败_4a9bb1_lang
        {
            get { return "Open failed."; }
        }

        // 重寫：设置定时上传值错误！
        public override string form1_设置定时上传值错_ec93d8_lang
        {
            get { return "Auto upload value setting error."; }
        }

        // 重寫：写入提示错误！
        public override string form1_写入提示错误_e39692_lang
        {
            get { return "Write prompt error."; }
        }

        // 重寫：串口版单极性模拟量采集说明书V1.0.2.pdf
        public override string form1_串口版单极性模拟_91ac48_lang
        {
            // The value is a file name with a .pdf extension rather than a sentence. Editing it
            // changes which file name the text names.
            get { return "DAM-Serial Manual V1.0.2.pdf"; }
        }

        // 重寫：打开PDF失败:
        public override string form1_无法打开文件错误_b71648_lang
        {
            // Ends with a colon and a space, so any text appended after it starts as a separate
            // word.
            get { return "Cannot open PDF: "; }
        }

        // 重寫：处理普通电流电压:
        public override string form1_处理普通电流电压_6d3d28_lang
        {
            // Ends with a colon and no space, so text appended directly follows the colon.
            get { return "Processing output:"; }
        }

        // 重寫：ex=1000表示1000mV,设置设备输出失败！
        public override string form1_设置设备输出失败_26b43e_lang
        {
            get { return "Set output failed!"; }
        }

        // 重寫：开始地址
        public override string form1_开始地址_af4b73_lang
        {
            // Start and end address labels both end in a colon and no space.
            get { return "Start address:"; }
        }

        // 重寫：结束地址
        public override string form1_结束地址_167a71_lang
        {
            get { return "End address:"; }
        }

        // 重寫：处理方波输出=
        public override string form1_处理方波输出_1912ec_lang
        {
            get { return "Processing square wave output:"; }
        }

        // 重寫：设置设备输出完成,重启后生效！
        public override string form1_设置设备输出完成_37080a_lang
        {
            // Short form of the output-set message that asks for a reboot.
            get { return "Output settings OK, reboot!"; }
        }

        // 重寫：设置完成
        public override string form1_设置完成_9f316c_lang
        {
            get { return "Settings complete!"; }
        }

        // 重寫：设置失败！请检查是否已经读取
        public override string form1_设置失败请检查_d0afdc_lang
        {
            // Same text as form1_设置失败请检查_0bfade_lang. The two keys differ only in their suffix.
            get { return "Settings failed!"; }
        }

        // 重寫：输出为0,不设置！
        public override string form1_输出为不设置_7b3d96_lang
        {
            // States that a zero output is skipped rather than sent.
            get { return "Output is 0, not setting!"; }
        }

        // 重寫：通道
        public override string form1_通道_e4f52e_lang
        {
            // One word, Channel, with no number, so a channel number must be joined to it
            // separately.
            get { return "Channel"; }
        }

        // 重寫：输出值存在空值或其他错误,请重新检查！
        public override string form1_输出值存在空值错_c24055_lang
        {
            // Three nearby keys cover output errors: an empty value, a generic error and a setting
            // error.
            get { return "Output empty error!"; }
        }

        // 重寫：输出值存在错误,请重新检查！
        public override string form1_输出值存在错误请_4f035e_lang
        {
            get { return "Output error!"; }
        }

        // 重寫：输出值设置错误,请重新检查！
        public override string form1_输出值设置错误请_1022dd_lang
        {
            get { return "Output setting error!"; }
        }

        // 重寫：设置完成！
        public override string form1_设置完成_b05aaa_lang
        {
            get { return "Settings complete!"; }
        }

        // 重寫：设置失败,请重试！
        public override string form1_设置失败请重试_6b53fd_lang
        {
            get { return "Settings failed, please retry!"; }
        }

        // 重寫：设置输出完成！
        public override string form1_设置输出完成_8a0143_lang
        {
            get { return "Output settings complete!"; }
        }

        // 重寫：设置输出失败,请重试！
        public override string form1_设置输出失败请重_d4f2ce_lang
        {
            get { return "Output settings failed, please retry!"; }
        }

        // 重寫：设置输出最小值完成,重启后生效！
        public override string form1_设置输出最小值完_8d1566_lang
        {
            // Success and failure texts for the minimum output value.
            get { return "Min value OK, reboot to take effect!"; }
        }

        // 重寫：设置输出最小值失败！
        public override string form1_设置输出最小值失_b20704_lang
        {
            get { return "Min value failed!"; }
        }

        // 重寫：读取值中,请稍后重试！
        public override string form1_读取值中_eb4609_lang
        {
            get { return "Reading value..."; }
        }

        // 重寫：读取失败重新读取。
        public override string form1_读取失败重新读取_24ed64_lang
        {
            get { return "Read failed, retrying..."; }
        }

        // 重寫：查询输出最小值失败。
        public override string form1_查询输出最小值失_bcfa90_lang
        {
            get { return "Query min value failed!"; }
        }

        // 重寫：，错误请检查。
        public override string form1_错误请检查_213a95_lang
        {
            // Starts with Error and is short enough to be joined after other text.
            get { return "Error, check."; }
        }

        // 重寫：设置值不能为空,请检查！
        public override string form1_设置值不能为空请_ce0199_lang
        {
            // Empty-value message with full wording; form1_值错误请检查_aaacbb_lang covers a value that
            // is present but wrong.
            get { return "Setting value cannot be empty, please check."; }
        }

        // 重寫：设置值错误,请检查！
        public override string form1_值错误请检查_aaacbb_lang
        {
            get { return "Value error!"; }
        }

        // 重寫：设置失败！请检查是否已经读取
        public override string form1_设置失败请检查_0bfade_lang
        {
            get { return "Settings failed!"; }
        }

        // 重寫：连接非串口不能进行升级操作
        public override string form1_连接非串口不能进_327ae1_lang
        {
            // Upgrades are refused over non-serial connections, except for the TCP Client case
            // named in the next text.
            get { return "Non-serial: cannot upgrade."; }
        }

        // 重寫：连接为网络类型,暂时仅支持TCP Client模式进行升级
        public override string form1_网络模拟量目前只_d88855_lang
        {
            get { return "Net upgrade: TCP Client only."; }
        }

        // 重寫：设置滤波值完成,重启后生效！
        public override string form1_设置滤波值完成_0cc1d6_lang
        {
            get { return "Filter value settings complete!"; }
        }

        // 重寫：设置滤波值失败！请重试
        public override string form1_设置滤波值失败请_8bcb09_lang
        {
            get { return "Filter value settings failed, please retry!"; }
        }

        // 重寫：重启设备失败！
        public override string form1_重启设备失败_71dc51_lang
        {
            get { return "Reboot failed."; }
        }

        // 重寫：设置值超出最大值,请检查。
        public override string form1_设置值超出最大值_5dab32_lang
        {
            // Ends with an open bracket and no closing one. Joined with form1_请检查_2d09b5_lang and
            // a number between them, it reads Setting value exceeds maximum (100), please check.
            get { return "Setting value exceeds maximum ("; }
        }

        // 重寫：请检查。
        public override string form1_请检查_2d09b5_lang
        {
            // Begins with a closing bracket, so on its own it reads unbalanced. It completes the
            // text of form1_设置值超出最大值_5dab32_lang or form1_设置值超出最大量_0b8f47_lang.
            get { return "), please check."; }
        }

        // 重寫：工作中
        public override string form1_工作中_1d89fb_lang
        {
            get { return "Working..."; }
        }

        // 重寫：输入通道为0,不设置！
        public override string form1_输入通道为不设置_a2e8cb_lang
        {
            // Zero input channels are skipped in the same way as a zero output.
            get { return "Input channel is 0, not setting!"; }
        }

        // 重寫：值存在空值或其他错误,请重新检查！
        public override string form1_值存在空值错误请_b0ea54_lang
        {
            get { return "Empty value error!"; }
        }

        // 重寫：设置值超出最大量程,(
        public override string form1_设置值超出最大量_0b8f47_lang
        {
            // Starts with a space and ends with an open bracket. Appended to earlier text and
            // followed by a limit and form1_请检查_2d09b5_lang, it forms one sentence.
            get { return " Setting value exceeds maximum range ("; }
        }

        // 重寫：设置值存在错误,请重新检查！
        public override string form1_设置值存在错误请_0abc65_lang
        {
            get { return "Value error!"; }
        }

        // 重寫：校验错误
        public override string form1_校验错误_c37639_lang
        {
            // Names CRC outright. form1_校验错误_81d444_lang uses the more general Check error.
            get { return "CRC check error."; }
        }

        // 重寫：校验错误
        public override string form1_校验错误_81d444_lang
        {
            get { return "Check error."; }
        }

        // 重寫：发送数据是
        public override string form1_发送数据是_d5e72e_lang
        {
            // The zero is part of the literal, not a placeholder.
            get { return "Send data is 0."; }
        }

        // 重寫：异常
        public override string form1_异常_c195df_lang
        {
            get { return "Exception"; }
        }

        // 重寫：打开串口
        public override string form1_打开串口_b34f91_lang
        {
            // Same meaning as the connect-serial caption but with the word Open.
            get { return "Open Serial Port"; }
        }

        // 重寫：打開
        public override string form1_打开_d7098f_lang
        {
            get { return "Open"; }
        }


        // 重寫：连接
        public override string form1_连接_30f7dd_lang
        {
            get { return "Connect"; }
        }

        // 重寫：范围为(0～65535)，0=禁止上报，其他值=允许上报。注意：错误的值，会导致设备无法连接。
        public override string form1_范围为禁止上报其_e3f4ac_lang
        {
            // 65535 is the largest unsigned 16-bit value. The three spaces and the line feed (no
            // carriage return) split the text into a range line and a note line.
            get { return "Range 0~65535; 0=disable, others=enable.   \nNote: may cause connect issues."; }
        }

        // 重寫：范围为(0～65535)，0=禁止上报，其他值=允许上报。   
        public override string form1_范围为禁止上报其_be0417_lang
        {
            // A longer form of the same range rule without the note line. The three trailing
            // spaces are kept in the value.
            get { return "Range 0~65535; 0 means disable report, other values enable report.   "; }
        }

        // 重寫：上报时该值表示寄存器地址，CAN上为起始通道。    
        public override string form1_上报时该值表示寄_5015b9_lang
        {
            // The trailing spaces are part of the value. The two meanings follow the RS485-or-CAN
            // split shown in the register labels.
            get { return "RS485: reg addr; CAN: start chanel    "; }
        }

        // 重寫：上报时该值表示寄存器个数，CAN上为通道个数。   
        public override string form1_上报时该值表示寄_294c12_lang
        {
            // Count counterpart of the address help text, with the same trailing-space padding.
            get { return "RS485: reg count; CAN: chanel count   "; }
        }

        // 重寫：上报时仅支持位整型，默认为位整型。 
        public override string form1_上报时仅支持位整_636153_lang
        {
            // Limits CAN reporting to 16-bit integers. The trailing spaces are kept as in the
            // other help texts.
            get { return "CAN: 16-bit Int only    "; }
        }

        // 重寫：错误的参数,请检查！
        public override string form1_错误参数请检查_645601_lang
        {
            get { return "Wrong parameter, please check!"; }
        }

        // 重寫：温度
        public override string form1_温度_c9bf0b_lang
        {
            get { return "Temperature"; }
        }

        // 重寫：输出最小值设置 
        public override string form1_输出最小值设置_c489de_lang
        {
            get { return "Output Minimum Settings"; }
        }

        // 重寫：输出为量程的模块，设置最小输出时为量程下限。 
        // 如4-20mA模块设置完成,复位后输出为4mA。
        public override string form1_输出为量程的模块_86861a_lang
        {
            // The line feed splits the rule from its example. With a 4 to 20 mA module, the
            // minimum becomes 4 mA after reset.
            get { return "For 20mA module. Min range.\nEx: 4~20mA->4mA when reset.    "; }
        }

        // 重寫：采集模式设定
        public override string form1_采集模式设定_a72f6b_lang
        {
            get { return "Acquisition Mode Settings"; }
        }

        // 重寫：不支持当前设备
        public override string form1_不支持当前设备_89f9f4_lang
        {
            // Device-not-supported message, with no device name in the text.
            get { return "Device not supported."; }
        }

        // 重寫：工作中,请稍后重试!
        public override string form1_工作中请稍后重试_c5ad58_lang
        {
            get { return "Working, please retry later"; }
        }

        // 重寫：停止采集中
        public override string form1_停止采集中_d83754_lang
        {
            get { return "Stopping acquisition..."; }
        }

        // 重寫：刷新采集频率中
        public override string form1_刷新频率中_abc312_lang
        {
            // The key says frequency while the sampling-rate captions elsewhere say Sample Rate.
            get { return "Refreshing frequency..."; }
        }

        // 重寫：操作失败,再次刷新。
        public override string form1_操作失败再次刷新_ab4609_lang
        {
            // Same text as form1_操作失败重新获取_0683ea_lang. The two retry keys cannot be told apart by
            // what they show.
            get { return "Failed, retrying..."; }
        }

        // 重寫：刷新失败！
        public override string form1_获取失败_56f0a1_lang
        {
            get { return "Get failed"; }
        }

        // 重寫：异常处理。
        public override string form1_异常处理_92a18c_lang
        {
            get { return "Exception handling."; }
        }

        // 重寫：刷新异常！
        public override string form1_获取异常_dfec17_lang
        {
            get { return "Get exception"; }
        }

        // 重寫：只支持(1/10000)的精度。 
        public override string form1_只支持万分之一精_2ed35b_lang
        {
            // One ten-thousandth is 0.0001, so an entry such as 0.00005 has more precision than
            // the text allows.
            get { return "1/10000 accuracy only."; }
        }

        // 重寫：获取中
        public override string form1_获取中_4a8d5c_lang
        {
            get { return "Getting..."; }
        }

        // 重寫：操作失败,重新获取。
        public override string form1_操作失败重新获取_0683ea_lang
        {
            get { return "Failed, retrying..."; }
        }

        // 重寫：获取完成！
        public override string form1_获取完成_84faae_lang
        {
            get { return "Get complete"; }
        }

        // 重寫：串口已打开需先将串口关闭
        public override string form1_串口已打开需先将_325c79_lang
        {
            get { return "Close serial first."; }
        }

        // 重寫：打印调用完成
        public override string form1_打印标签调用完成_953610_lang
        {
            // Success and error texts for label printing.
            get { return "Print label call complete."; }
        }

        // 重寫：打印标签错误！
        public override string form1_打印标签错误_5788ba_lang
        {
            get { return "Print label error."; }
        }

        // 重寫：操作失败请检查配置
        public override string form1_操作失败请检查_5781ba_lang
        {
            get { return "Failed, please check."; }
        }

        // 重寫：操作成功
        public override string form1_操作成功_33130f_lang
        {
            get { return "Operation successful"; }
        }

        // 重寫：设备已移除云端平台
        public override string form1_设备已移除云_83da80_lang
        {
            // Removed and deleted from the cloud are two separate keys with near-identical
            // wording.
            get { return "Device removed from cloud."; }
        }

        // 重寫：设备已删除云端平台
        public override string form1_设备已删除云_c7c30c_lang
        {
            get { return "Device deleted from cloud."; }
        }

        // 重寫：操作失败请检查网络和KEY是否正确
        public override string form1_操作失败请检查是_753c03_lang
        {
            // The longer wording in the key about network problems is reduced to a KEY check only.
            get { return "Failed, check KEY."; }
        }

        // 重寫：操作失败
        public override string form1_操作失败_34bc68_lang
        {
            get { return "Operation failed."; }
        }

        // 重寫：设置失败！
        public override string form1_设置失败_9f9603_lang
        {
            // No exclamation mark, unlike form1_设置完成_9f316c_lang. Different keys give the same
            // meaning with different punctuation.
            get { return "Settings failed"; }
        }

        // 重寫：设置完成！
        public override string form1_设置完成_4925e0_lang
        {
            get { return "Settings complete"; }
        }

        // 重寫：保存失败！
        public override string form1_保存失败_9f9603_lang
        {
            // Same hex suffix as form1_设置失败_9f9603_lang. The identifiers stay distinct because
            // their Chinese part differs.
            get { return "Save failed."; }
        }

        // 重寫：保存完成！
        public override string form1_保存完成_4925e0_lang
        {
            // Shares its suffix with form1_设置完成_4925e0_lang; the Chinese part keeps the two names
            // apart.
            get { return "Save complete."; }
        }

        // 重寫：设置参数完成,设备正在重启
        public override string form1_设置完成设备重启_6ae9d5_lang
        {
            // Three steps of the reboot sequence: settings applied with a reboot starting, reboot
            // complete, and reboot complete with re-reading.
            get { return "Settings OK, rebooting..."; }
        }

        // 重寫：重启设备完成
        public override string form1_重启设备完成_09aa5a_lang
        {
            get { return "Reboot complete."; }
        }

        // 重寫：重启设备完成,正在重读中
        public override string form1_重启设备完成重读_b094b0_lang
        {
            get { return "Reboot OK, re-reading..."; }
        }

        // 重寫：重启设备后读取信息失败
        public override string form1_重启设备后读取信_a12a8c_lang
        {
            // Failure text for the read that follows a reboot.
            get { return "Read failed after reboot."; }
        }

        // 重寫：设置异常
        public override string form1_设置异常_627982_lang
        {
            get { return "Settings exception"; }
        }

        // 重寫：版本信息
        public override string Abort_Frm_lb_title_lang
        {
            // Title text for the version-information window.
            get { return "Version Info"; }
        }

        // 重寫：版本：
        public override string Abort_Frm_label1_lang
        {
            get { return "Version:"; }
        }

        // 重寫：技术支持
        public override string Abort_Frm_label3_lang
        {
            get { return "Tech Support: 555-0100"; }
        }

        // 重寫：版权信息
        public override string Abort_Frm_label7_lang
        {
            get { return "Copyright (C) 2019~2024 Example Devices Inc."; }
        }

        // 重寫：串口通用设置
        public override string tsm_comConSetFrm_lang
        {
            get { return "Serial Port Settings"; }
        }

        // 重寫：串口设置
        public override string ComConSetFrm_lb_title_lang
        {
            get { return "Serial Port Settings"; }
        }


        // 重寫：RTS
        public override string ComConSetFrm_cb_Rts_lang
        {
            // RTS and DTR are the standard serial control-line names and stay the same in every
            // language.
            get { return "RTS"; }
        }

        // 重寫：DTR
        public override string ComConSetFrm_cb_Dtr_lang
        {
            get { return "DTR"; }
        }

        // 重寫：流控：
        public override string ComConSetFrm_lb_flow_ctr_lang
        {
            get { return "Flow Control:"; }
        }

        // 重寫：无
        public override string ComConSetFrm_rb_none_lang
        {
            // None, XOnXOff, RequestToSend and RequestToSendXOnXOff are spelled exactly like the
            // members of the Handshake enumeration in System.IO.Ports.
            get { return "None"; }
        }

        // 重寫：XOnXOff
        public override string ComConSetFrm_rb_xon_xoff_lang
        {
            get { return "XOnXOff"; }
        }

        // 重寫：RequestToSend
        public override string ComConSetFrm_rb_rts_lang
        {
            get { return "RequestToSend"; }
        }

        // 重寫：RequestToSendXOnXOff
        public override string ComConSetFrm_rb_rts_xon_off_lang
        {
            get { return "RequestToSendXOnXOff"; }
        }

        // 重寫：确定
        public override string ComConSetFrm_btn_confirm_lang
        {
            get { return "OK"; }
        }

        // 重寫：设置了串口需要重新连接生效
        public override string ComConSetFrm_lb_status_lang
        {
            // The asterisk and the Note prefix are part of the text. The message says changes
            // apply only after reconnecting.
            get { return "*Note: Reconnect serial port to apply changes."; }
        }

        // 重寫：固件升级
        public override string Upg_frm_lang
        {
            // NetUpg_frm_lang returns the same title, even though its key refers to the TCP
            // upgrade window.
            get { return "Firmware Upgrade"; }
        }

        // 重寫：选择文件：
        public override string Upg_frm_lb_sel_file_lang
        {
            get { return "Select File:"; }
        }

        // 重寫：浏览
        public override string Upg_frm_btn_brower_lang
        {
            get { return "Browse"; }
        }

        // 重寫：  升 级   
        public override string Upg_frm_btn_upg_lang
        {
            get { return "Upgrade"; }
        }

        // 重寫：停止
        public override string Upg_frm_btn_stop_lang
        {
            get { return "Stop"; }
        }

        // 重寫：UART参数
        public override string Upg_frm_gb_uart_set_lang
        {
            get { return "UART Parameters"; }
        }

        // 重寫：端口：
        public override string Upg_frm_label2_lang
        {
            get { return "Port:"; }
        }

        // 重寫：极性位：
        public override string Upg_frm_label3_lang
        {
            get { return "Parity:"; }
        }

        // 重寫：数据位：
        public override string Upg_frm_label4_lang
        {
            get { return "Data Bits:"; }
        }

        // 重寫：停止位：
        public override string Upg_frm_label5_lang
        {
            get { return "Stop Bits:"; }
        }

        // 重寫：包大小：
        public override string Upg_frm_label6_lang
        {
            get { return "Packet Size:"; }
        }

        // 重寫：默认：128
        public override string Upg_frm_label7_lang
        {
            // Shows a default packet size of 128 as text only; the number is not read back from
            // this string.
            get { return "Default: 128"; }
        }

        // 重寫：波特率：
        public override string Upg_frm_label8_lang
        {
            get { return "Baud Rate:"; }
        }

        // 重寫：默认：115200
        public override string Upg_frm_label9_lang
        {
            // 115200 is a common serial rate. The text reports it as the default and does not set
            // it.
            get { return "Default: 115200"; }
        }

        // 重寫：固定波特率
        public override string Upg_frm_cb_fix_baud_lang
        {
            get { return "Fixed Baud"; }
        }

        // 重寫：握手延时：
        public override string Upg_frm_label10_lang
        {
            // Handshake delay label; its unit and default appear in Upg_frm_label11_lang.
            get { return "Handshake Delay:"; }
        }

        // 重寫：ms 默认：200
        public override string Upg_frm_label11_lang
        {
            // Starts with the unit ms, so it reads correctly placed right after the delay input
            // box. The default is 200 ms.
            get { return "ms Default: 200"; }
        }

        // 重寫：加载配置异常！状态：{0}
        public override string Upg_frm_lb_upg_statu_load_err_lang
        {
            // {0} is a composite-format placeholder. string.Format(text, "x") gives Load config
            // error: x, and a literal brace in this text would have to be doubled.
            get { return "Load config error: {0}"; }
        }

        // 重寫：未检测到设备连接！状态：连接中..
        public override string Upg_frm_lb_upg_statu_connecting_lang
        {
            // A shorter English form that keeps only the connecting part of the message.
            get { return "Connecting to device..."; }
        }

        // 重寫：请选择一个文件！
        public override string Upg_frm_lb_upg_statu_select_file_lang
        {
            get { return "Please select a file"; }
        }

        // 重寫：未检测到设备
        public override string Upg_frm_lb_upg_statu_no_device_lang
        {
            get { return "Device not detected"; }
        }

        // 重寫：固件升级中..{0}
        public override string Upg_frm_lb_upg_statu_upgrading_lang
        {
            // No space before the placeholder, so the value passed in sits directly against
            // Upgrading.
            get { return "Upgrading{0}"; }
        }

        // 重寫：升级进度：{0}%
        public override string Upg_frm_lb_upg_statu_progress_lang
        {
            // The percent sign is literal text after the placeholder. Formatting with 45 gives
            // Upgrade progress: 45%.
            get { return "Upgrade progress: {0}%"; }
        }

        // 重寫：升级失败，请重试。。
        public override string Upg_frm_lb_upg_statu_fail_lang
        {
            get { return "Upgrade failed, please retry!"; }
        }

        // 重寫：升级成功 {0}%
        public override string Upg_frm_lb_upg_statu_success_lang
        {
            // Also has a single {0} followed by a literal percent sign. Formatting with 100 gives
            // Upgrade success: 100%.
            get { return "Upgrade success: {0}%"; }
        }

        // 重寫：已停止
        public override string Upg_frm_lb_upg_statu_stopped_lang
        {
            get { return "Stopped"; }
        }

        // 重寫：异常
        public override string Upg_frm_lb_upg_statu_exception_lang
        {
            get { return "Exception"; }
        }

        // 重寫：文件出错或其他原因！升级已停止。
        public override string Upg_frm_msg_file_err_lang
        {
            get { return "File error or other issue, upgrade stopped."; }
        }

        // 重寫：异常：{0}
        public override string Upg_frm_msg_exception_lang
        {
            // The placeholder takes the exception text; without formatting, the braces appear as
            // they are.
            get { return "Exception: {0}"; }
        }

        // 重寫：读取升级文件失败!
        public override string Upg_frm_msg_read_file_err_lang
        {
            get { return "Failed to read upgrade file"; }
        }

        // 重寫：TCP固件升级
        public override string NetUpg_frm_lang
        {
            get { return "Firmware Upgrade"; }
        }

        // 重寫：选择文件：
        public override string NetUpg_frm_lb_sel_file_lang
        {
            get { return "Select File:"; }
        }

        // 重寫：浏览
        public override string NetUpg_frm_btn_brower_lang
        {
            get { return "Browse"; }
        }

        // 重寫：  升 级   
        public override string NetUpg_frm_btn_upg_lang
        {
            get { return "Upgrade"; }
        }

        // 重寫：停止
        public override string NetUpg_frm_btn_stop_lang
        {
            get { return "Stop"; }
        }

        // 重寫：UART参数
        public override string NetUpg_frm_gb_uart_set_lang
        {
            // The network upgrade form shows the same UART labels as the serial form. Each is a
            // separate literal.
            get { return "UART Parameters"; }
        }

        // 重寫：端口：
        public override string NetUpg_frm_label2_lang
        {
            get { return "Port:"; }
        }

        // 重寫：极性位：
        public override string NetUpg_frm_label3_lang
        {
            get { return "Parity:"; }
        }

        // 重寫：数据位：
        public override string NetUpg_frm_label4_lang
        {
            get { return "Data Bits:"; }
        }

        // 重寫：停止位：
        public override string NetUpg_frm_label5_lang
        {
            get { return "Stop Bits:"; }
        }

        // 重寫：包大小：
        public override string NetUpg_frm_label6_lang
        {
            get { return "Packet Size:"; }
        }

        // 重寫：默认：128
        public override string NetUpg_frm_label7_lang
        {
            // Same default packet size text as the serial upgrade form.
            get { return "Default: 128"; }
        }

        // 重寫：波特率：
        public override string NetUpg_frm_label8_lang
        {
            get { return "Baud Rate:"; }
        }

        // 重寫：默认：115200
        public override string NetUpg_frm_label9_lang
        {
            get { return "Default: 115200"; }
        }

        // 重寫：固定波特率
        public override string NetUpg_frm_cb_fix_baud_lang
        {
            get { return "Fixed Baud"; }
        }

        // 重寫：握手延时：
        public override string NetUpg_frm_label10_lang
        {
            get { return "Handshake Delay:"; }
        }

        // 重寫：ms 默认：200
        public override string NetUpg_frm_label11_lang
        {
            // Same unit-first delay text as Upg_frm_label11_lang.
            get { return "ms Default: 200"; }
        }

        // 重寫：模拟量输入滤波帮助
        public override string Filter_set_about_Frm_lang
        {
            // Window title for the help text on the filter coefficient a.
            get { return "Analog Input (AI) Filter Help"; }
        }

        // 重寫：平滑滤波系数a越大,对模拟量采集影响比较大...
        public override string Filter_set_about_Frm_textBox1_lang
        {
            // The six leading spaces indent the paragraph. Most of this wording appears again in
            // Filter_set_about_Frm_textBox6_lang.
            get { return "      The smoothing filter factor a has a significant impact on analog acquisition. Generally, for faster-changing signals (like pressure), a can be set higher to improve system response; for slower-changing signals (like temperature), a can be set lower to filter out jitter and interference."; }
        }

        // 重寫：①当a为1(最大)时,输出为采样的原始值,无滤波效果。
        public override string Filter_set_about_Frm_textBox2_lang
        {
            // The circled digit is a non-ASCII character, so the source file's encoding must keep
            // it intact. When a is 1, samples pass through unchanged.
            get { return "      ① When a=1 (maximum), the output is the raw sampled value, with no filtering effect."; }
        }

        // 重寫：②当a为0.1(出厂默认值)时,对阶跃信号的滤波效果图
        public override string Filter_set_about_Frm_textBox3_lang
        {
            // 0.1 is the default, which lies inside the 0.01 to 1 range given in
            // lb_filter_note_lang.
            get { return "      ② When a=0.1 (factory default), filtering effect on step signal"; }
        }

        // 重寫：通过平滑处理后,曲线显示要比a=1平滑...
        public override string Filter_set_about_Frm_textBox4_lang
        {
            get { return "      After smoothing, the curve becomes smoother (compared to a=1), but signal rise time increases."; }
        }

        // 重寫：③当a为0.01时,对阶跃信号的滤波效果图
        public override string Filter_set_about_Frm_textBox5_lang
        {
            // 0.01 is the smallest allowed coefficient, the lower end of the range given in the
            // filter note.
            get { return "      ③ When a=0.01, filtering effect on step signal"; }
        }

        // 重寫：如上效果图,平滑系数越大,模拟量采集射频越快
        public override string Filter_set_about_Frm_textBox6_lang
        {
            // Repeats the first paragraph but ends with a carriage return and line feed, adding a
            // line break after the text.
            get { return "      In summary, the smoothing filter factor a has a significant impact on analog acquisition. Generally, for faster-changing signals (like pressure), a can be set higher to improve system response; for slower-changing signals (like temperature), a can be set lower to filter out jitter and interference.\r\n"; }
        }

        // 重寫：如上效果图,通过平滑处理后,曲线显示要比a=0.1平滑...
        public override string Filter_set_about_Frm_textBox7_lang
        {
            get { return "      As shown above, after smoothing, the curve becomes even smoother (compared to a=0.1), but signal rise time increases further."; }
        }

        // 重寫：设置平滑滤波系数a的范围在0.01~1...
        public override string Filter_set_about_Frm_textBox8_lang
        {
            // Repeats the range and default in prose; they match lb_filter_note_lang and
            // Filter_set_about_Frm_textBox3_lang.
            get { return "      The smoothing factor a ranges from 0.01 to 1, default is 0.1. Below are filter effect diagrams for different a values on the same step signal:"; }
        }

        // 重寫：波特率计算
        public override string CalForm_lang
        {
            // Title of the baud-rate calculator window.
            get { return "Baudrate Calc"; }
        }

        // 重寫：设备类型：
        public override string CalForm_lb_type_lang
        {
            get { return "Device Type: "; }
        }

        // 重寫：  计   算  
        public override string CalForm_btn_cal_lang
        {
            get { return "Calc"; }
        }

        // 重寫：输出值：
        public override string CalForm_lb_result_lang
        {
            get { return "Output: "; }
        }

        // 重寫：复  制   
        public override string CalForm_btn_confirm_lang
        {
            // The key says confirm, but the caption is Copy.
            get { return "Copy"; }
        }

        // 重寫：说   明  
        public override string CalForm_btn_baudset_desc_lang
        {
            get { return "Details"; }
        }

        // 重寫：CANFD(仲裁)
        public override string CalForm_gb_arb_canfd_lang
        {
            // Arbitration group for CAN FD; CalForm_gb_data_lang is the data-phase group and
            // CalForm_gb_arb_can_lang is the classic CAN group.
            get { return "CANFD Arbitrate"; }
        }

        // 重寫：CAN波特率
        public override string CalForm_gb_arb_can_lang
        {
            get { return "CAN Baudrate"; }
        }

        // 重寫：时间值：
        public override string CalForm_lb_arb_time_lang
        {
            get { return "Time: "; }
        }

        // 重寫：总线波特率：
        public override string CalForm_lb_arb_z_baud_rate_lang
        {
            get { return "Bus Baudrate: "; }
        }

        // 重寫：允许误差：
        public override string CalForm_lb_arb_diff_lang
        {
            // The key's diff is shown as Accept Diff, the allowed difference between the requested
            // and reached bit rates.
            get { return "Accept Diff: "; }
        }

        // 重寫：同步跳转宽度：
        public override string CalForm_lb_arb_sjw_lang
        {
            // SJW is the CAN synchronisation jump width.
            get { return "SJW: "; }
        }

        // 重寫：CANFD(数据)
        public override string CalForm_gb_data_lang
        {
            get { return "CANFD Data"; }
        }

        // 重寫：时间值：
        public override string CalForm_lb_data_time_lang
        {
            // Unlike the arbitration Time label, this one has no trailing space after the colon.
            get { return "Time:"; }
        }

        // 重寫：总线波特率：
        public override string CalForm_lb_data_z_baud_rate_lang
        {
            get { return "Bus Baudrate: "; }
        }

        // 重寫：允许误差：
        public override string CalForm_lb_data_diff_lang
        {
            // Also has no trailing space, unlike the arbitration Accept Diff label.
            get { return "Accept Diff:"; }
        }

        // 重寫：同步跳转宽度：
        public override string CalForm_lb_data_sjw_lang
        {
            get { return "SJW: "; }
        }

        // 重寫：CAN(FD)波特率设置建议
        public override string CalForm_gb_z_lang
        {
            get { return "CAN(FD) Baudrate Recommended Settings"; }
        }

        // 重寫：1.BRP越小越好，...
        public override string CalForm_lb_z_lang
        {
            // Line feeds split nine lines. For example, a 500 kbps bit lasts 2 µs, so an 87.5%
            // sample point falls at 1.75 µs. A ratio above 1/8 keeps the data rate under 8 times
            // the arbitration rate: 4 Mbps for 500 kbps.
            get { return "1.The BRP should be as small as possible to ensure that Tq is as small as possible and to reduce errors;\n2.CANFD recommends arbitration domain BRP<= data domain BRP;\n3.SJW should be as large as possible and consistent with TSEG2 to improve tolerance;\n4.Recommended range of sampling points: 75 - 87.5 %;\n   When the baudrate is> 800kbps, the recommended sampling point is 75 %;\n   When the baudrate is> 500kbps, 80 % of the recommended sampling points are recommended;\n   When the baudrate is<= 500kbps, the recommended sampling point is 87.5 %;\n5.Try to ensure that all nodes on the bus have consistent sampling points, and CANFD arbitration domain and data domain sampling points are not required to be consistent;\n6.The ratio of baud rate between CANFD arbitration domain and data domain should be greater than 1 / 8"; }
        }

        // 重寫：值为空,请重新检查！
        public override string CalForm_msg_empty_lang
        {
            // Generic empty-value message for the calculator inputs.
            get { return "Value cannot be empty, please check."; }
        }

        // 重寫：点击计算*
        public override string CalForm_click_calc_lang
        {
            // The asterisk is part of the text.
            get { return "Click Calc*"; }
        }

        // 重寫：波特率设置说明
        public override string Baud_set_info_Frm_lang
        {
            get { return "Baudrate Settings"; }
        }

        // 重寫：输出最小值设置
        public override string Out_Min_Val_Set_lang
        {
            // Title of the minimum-output window, whose labels and messages follow.
            get { return "Analog Output Min Value"; }
        }

        // 重寫：输出值设置：
        public override string Out_Min_Val_Set_label1_lang
        {
            get { return "Set Value: "; }
        }

        // 重寫：取消
        public override string Out_Min_Val_Set_btn_cancel_lang
        {
            get { return "Cancel"; }
        }

        // 重寫：确定
        public override string Out_Min_Val_Set_btn_confirm_lang
        {
            get { return "OK"; }
        }

        // 重寫：mA
        public override string Out_Min_Val_Set_label2_lang
        {
            // Unit shown next to the minimum-output input; same text as unit_ma_lang.
            get { return "mA"; }
        }

        // 重寫：设置值错误,请检查！
        public override string Out_Min_Val_Set_msg_val_err_lang
        {
            get { return "Value error, please check."; }
        }

        // 重寫：设置中,请稍后重试！
        public override string Out_Min_Val_Set_msg_setting_lang
        {
            // Setting and reading progress texts; the longer wording in their keys that asks to
            // retry later is dropped.
            get { return "Setting..."; }
        }

        // 重寫：设置失败！
        public override string Out_Min_Val_Set_msg_set_fail_lang
        {
            get { return "Setting failed."; }
        }

        // 重寫：读取中,请稍后重试！
        public override string Out_Min_Val_Set_msg_reading_lang
        {
            get { return "Reading..."; }
        }

        // 重寫：读取失败！
        public override string Out_Min_Val_Set_msg_read_fail_lang
        {
            get { return "Read failed."; }
        }

        // 重寫：模拟量输出值设置
        public override string Out_Val_Set_Frm_lang
        {
            get { return "Analog Output Value Setting"; }
        }

        // 重寫：电压：
        public override string Out_Val_Set_Frm_lb_out_title_voltage_lang
        {
            // Voltage and current titles end in a colon and a space, ready for a value after them.
            get { return "Voltage: "; }
        }

        // 重寫：电流：
        public override string Out_Val_Set_Frm_lb_out_title_current_lang
        {
            get { return "Current: "; }
        }

        // 重寫：确   定
        public override string Out_Val_Set_Frm_btn_confirm_lang
        {
            get { return "OK"; }
        }

        // 重寫：取   消
        public override string Out_Val_Set_Frm_btn_cancel_lang
        {
            get { return "Cancel"; }
        }

        // 重寫：说明:小数点后保留...
        public override string Out_Val_Set_Frm_lb_notice_lang
        {
            // Both notice keys return this text. Three decimal places means steps of 0.001, for
            // example 1.250.
            get { return "Note: Keep 3 decimal places."; }
        }

        // 重寫：说明:小数点后保留...
        public override string Out_Val_Set_Frm_lb_mode_notice_lang
        {
            get { return "Note: Keep 3 decimal places."; }
        }

        // 重寫：振幅A：
        public override string Out_Val_Set_Frm_label5_lang
        {
            // The letter A after Amplitude is part of the label, matching the Period T label that
            // follows.
            get { return "Amplitude A: "; }
        }

        // 重寫：周    期：
        public override string Out_Val_Set_Frm_label4_lang
        {
            get { return "Period T: "; }
        }

        // 重寫：模式选择：
        public override string Out_Val_Set_Frm_label3_lang
        {
            get { return "Wave Type: "; }
        }

        // 重寫：禁止
        public override string Out_Val_Set_Frm_mode_disable_lang
        {
            // Waveform choices for the output window. Square and Triangle are shorter here than
            // the form1_ waveform texts.
            get { return "Disable"; }
        }

        // 重寫：正弦
        public override string Out_Val_Set_Frm_mode_sine_lang
        {
            get { return "Sine"; }
        }

        // 重寫：余弦
        public override string Out_Val_Set_Frm_mode_cosine_lang
        {
            get { return "Cosine"; }
        }

        // 重寫：方波
        public override string Out_Val_Set_Frm_mode_square_lang
        {
            get { return "Square"; }
        }

        // 重寫：三角波
        public override string Out_Val_Set_Frm_mode_triangle_lang
        {
            get { return "Triangle"; }
        }

        // 重寫：设置失败,请检查！
        public override string Out_Val_Set_Frm_msg_set_fail_lang
        {
            get { return "Setting failed, please check."; }
        }

        // 重寫：值错误,请检查！
        public override string Out_Val_Set_Frm_msg_val_err_lang
        {
            get { return "Value error, please check."; }
        }

        // 重寫：周期值错误,请检查！
        public override string Out_Val_Set_Frm_msg_cycle_err_lang
        {
            // Cycle and amplitude errors are separate messages, so each field can be reported on
            // its own.
            get { return "Cycle value error, please check."; }
        }

        // 重寫：振幅错误,请检查！
        public override string Out_Val_Set_Frm_msg_amp_err_lang
        {
            get { return "Amplitude error, please check."; }
        }

        // 重寫：设置中,请稍后重试！
        public override string Out_Val_Set_Frm_msg_setting_lang
        {
            get { return "Setting..."; }
        }

        // 重寫：通信通道-
        public override string Out_Val_Set_Frm_title_prefix_lang
        {
            // A prefix with a colon and no space; the channel number added to it sits directly
            // after the colon.
            get { return "Ch:"; }
        }
        // 重寫： 数量名称设置
        public override string CustomLabel_Set_Frm_lang
        {
            // Window title for the custom quantity-label settings.
            get { return "Quantity Setting"; }
        }

        // 重寫：数量：
        public override string CustomLabel_Set_Frm_lb_quantity_lang
        {
            get { return "Quantity: "; }
        }

        // 重寫：单位：
        public override string CustomLabel_Set_Frm_lb_unit_lang
        {
            get { return "Unit: "; }
        }

        // 重寫：k值：
        public override string CustomLabel_Set_Frm_lb_k_lang
        {
            // k and b are the slope and offset in the y = kx + b formula given in
            // CustomLabel_Set_Frm_lb_single_formula_lang.
            get { return "k: "; }
        }

        // 重寫：b值：
        public override string CustomLabel_Set_Frm_lb_b_lang
        {
            get { return "b: "; }
        }

        // 重寫：通道
        public override string CustomLabel_Set_Frm_lb_chl_prefix_lang
        {
            // Chl with no space or colon, unlike the Chl N headings, so any separator must be
            // added when joining.
            get { return "Chl"; }
        }

        // 重寫：确   定
        public override string CustomLabel_Set_Frm_btn_confirm_lang
        {
            get { return "OK"; }
        }

        // 重寫：取   消
        public override string CustomLabel_Set_Frm_btn_cancel_lang
        {
            get { return "Cancel"; }
        }

        // 重寫：默   认
        public override string CustomLabel_Set_Frm_btn_default_lang
        {
            // Both default buttons show Reset.
            get { return "Reset"; }
        }

        // 重寫：确   定
        public override string CustomLabel_Set_Frm_btn_single_confirm_lang
        {
            get { return "OK"; }
        }

        // 重寫：默   认
        public override string CustomLabel_Set_Frm_btn_single_default_lang
        {
            get { return "Reset"; }
        }

        // 重寫：关   闭
        public override string CustomLabel_Set_Frm_btn_single_close_lang
        {
            get { return "Close"; }
        }

        // 重寫：使用通道0设置(全通道)
        public override string CustomLabel_Set_Frm_cb_use_chl0_lang
        {
            // The key says chl0, but the text says Ch1: channel 0 of the key is the first channel
            // shown to the user.
            get { return "Use Ch1 setting (all channels)"; }
        }

        // 重寫：应用到所有通道
        public override string CustomLabel_Set_Frm_cb_use_all_lang
        {
            get { return "Apply to all channels"; }
        }

        // 重寫：电压
        public override string CustomLabel_Set_Frm_default_voltage_lang
        {
            // Default names for voltage, current and temperature, used when resetting labels.
            get { return "Voltage"; }
        }

        // 重寫：电流
        public override string CustomLabel_Set_Frm_default_current_lang
        {
            get { return "Current"; }
        }

        // 重寫：温度
        public override string CustomLabel_Set_Frm_default_temp_lang
        {
            get { return "Temperature"; }
        }

        // 重寫：已恢复数量名称为默认设置。
        public override string CustomLabel_Set_Frm_msg_restore_done_lang
        {
            get { return "Reset to default quantity setting completed."; }
        }

        // 重寫：名称不能为空,请检查！
        public override string CustomLabel_Set_Frm_msg_name_empty_lang
        {
            // Validation messages for an empty name, an empty k and an empty b, each with the same
            // ending.
            get { return "Name cannot be empty, please check!"; }
        }

        // 重寫：k值不能为空,请检查！
        public override string CustomLabel_Set_Frm_msg_k_empty_lang
        {
            get { return "k value cannot be empty, please check!"; }
        }

        // 重寫：b值不能为空,请检查！
        public override string CustomLabel_Set_Frm_msg_b_empty_lang
        {
            get { return "b value cannot be empty, please check!"; }
        }

        // 重寫：赋值错误请检查
        public override string CustomLabel_Set_Frm_msg_assign_err_lang
        {
            get { return "Assignment error, please check!"; }
        }

        // 重寫：设置完成,使用通道1的设置覆盖所有通道！
        public override string CustomLabel_Set_Frm_msg_set_done_all_lang
        {
            // Refers to Ch1 in the same one-based way as CustomLabel_Set_Frm_cb_use_chl0_lang.
            get { return "Setting completed (all channels use Ch1 settings)."; }
        }

        // 重寫：设置完成
        public override string CustomLabel_Set_Frm_msg_set_done_lang
        {
            get { return "Setting completed."; }
        }

        // 重寫：数量名称超出指定长度,最大4个汉字！
        public override string CustomLabel_Set_Frm_msg_name_overflow_lang
        {
            // Reports the overflow without giving the maximum length.
            get { return "Quantity name exceeds length, please check!"; }
        }

        // 重寫：数量单位超出指定长度,最大4个英文字符！
        public override string CustomLabel_Set_Frm_msg_unit_overflow_lang
        {
            // Unit overflow message; like the name message, it gives no length figure.
            get { return "Quantity unit exceeds length, please check!"; }
        }

        // 重寫：错误,请检查！
        public override string CustomLabel_Set_Frm_msg_err_lang
        {
            get { return "Error, please check!"; }
        }

        // 重寫：已恢复所有通道数量名称为默认设置。
        public override string CustomLabel_Set_Frm_msg_restore_all_done_lang
        {
            get { return "Reset all channels to default completed."; }
        }

        // 重寫：已恢复通道
        public override string CustomLabel_Set_Frm_msg_restore_chl_done_lang
        {
            // Only the beginning of a sentence: Reset Ch with no number. A channel number and the
            // rest of the sentence would have to be joined to it.
            get { return "Reset Ch"; }
        }

        // 重寫：设置完成已应用到所有通道。
        public override string CustomLabel_Set_Frm_msg_set_done_apply_all_lang
        {
            get { return "Setting completed (applied to all channels)."; }
        }

        // 重寫：设置完成。
        public override string CustomLabel_Set_Frm_msg_set_chl_done_lang
        {
            get { return "Setting completed."; }
        }

        // 重寫：名称：
        public override string CustomLabel_Set_Frm_lb_single_quantity_name_lang
        {
            get { return "Name: "; }
        }

        // 重寫：单位：
        public override string CustomLabel_Set_Frm_lb_single_quantity_unit_lang
        {
            get { return "Unit: "; }
        }

        // 重寫：线性变换 y = kx + b,其中y是数量,x是模拟量原始值,k和b为变换参数。
        public override string CustomLabel_Set_Frm_lb_single_formula_lang
        {
            // Worked example of the formula: with k = 2, b = 1 and a raw value x = 3, the shown
            // quantity is y = 2 × 3 + 1 = 7.
            get { return "Linear transform formula: y = kx + b, where y is the quantity, x is the raw analog value, k and b are transform parameters."; }
        }

        // 重寫：数量名称 最长不超过4个汉字。可选项，需默认配置时为空。 
        // 数量单位 最长不超过4个英文字符。
        // 可以自定义通道的实际数量的含义。公式 y=kx+b。
        public override string CustomLabel_Set_Frm_lb_about_help_lang
        {
            // The carriage return and line feed put the length limits and the formula on separate
            // lines.
            get { return "Quantity name, max 4 Chinese characters. Unit max 4 English characters.\r\nYou can define the actual display value of the quantity, formula: y=kx+b."; }
        }

        // 重寫：设置
        public override string OtherFrm_lb_title_lang
        {
            get { return "Settings"; }
        }

        // 重寫：取   消
        public override string OtherFrm_btn_cancel_lang
        {
            get { return "Cancel"; }
        }

        // 重寫：确   定
        public override string OtherFrm_btn_confirm_lang
        {
            get { return "OK"; }
        }

        // 重寫：保    存
        public override string OtherFrm_btn_set_hz_lang
        {
            // Two save buttons, one for rate and one for polarity, both show Save.
            get { return "Save"; }
        }

        // 重寫：获取当前值
        public override string OtherFrm_btn_get_change_k_val_lang
        {
            // Get Current refers to reading the current coefficient value.
            get { return "Get Current"; }
        }

        // 重寫：保    存
        public override string OtherFrm_btn_polarty_set_lang
        {
            get { return "Save"; }
        }

        // 重寫：获取状态
        public override string OtherFrm_btn_getP_status_lang
        {
            get { return "Get Status"; }
        }

        // 重寫：恢     复
        public override string OtherFrm_btn_default_change_k_val_lang
        {
            // The default-coefficient button shows Reset, and the save button next to it shows
            // Apply.
            get { return "Reset"; }
        }

        // 重寫：应    用
        public override string OtherFrm_btn_save_set_change_k_val_lang
        {
            get { return "Apply"; }
        }

        // 重寫：模    式：
        public override string OtherFrm_label1_lang
        {
            get { return "Mode: "; }
        }

        // 重寫：当前频率：
        public override string OtherFrm_label2_lang
        {
            // The rate label ends with a colon and a space for the value that follows.
            get { return "Current Rate: "; }
        }

        // 重寫：注意:高频率...
        public override string OtherFrm_label41_lang
        {
            // Warns that a higher sampling rate slightly reduces accuracy.
            get { return "Note: Higher sampling rates slightly reduce accuracy."; }
        }

        // 重寫：双极性
        public override string OtherFrm_rb_bipolar_lang
        {
            // Bipolar and Unipolar are the two polarity choices controlled from this form.
            get { return "Bipolar"; }
        }

        // 重寫：单极性
        public override string OtherFrm_rb_unipolar_lang
        {
            get { return "Unipolar"; }
        }

        // 重寫：Normal
        public override string OtherFrm_cmb_method_normal_lang
        {
            // Normal, Float and Int32 are the method choices. Float repeats the text of
            // form1_浮点型_db491d_lang.
            get { return "Normal"; }
        }

        // 重寫：浮点
        public override string OtherFrm_cmb_method_float_lang
        {
            get { return "Float"; }
        }

        // 重寫：Int32
        public override string OtherFrm_cmb_method_int32_lang
        {
            get { return "Int32"; }
        }

        // 重寫：工作中,请稍后重试。
        public override string OtherFrm_msg_working_lang
        {
            get { return "Working, please retry later."; }
        }

        // 重寫：获取错误
        public override string OtherFrm_msg_get_error_lang
        {
            get { return "Get error"; }
        }

        // 重寫：操作失败
        public override string OtherFrm_msg_operate_fail_lang
        {
            get { return "Operation failed"; }
        }

        // 重寫：参数失败
        public override string OtherFrm_msg_param_fail_lang
        {
            get { return "Parameter failed"; }
        }

        // 重寫：请先选择频率！
        public override string OtherFrm_msg_no_freq_selected_lang
        {
            // Shown when no frequency has been chosen before saving.
            get { return "No frequency selected."; }
        }

        // 重寫：设置完成！
        public override string OtherFrm_msg_set_complete_lang
        {
            get { return "Settings complete."; }
        }

        // 重寫：设置参数,可查看界面变化。
        public override string OtherFrm_msg_param_effective_lang
        {
            get { return "Parameters effective, check display."; }
        }

        // 重寫：参数已经恢复默认,请重启设备！
        public override string OtherFrm_msg_param_restore_lang
        {
            get { return "Parameters restored to default."; }
        }

        // 重寫：量程
        public override string OtherFrm_msg_range_empty_lang
        {
            // Two placeholders: {0} for the range label and {1} for the bit width. Formatting with
            // 1 and 16 gives Range 1 16-bit int assignment error: Empty input.
            get { return "Range {0} {1}-bit int assignment error: Empty input"; }
        }

        // 重寫：格式
        public override string OtherFrm_msg_range_format_lang
        {
            // Same two placeholders as the empty-input message, with Invalid format as the fixed
            // ending.
            get { return "Range {0} {1}-bit int assignment error: Invalid format"; }
        }

        // 重寫：超出范围
        public override string OtherFrm_msg_range_overflow_lang
        {
            // Same two placeholders, with an out-of-range ending.
            get { return "Range {0} {1}-bit int assignment error: Value out of range"; }
        }

        // 重寫：错误
        public override string OtherFrm_msg_range_error_lang
        {
            // A third placeholder {2} replaces the fixed ending, so formatting needs three
            // arguments or throws a FormatException.
            get { return "Range {0} {1}-bit int assignment error: {2}"; }
        }

        // 重寫：CHL1：
        public override string OtherFrm_lb_chl0_lang
        {
            // Keys run from chl0 to chl15 and the text from CHL1 to CHL16, so each text number is
            // the key index plus one. Every label ends in a colon and a space.
            get { return "CHL1: "; }
        }

        // 重寫：CHL2：
        public override string OtherFrm_lb_chl1_lang
        {
            // Key index 1 shows CHL2, continuing the offset of one.
            get { return "CHL2: "; }
        }

        // 重寫：CHL3：
        public override string OtherFrm_lb_chl2_lang
        {
            get { return "CHL3: "; }
        }

        // 重寫：CHL4：
        public override string OtherFrm_lb_chl3_lang
        {
            get { return "CHL4: "; }
        }

        // 重寫：CHL5：
        public override string OtherFrm_lb_chl4_lang
        {
            get { return "CHL5: "; }
        }

        // 重寫：CHL6：
        public override string OtherFrm_lb_chl5_lang
        {
            get { return "CHL6: "; }
        }

        // 重寫：CHL7：
        public override string OtherFrm_lb_chl6_lang
        {
            get { return "CHL7: "; }
        }

        // 重寫：CHL8：
        public override string OtherFrm_lb_chl7_lang
        {
            get { return "CHL8: "; }
        }

        // 重寫：CHL9：
        public override string OtherFrm_lb_chl8_lang
        {
            get { return "CHL9: "; }
        }

        // 重寫：CHL10：
        public override string OtherFrm_lb_chl9_lang
        {
            get { return "CHL10: "; }
        }

        // 重寫：CHL11：
        public override string OtherFrm_lb_chl10_lang
        {
            get { return "CHL11: "; }
        }

        // 重寫：CHL12：
        public override string OtherFrm_lb_chl11_lang
        {
            get { return "CHL12: "; }
        }

        // 重寫：CHL13：
        public override string OtherFrm_lb_chl12_lang
        {
            get { return "CHL13: "; }
        }

        // 重寫：CHL14：
        public override string OtherFrm_lb_chl13_lang
        {
            get { return "CHL14: "; }
        }

        // 重寫：CHL15：
        public override string OtherFrm_lb_chl14_lang
        {
            get { return "CHL15: "; }
        }

        // 重寫：CHL16：
        public override string OtherFrm_lb_chl15_lang
        {
            get { return "CHL16: "; }
        }

        // 重寫：量程
        public override string OtherFrm_lb_z_t1_lang
        {
            // Column headings: Range, 16-bit and 32-bit signed integer. A 16-bit signed value
            // spans -32768 to 32767.
            get { return "Range"; }
        }

        // 重寫：16位有符号整型
        public override string OtherFrm_lb_z_t2_lang
        {
            get { return "16-bit Signed Int"; }
        }

        // 重寫：32位有符号整型
        public override string OtherFrm_lb_z_t3_lang
        {
            // A 32-bit signed value spans -2147483648 to 2147483647.
            get { return "32-bit Signed Int"; }
        }

        // 重寫：保     存
        public override string Record_Frm_btn_save_lang
        {
            get { return "Save"; }
        }

        // 重寫：停 止 保 存
        public override string Record_Frm_btn_stop_save_lang
        {
            // Stop Save is its own caption, separate from Stop.
            get { return "Stop Save"; }
        }

        // 重寫：停     止
        public override string Record_Frm_btn_stop_lang
        {
            get { return "Stop"; }
        }

        // 重寫：启     动
        public override string Record_Frm_btn_start_lang
        {
            get { return "Start"; }
        }

        // 重寫：取   消
        public override string Record_Frm_btn_cancel_lang
        {
            get { return "Cancel"; }
        }

        // 重寫：确   定
        public override string Record_Frm_btn_confirm_lang
        {
            get { return "OK"; }
        }

        // 重寫：{空}量程统一为
        public override string Record_Frm_lb_unit_unify_lang
        {
            get { return ""; }
        }

        // 重寫：选择保存的文件夹
        public override string Record_Frm_msg_select_folder_lang
        {
            // Prompt for choosing the folder where records are saved.
            get { return "Select save folder"; }
        }

        // 重寫：文件夹的路径不能为空
        public override string Record_Frm_msg_folder_empty_lang
        {
            get { return "Folder path cannot be empty"; }
        }

        // 重寫：提示
        public override string Record_Frm_msg_tip_lang
        {
            get { return "Tip"; }
        }

        // 重寫：保存的数量超出最大范围
        public override string Record_Frm_msg_count_overflow_lang
        {
            // Count overflow and count error are different messages. The limit itself is in
            // Record_Frm_label_range_lang.
            get { return "Count exceeds maximum"; }
        }

        // 重寫：保存的数量设置错误
        public override string Record_Frm_msg_count_error_lang
        {
            get { return "Count setting error"; }
        }

        // 重寫：警告！各通道单位不统一。
        public override string Record_Frm_msg_unit_not_unify_lang
        {
            get { return "Warning! Channel units are not consistent."; }
        }

        // 重寫：CH1：
        public override string Record_Frm_ch_1_val_lang
        {
            // Value labels run from CH1: to CH16:, all with a colon and no trailing space.
            get { return "CH1:"; }
        }

        // 重寫：CH2：
        public override string Record_Frm_ch_2_val_lang
        {
            get { return "CH2:"; }
        }

        // 重寫：CH3：
        public override string Record_Frm_ch_3_val_lang
        {
            get { return "CH3:"; }
        }

        // 重寫：CH4：
        public override string Record_Frm_ch_4_val_lang
        {
            get { return "CH4:"; }
        }

        // 重寫：CH5：
        public override string Record_Frm_ch_5_val_lang
        {
            get { return "CH5:"; }
        }

        // 重寫：CH6：
        public override string Record_Frm_ch_6_val_lang
        {
            get { return "CH6:"; }
        }

        // 重寫：CH7：
        public override string Record_Frm_ch_7_val_lang
        {
            get { return "CH7:"; }
        }

        // 重寫：CH8：
        public override string Record_Frm_ch_8_val_lang
        {
            get { return "CH8:"; }
        }

        // 重寫：CH9：
        public override string Record_Frm_ch_9_val_lang
        {
            get { return "CH9:"; }
        }

        // 重寫：CH10：
        public override string Record_Frm_ch_10_val_lang
        {
            get { return "CH10:"; }
        }

        // 重寫：CH11：
        public override string Record_Frm_ch_11_val_lang
        {
            get { return "CH11:"; }
        }

        // 重寫：CH12：
        public override string Record_Frm_ch_12_val_lang
        {
            get { return "CH12:"; }
        }

        // 重寫：CH13：
        public override string Record_Frm_ch_13_val_lang
        {
            get { return "CH13:"; }
        }

        // 重寫：CH14：
        public override string Record_Frm_ch_14_val_lang
        {
            get { return "CH14:"; }
        }

        // 重寫：CH15：
        public override string Record_Frm_ch_15_val_lang
        {
            get { return "CH15:"; }
        }

        // 重寫：CH16：
        public override string Record_Frm_ch_16_val_lang
        {
            get { return "CH16:"; }
        }

        // 重寫：CH1
        public override string Record_Frm_ch_1_title_lang
        {
            // Title texts run from CH1 to CH16, with no colon, so they differ from the value
            // labels.
            get { return "CH1"; }
        }

        // 重寫：CH2
        public override string Record_Frm_ch_2_title_lang
        {
            get { return "CH2"; }
        }

        // 重寫：CH3
        public override string Record_Frm_ch_3_title_lang
        {
            get { return "CH3"; }
        }

        // 重寫：CH4
        public override string Record_Frm_ch_4_title_lang
        {
            get { return "CH4"; }
        }

        // 重寫：CH5
        public override string Record_Frm_ch_5_title_lang
        {
            get { return "CH5"; }
        }

        // 重寫：CH6
        public override string Record_Frm_ch_6_title_lang
        {
            get { return "CH6"; }
        }

        // 重寫：CH7
        public override string Record_Frm_ch_7_title_lang
        {
            get { return "CH7"; }
        }

        // 重寫：CH8
        public override string Record_Frm_ch_8_title_lang
        {
            get { return "CH8"; }
        }

        // 重寫：CH9
        public override string Record_Frm_ch_9_title_lang
        {
            get { return "CH9"; }
        }

        // 重寫：CH10
        public override string Record_Frm_ch_10_title_lang
        {
            get { return "CH10"; }
        }

        // 重寫：CH11
        public override string Record_Frm_ch_11_title_lang
        {
            get { return "CH11"; }
        }

        // 重寫：CH12
        public override string Record_Frm_ch_12_title_lang
        {
            get { return "CH12"; }
        }

        // 重寫：CH13
        public override string Record_Frm_ch_13_title_lang
        {
            get { return "CH13"; }
        }

        // 重寫：CH14
        public override string Record_Frm_ch_14_title_lang
        {
            get { return "CH14"; }
        }

        // 重寫：CH15
        public override string Record_Frm_ch_15_title_lang
        {
            get { return "CH15"; }
        }

        // 重寫：CH16
        public override string Record_Frm_ch_16_title_lang
        {
            get { return "CH16"; }
        }

        // 重寫：当前数值：
        public override string Record_Frm_label_cur_val_lang
        {
            get { return "Current Value:"; }
        }

        // 重寫：延时：
        public override string Record_Frm_label_cmd_delay_lang
        {
            get { return "Delay:"; }
        }

        // 重寫：低于下限：
        public override string Record_Frm_label_over_min_lang
        {
            // Over Min and Over Max labels go with the Over Count label for limit checking.
            get { return "Over Min:"; }
        }

        // 重寫：大于上限：
        public override string Record_Frm_label_over_max_lang
        {
            get { return "Over Max:"; }
        }

        // 重寫：超限次数：
        public override string Record_Frm_label_over_cnt_lang
        {
            get { return "Over Count:"; }
        }

        // 重寫：横坐标采集点数：
        public override string Record_Frm_label_x_point_lang
        {
            // Label for the number of points shown on the horizontal axis.
            get { return "X Points:"; }
        }

        // 重寫：通道设置：
        public override string Record_Frm_label_ch_set_lang
        {
            get { return "Channel Settings:"; }
        }

        // 重寫：    保存数量：
        public override string Record_Frm_label_save_cnt_lang
        {
            get { return "Save Count:"; }
        }

        // 重寫：文件夹：
        public override string Record_Frm_label_folder_lang
        {
            get { return "Folder:"; }
        }

        // 重寫：范围：0～1000000
        public override string Record_Frm_label_range_lang
        {
            // The upper bound of one million matches the limit in
            // Record_Show_Frm_msg_data_overflow_lang.
            get { return "Range: 0~1000000"; }
        }

        // 重寫：未连接
        public override string Record_Frm_label_disconnected_lang
        {
            get { return "Disconnected"; }
        }

        // 重寫：查看记录
        public override string Record_Frm_btn_view_record_lang
        {
            get { return "View Records"; }
        }

        // 重寫：详   情
        public override string Record_Frm_btn_detail_lang
        {
            get { return "Detail"; }
        }

        // 重寫：全   选
        public override string Record_Frm_btn_select_all_lang
        {
            get { return "Select All"; }
        }

        // 重寫：清   除
        public override string Record_Frm_btn_clear_lang
        {
            get { return "Clear"; }
        }

        // 重寫：设   置
        public override string Record_Frm_btn_set_lang
        {
            get { return "Set"; }
        }

        // 重寫：显 示 采 点
        public override string Record_Frm_btn_show_point_lang
        {
            // Show and hide captions swap on the same control; the history window has its own
            // copies of both.
            get { return "Show Points"; }
        }

        // 重寫：隐 藏 采 点
        public override string Record_Frm_btn_hide_point_lang
        {
            get { return "Hide Points"; }
        }

        // 重寫：保存设置
        public override string Record_Frm_title_save_set_lang
        {
            get { return "Save Settings"; }
        }

        // 重寫：通道记录-图表
        public override string Record_Frm_title_lang
        {
            get { return "Channel Record - Chart"; }
        }

        // 重寫：选择文件：
        public override string Record_Show_Frm_label_select_file_lang
        {
            get { return "Select File:"; }
        }

        // 重寫：开始时间：
        public override string Record_Show_Frm_label_start_time_lang
        {
            get { return "Start Time:"; }
        }

        // 重寫：结束时间：
        public override string Record_Show_Frm_label_end_time_lang
        {
            get { return "End Time:"; }
        }

        // 重寫：查   询
        public override string Record_Show_Frm_btn_query_lang
        {
            get { return "Query"; }
        }

        // 重寫：取   消
        public override string Record_Show_Frm_btn_cancel_lang
        {
            get { return "Cancel"; }
        }

        // 重寫：浏览
        public override string Record_Show_Frm_btn_browse_lang
        {
            get { return "Browse"; }
        }

        // 重寫：多文件
        public override string Record_Show_Frm_cb_multi_file_lang
        {
            get { return "Multi-File"; }
        }

        // 重寫：查看记录--选择
        public override string Record_Show_Frm_title_lang
        {
            get { return "View Records - Select"; }
        }

        // 重寫：多个文件型号不匹配,请先确认要加载的是否是同一个设备型号！
        public override string Record_Show_Frm_msg_multi_model_not_match_lang
        {
            // Shown when files chosen together do not share one model.
            get { return "Multiple files model mismatch, please confirm."; }
        }

        // 重寫：文件格式错误！
        public override string Record_Show_Frm_msg_file_format_error_lang
        {
            get { return "File format error."; }
        }

        // 重寫：文件选择成功。
        public override string Record_Show_Frm_msg_file_selected_lang
        {
            get { return "File selected."; }
        }

        // 重寫：选择文件
        public override string Record_Show_Frm_msg_select_file_lang
        {
            get { return "Select File"; }
        }

        // 重寫：文件读取错误！请检查文件是否已经打开
        public override string Record_Show_Frm_msg_file_read_error_lang
        {
            // File-read error that asks the user to check whether the file is already open.
            get { return "File read error, check if file is in use."; }
        }

        // 重寫：数据太大,已超过系统最大可展示数据！
        public override string Record_Show_Frm_msg_data_too_large_lang
        {
            get { return "Data too large, exceeds system maximum."; }
        }

        // 重寫：文件格式错误或文件已经打开,至少需要选择一个文件！
        public override string Record_Show_Frm_msg_file_error_lang
        {
            get { return "File format error or in use."; }
        }

        // 重寫：没有选择任何文件,至少需要选择一个文件！
        public override string Record_Show_Frm_msg_no_file_selected_lang
        {
            get { return "No file selected."; }
        }

        // 重寫：数据太大(0~1,000,000),不支持展示！
        public override string Record_Show_Frm_msg_data_overflow_lang
        {
            // Repeats the 0 to 1000000 bound from Record_Frm_label_range_lang without the
            // thousands separators used in the key's description.
            get { return "Data too large (0~1000000), not supported."; }
        }

        // 重寫：模拟量查询-多文件
        public override string Record_History_Frm_title_multi_lang
        {
            get { return "Analog Record Query - Multi-File"; }
        }

        // 重寫：显 示 采 点
        public override string Record_History_Frm_btn_show_point_lang
        {
            get { return "Show Points"; }
        }

        // 重寫：隐 藏 采 点
        public override string Record_History_Frm_btn_hide_point_lang
        {
            get { return "Hide Points"; }
        }

        // 重寫：初始化错误！请检查。
        public override string Record_History_Frm_msg_init_error_lang
        {
            get { return "Initialization error, please check."; }
        }

        // 重寫：大小不能大于10000！
        public override string Record_History_Frm_msg_pagesize_overflow_lang
        {
            // 10000 is the largest page size the text allows; 10001 is over it.
            get { return "Size cannot exceed 10000."; }
        }

        // 重寫：提示
        public override string Record_History_Frm_msg_file_list_lang
        {
            get { return "Notice"; }
        }

        // 重寫：图表量程的单位不一致,仅展示第一个的单位！
        public override string Record_History_Frm_lb_unit_unify_lang
        {
            // When units differ, only the first unit is shown on the chart.
            get { return "Chart units are inconsistent, showing first unit."; }
        }

        // 重寫：加载数据以生成图表中,请稍后...
        public override string Record_History_Frm_lb_loading_data_lang
        {
            get { return "Loading data to generate chart.."; }
        }

        // 重寫：加载图表数据中...进度：
        public override string Record_History_Frm_lb_loading_progress_lang
        {
            // Ends with a colon and no space, so a progress value appended to it follows the colon
            // directly.
            get { return "Loading chart data...Progress:"; }
        }

        // 重寫：生成图表中...
        public override string Record_History_Frm_lb_loading_chart_lang
        {
            get { return "Generating chart..."; }
        }

        // 重寫：已经处于首页,不能再往前翻页！
        public override string Record_History_Frm_msg_first_page_lang
        {
            // First-page and last-page messages for paging past either end.
            get { return "Already at first page."; }
        }

        // 重寫：已经处于最后一页,不能再往后翻页！
        public override string Record_History_Frm_msg_last_page_lang
        {
            get { return "Already at last page."; }
        }

        // 重寫：生成图表中..
        public override string Record_History_Frm_msg_generating_chart_lang
        {
            get { return "Generating chart."; }
        }

        // 重寫：模拟量记录查询
        public override string Record_History_Frm_title_lang
        {
            get { return "Analog Record Query"; }
        }

        // 重寫：全    选
        public override string Record_History_Frm_cb_all_select_lang
        {
            get { return "Select All"; }
        }

        // 重寫：通道
        public override string Record_History_Frm_lb_chl_lang
        {
            // Short Ch, not Chl or Channel, used in the history window.
            get { return "Ch"; }
        }

        // 重寫：通道设置：
        public override string Record_History_Frm_lb_chl_setting_lang
        {
            get { return "Channel Settings:"; }
        }

        // 重寫：跳   转
        public override string Record_History_Frm_btn_goto_lang
        {
            get { return "Go"; }
        }

        // 重寫：设   置
        public override string Record_History_Frm_btn_set_lang
        {
            get { return "Set"; }
        }

        // 重寫：上一页
        public override string Record_History_Frm_btn_prev_lang
        {
            get { return "Prev"; }
        }

        // 重寫：刷   新
        public override string Record_History_Frm_btn_refresh_lang
        {
            get { return "Refresh"; }
        }

        // 重寫：下一页
        public override string Record_History_Frm_btn_next_lang
        {
            get { return "Next"; }
        }

        // 重寫：当前文件列表
        public override string Record_History_Frm_btn_files_lang
        {
            get { return "Current Files"; }
        }

        // 重寫：当前页：
        public override string Record_History_Frm_lb_cur_page_lang
        {
            get { return "Current Page:"; }
        }

        // 重寫：页数跳转：
        public override string Record_History_Frm_lb_page_goto_lang
        {
            get { return "Page Jump:"; }
        }

        // 重寫：总页数：
        public override string Record_History_Frm_lb_total_page_lang
        {
            get { return "Total Pages:"; }
        }

        // 重寫：页大小：
        public override string Record_History_Frm_lb_page_size_lang
        {
            get { return "Page Size:"; }
        }

        // 重寫：当前采点：
        public override string Record_History_Frm_lb_cur_qty_lang
        {
            get { return "Current Points:"; }
        }

        // 重寫：总采点：
        public override string Record_History_Frm_lb_total_qty_lang
        {
            get { return "Total Points:"; }
        }

        // 重寫：电压(V)
        public override string Record_History_Frm_axis_y_voltage_lang
        {
            // Axis titles put the unit in brackets; the live record window has its own copies.
            get { return "Voltage (V)"; }
        }

        // 重寫：电流(mA)
        public override string Record_History_Frm_axis_y_current_lang
        {
            get { return "Current (mA)"; }
        }

        // 重寫：工程量(Unit)
        public override string Record_History_Frm_axis_y_engineering_lang
        {
            // Unit is a literal word, not a placeholder for a real unit.
            get { return "Engineering (Unit)"; }
        }

        // 重寫：电压(V)
        public override string Record_Frm_axis_y_voltage_lang
        {
            get { return "Voltage (V)"; }
        }

        // 重寫：电流(mA)
        public override string Record_Frm_axis_y_current_lang
        {
            get { return "Current (mA)"; }
        }

        // 重寫：温度(℃)
        public override string Record_Frm_axis_y_temperature_lang
        {
            // The degree sign and C are two characters, while the single ℃ character in the key's
            // description is one. The file's encoding must keep the degree sign intact.
            get { return "Temperature (°C)"; }
        }

        // 重寫：未知
        public override string Record_Frm_axis_y_unknown_lang
        {
            // Fallback axis title, same text as unit_unknown_lang.
            get { return "Unknown"; }
        }

        // 重寫：热电偶冷端温度
        public override string TcoupleFrm_title_lang
        {
            // Window title for the thermocouple cold-junction temperature.
            get { return "Thermocouple Cold Junction Temp"; }
        }

        // 重寫：当前值：
        public override string TcoupleFrm_label1_lang
        {
            // Two trailing spaces after the colon; the correction label has the same padding.
            get { return "Value:  "; }
        }

        // 重寫：修正值：
        public override string TcoupleFrm_label2_lang
        {
            get { return "Correction:  "; }
        }

        // 重寫：保存修正量
        public override string TcoupleFrm_button1_lang
        {
            get { return "Save Correction"; }
        }

        // 重寫：刷    新
        public override string TcoupleFrm_btn_reflash_lang
        {
            get { return "Refresh"; }
        }

        // 重寫：确  定
        public override string TcoupleFrm_btn_close_lang
        {
            get { return "OK"; }
        }

        // 重寫：* 取值范围：-40~80
        public override string TcoupleFrm_label4_lang
        {
            // The asterisk and the range -40 to 80 are literal. The bounds match
            // TcoupleFrm_msg_range_error_lang, so 81 or -41 falls outside.
            get { return "*Range -40~80"; }
        }

        // 重寫：刷新中...
        public override string TcoupleFrm_msg_refreshing_lang
        {
            get { return "Refreshing..."; }
        }

        // 重寫：刷新完成。
        public override string TcoupleFrm_msg_refresh_done_lang
        {
            get { return "Refresh complete."; }
        }

        // 重寫：设备繁忙,请稍后重试。
        public override string TcoupleFrm_msg_device_busy_lang
        {
            // Busy and disconnected messages for the cold-junction window.
            get { return "Device is busy, please try again later."; }
        }

        // 重寫：设备未连接。
        public override string TcoupleFrm_msg_device_disconnected_lang
        {
            get { return "Device disconnected."; }
        }

        // 重寫：修正量超出范围。
        public override string TcoupleFrm_msg_out_of_range_lang
        {
            get { return "Correction value out of range."; }
        }

        // 重寫：修正校准值中...
        public override string TcoupleFrm_msg_modifying_lang
        {
            get { return "Modifying calibration value..."; }
        }

        // 重寫：请输入有效的整型有符号数！
        public override string TcoupleFrm_msg_invalid_int_lang
        {
            // Asks for a signed integer; the range message that follows adds the -40 to 80 bounds.
            get { return "Please enter a valid signed integer!"; }
        }

        // 重寫：输入值,请输入范围在 -40~80 的整数！
        public override string TcoupleFrm_msg_range_error_lang
        {
            get { return "Please enter an integer between -40 and 80!"; }
        }

        // 重寫：冷端热电偶修正
        public override string btn_tcouple_operate_lang
        {
            // Button caption that opens the cold-junction calibration window, named in the title
            // text above.
            get { return "Cold Junction Calibration"; }
        }
        
        // 重寫：数值不能为空,请检查！
        public override string TcoupleFrm_msg_value_not_space_lang
        {
            get { return "Value Not Mull."; }
        }
        
    }
}
