/*
 * Switches the form between two UI languages and refits its layout to match. SwitchLanguage sets
 * the culture through LocalizationManager and relabels the controls. It then branches on langType
 * 0 or 1 to apply hand-tuned positions and sizes, and calls the Update* helpers for controls that
 * need per-item keys, a restored selection or a cached X offset. Layout is suspended on the form
 * and on every tab page for the whole run and resumed in a finally block, which also closes or
 * hides open child windows. cnt_l_m is a separate endless loop that keeps UtilParam.CurTimeStap
 * advancing by one per millisecond delay.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DAM_pro.Tool;
using System.Net.Sockets;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// Applies lang to culture, texts and layout in one pass; the layout branch is chosen by
        /// LocalizationManager.langType, read after SetCulture runs, so any langType other than 0
        /// or 1 skips both branches but still runs the shared relabeling after them.
        /// </summary>
        private void SwitchLanguage(string lang)
        {
            //UI coordinate logic directly hardcodes cn/en checks, supporting only 2 languages

            //Suspend layout while controls are relabeled and moved
            AutoScroll = false;
            // Pairs with ResumeLayout(true) in the finally block, so the many Location and Size
            // changes below are laid out once rather than after each assignment.
            this.SuspendLayout();

            // Suspend layout for all TabPages to prevent Docking chain reactions
            tabControl1.SuspendLayout();
            // Each page suspended here is resumed in the finally block, keeping suspend and resume
            // calls balanced even if relabeling throws.
            foreach (TabPage page in tabControl1.TabPages)
            {
                page.SuspendLayout();
            }

            // The try/finally ensures layout is resumed and child windows are dealt with even if a
            // lookup or handler below throws; without it the form could be left suspended.
            try
            {
                // Set global language
                LocalizationManager.SetCulture(lang);

                // Refresh Form & Controls
                LocalizationManager.RefreshUi(this);
                // The title is rebuilt from its resource key on each switch, so the version
                // appended further down goes onto a fresh string and does not pile up across
                // switches.
                this.Text = LocalizationManager.GetString("windowTitle_lang");

                // In the Chinese layout branch the widths and X positions are the narrower set;
                // the English branch uses the same controls with larger values, e.g.
                // read_dev_btn_lang moves from X 1075 to 1195 while p_dev_info widens from 1052 to
                // 1182.
                if (LocalizationManager.langType == 0)
                {
                    // The current language's menu item is disabled so it cannot be picked again,
                    // and the other item stays enabled as the way back.
                    tsm_lang_sim_cn_lang.Enabled = false;
                    tsm_lang_en_lang.Enabled = true;

                    // Items are cleared before adding so repeated switches do not stack duplicate
                    // entries; setting Text afterward shows the first translated entry, so an
                    // earlier choice in this box is not kept.
                    cmb_can_brs.Items.Clear();
                    cmb_can_brs.Items.AddRange(new object[] { LocalizationManager.GetString("form1_不加速_012e63_lang"), LocalizationManager.GetString("form1_加速_dc1159_lang") });
                    cmb_can_brs.Text = LocalizationManager.GetString("form1_不加速_012e63_lang");

                    cmb_ff.Items.Clear();
                    cmb_ff.Items.AddRange(new object[] { LocalizationManager.GetString("form1_标准帧_5986a1_lang"), LocalizationManager.GetString("form1_扩展帧_dd73cd_lang") });
                    cmb_ff.Text = LocalizationManager.GetString("form1_标准帧_5986a1_lang");

                    // Keeps a string copy of the choice in UtilParam alongside the numeric
                    // langType.
                    UtilParam.LANGTYPE = "cn";
                    // The check mark prefix is written after RefreshUi, so this is the text left
                    // on the menu item.
                    tsm_lang_sim_cn_lang.Text = "✔ " + LocalizationManager.GetString("tsm_lang_sim_cn_lang");

                    // Every pixel value from here down is a per-language constant; changing a
                    // control's designed size means updating both branches.
                    p_tcp_con_type.Location = new Point(300, p_tcp_con_type.Location.Y);
                    lb_net_dev_addr_lang.Location = new Point(5, lb_net_dev_addr_lang.Location.Y);
                    read_dev_btn_lang.Location = new Point(1075, read_dev_btn_lang.Location.Y);
                    p_dev_info.Size = new Size(1052, 52);
                    gb_dev_info_lang.Size = new Size(1046, gb_dev_info_lang.Size.Height);
                    btn_ai_get_hz_lang.Location = new Point(1069, btn_ai_get_hz_lang.Location.Y);
                    btn_get_ctr_lang.Location = new Point(1069, btn_get_ctr_lang.Location.Y);
                    // For thermocouple devices the three buttons start 24 px lower (42→66, 73→97,
                    // 104→128); their 31 px spacing is the same either way.
                    int update_baudrate_y_cn = UtilParam.is_tcouple_dev ? 66 : 42;
                    int btn_reset_y_cn = UtilParam.is_tcouple_dev ? 97 : 73;
                    int btn_factory_y_cn = UtilParam.is_tcouple_dev ? 128 : 104;
                    update_baudrate_btn_lang.Location = new Point(1069, update_baudrate_y_cn);
                    btn_reset_lang.Location = new Point(1069, btn_reset_y_cn);
                    btn_factory_lang.Location = new Point(1069, btn_factory_y_cn);
                    gb_set_param_can_lang.Size = new Size(300, gb_set_param_can_lang.Height);
                    gb_auto_param_set_lang.Location = new Point(473, gb_auto_param_set_lang.Location.Y);
                    btn_cal_lang.Size = new Size(55, btn_cal_lang.Height);
                    btn_can_paste_lang.Size = new Size(55, btn_can_paste_lang.Height);
                    p_can_set.Size = new Size(305, p_can_set.Height);
                    // gb_mode2's right edge ends up at 1066 here (983 + 83) and at 1182 in English
                    // (1049 + 133).
                    gb_mode2.Location = new Point(983, gb_mode2.Location.Y);
                    gb_mode2.Size = new Size(83, gb_mode2.Height);
                    gb_auto_param_set_lang.Size = new Size(508, gb_auto_param_set_lang.Height);
                    txt_can_auto_upload.Size = new Size(62, txt_can_auto_upload.Height);
                    cmb_can_type.Size = new Size(64, cmb_can_type.Height);
                    cmb_can_brs.Size = new Size(64, cmb_can_brs.Height);
                    cmb_ff.Size = new Size(64, cmb_ff.Height);
                    lb_auto_jg_ms.Location = new Point(174, lb_auto_jg_ms.Location.Y);
                    lb_auto_jg_ms_a.Location = new Point(196, lb_auto_jg_ms_a.Location.Y);
                    lb_20ma_out_minval_lang.Size = new Size(71, lb_20ma_out_minval_lang.Height);
                    p_out_min_val.Size = new Size(78, p_out_min_val.Height);
                    p_temperature_second.Size = new Size(180, p_temperature_second.Height);
                    btn_save_rec_lang.Size = new Size(88, btn_save_rec_lang.Height);
                    // The auto-upload fields get fully fixed coordinates, Y included; English
                    // shifts each of them 5 px right (345→350, 426→431, 448→453).
                    txt_auto_upload.Location = new Point(345, 6);
                    lb_auto_upload_unit.Location = new Point(426, 9);
                    lb_auto_upload_set_about.Location = new Point(448, 7);
                    txt_auto_upload_start_addr.Location = new Point(345, 35);
                    lb_upload_chl_startAddr_about.Location = new Point(425, 35);
                    txt_auto_upload_cnt.Location = new Point(345, 63);
                    lb_upload_chl_qty_about.Location = new Point(425, 63);
                    txt_auto_upload_type.Location = new Point(345, 90);
                    lb_upload_type_about.Location = new Point(486, 93);
                    // p_auto_param_set grows by 30 px in English (497→527) and
                    // gb_auto_param_set_lang by 50 px (508→558).
                    p_auto_param_set.Size = new Size(497, 136);
                    cmb_arb_baud.Location = new Point(97, 20);
                    cmb_data_baud.Location = new Point(97, 53);
                    p_bipolar_all_val_set.Size = new Size(135, 102);
                    // A negative X puts the label's left edge outside its container's client area;
                    // English uses -10 instead of -1.
                    lb_addr_lang.Location = new Point(-1, 10);
                    // The thermocouple button is placed here and placed again after the helpers
                    // run below.
                    if (UtilParam.is_tcouple_dev)
                    {
                        btn_tcouple_operate_lang.Location = new Point(1088, 246);
                    }
                }
                else if (LocalizationManager.langType == 1)
                {
                    // Mirrors the menu state of the other branch: English is disabled and Chinese
                    // enabled.
                    tsm_lang_sim_cn_lang.Enabled = true;
                    tsm_lang_en_lang.Enabled = false;

                    cmb_can_brs.Items.Clear();
                    cmb_can_brs.Items.AddRange(new object[] { LocalizationManager.GetString("form1_不加速_012e63_lang"), LocalizationManager.GetString("form1_加速_dc1159_lang") });
                    cmb_can_brs.Text = LocalizationManager.GetString("form1_不加速_012e63_lang");

                    cmb_ff.Items.Clear();
                    cmb_ff.Items.AddRange(new object[] { LocalizationManager.GetString("form1_标准帧_5986a1_lang"), LocalizationManager.GetString("form1_扩展帧_dd73cd_lang") });
                    cmb_ff.Text = LocalizationManager.GetString("form1_标准帧_5986a1_lang");

                    UtilParam.LANGTYPE = "en";
                    tsm_lang_en_lang.Text = "✔ " + LocalizationManager.GetString("tsm_lang_en_lang");

                    // The English branch matches the Chinese one control for control with wider
                    // sizes or larger X; e.g. cmb_can_type, cmb_can_brs and cmb_ff go from 64 to
                    // 84 px, and the right-hand buttons move from X 1069 to 1189.
                    p_tcp_con_type.Location = new Point(360, p_tcp_con_type.Location.Y);
                    lb_net_dev_addr_lang.Location = new Point(-8, lb_net_dev_addr_lang.Location.Y);
                    read_dev_btn_lang.Location = new Point(1195, read_dev_btn_lang.Location.Y);
                    p_dev_info.Size = new Size(1182, 52);
                    gb_dev_info_lang.Size = new Size(1176, gb_dev_info_lang.Size.Height);
                    btn_ai_get_hz_lang.Location = new Point(1189, btn_ai_get_hz_lang.Location.Y);
                    btn_get_ctr_lang.Location = new Point(1189, btn_get_ctr_lang.Location.Y);
                    int update_baudrate_y_en = UtilParam.is_tcouple_dev ? 66 : 42;
                    int btn_reset_y_en = UtilParam.is_tcouple_dev ? 97 : 73;
                    int btn_factory_y_en = UtilParam.is_tcouple_dev ? 128 : 104;
                    update_baudrate_btn_lang.Location = new Point(1189, update_baudrate_y_en);
                    btn_reset_lang.Location = new Point(1189, btn_reset_y_en);
                    btn_factory_lang.Location = new Point(1189, btn_factory_y_en);
                    gb_mode2.Location = new Point(1049, gb_mode2.Location.Y);
                    gb_mode2.Size = new Size(133, gb_mode2.Height);
                    gb_set_param_can_lang.Size = new Size(320, gb_set_param_can_lang.Height);
                    gb_auto_param_set_lang.Location = new Point(488, gb_auto_param_set_lang.Location.Y);
                    btn_cal_lang.Size = new Size(75, btn_cal_lang.Height);
                    btn_can_paste_lang.Size = new Size(75, btn_can_paste_lang.Height);
                    p_can_set.Size = new Size(325, p_can_set.Height);
                    gb_auto_param_set_lang.Size = new Size(558, gb_auto_param_set_lang.Height);
                    txt_can_auto_upload.Size = new Size(82, txt_can_auto_upload.Height);
                    cmb_can_type.Size = new Size(84, cmb_can_type.Height);
                    cmb_can_brs.Size = new Size(84, cmb_can_brs.Height);
                    cmb_ff.Size = new Size(84, cmb_ff.Height);
                    lb_auto_jg_ms.Location = new Point(194, lb_auto_jg_ms.Location.Y);
                    lb_auto_jg_ms_a.Location = new Point(216, lb_auto_jg_ms_a.Location.Y);
                    // The label and its panel p_out_min_val both widen by 45 px (71→116, 78→123),
                    // keeping the panel 7 px wider than the label.
                    lb_20ma_out_minval_lang.Size = new Size(116, lb_20ma_out_minval_lang.Height);
                    p_out_min_val.Size = new Size(123, p_out_min_val.Height);
                    p_temperature_second.Size = new Size(295, p_temperature_second.Height);
                    // The save button is 100 px wider in English (88→188).
                    btn_save_rec_lang.Size = new Size(188, btn_save_rec_lang.Height);
                    txt_auto_upload.Location = new Point(350, 6);
                    lb_auto_upload_unit.Location = new Point(431, 9);
                    lb_auto_upload_set_about.Location = new Point(453, 7);
                    txt_auto_upload_start_addr.Location = new Point(350, 35);
                    lb_upload_chl_startAddr_about.Location = new Point(430, 35);
                    txt_auto_upload_cnt.Location = new Point(350, 63);
                    lb_upload_chl_qty_about.Location = new Point(430, 63);
                    txt_auto_upload_type.Location = new Point(350, 90);
                    lb_upload_type_about.Location = new Point(491, 93);
                    p_auto_param_set.Size = new Size(527, 136);
                    cmb_arb_baud.Location = new Point(100, 20);
                    cmb_data_baud.Location = new Point(100, 53);
                    p_bipolar_all_val_set.Size = new Size(235, 102);
                    lb_addr_lang.Location = new Point(-10, 10);
                    if (UtilParam.is_tcouple_dev)
                    {
                        btn_tcouple_operate_lang.Location = new Point(1207, 246);
                    }
                }


                // The helpers rebuild text that uses per-item keys, combo contents and label
                // offsets; they read the langType already set above, so they must run after
                // SetCulture.
                set_cmb_getMethod();
                UpdateTemperatureLabels();
                setTextAIQuantity();
                UpdateOutModeSelSetLabels();
                UpdateOutModeSelItems();
                UpdatePt100TLabels();
                UpdateFilterChALabels();
                UpdateBipolarFilterValButtons();
                // This menu item's text is set again explicitly after RefreshUi.
                tsm_comConSetFrm_lang.Text = LocalizationManager.GetString("tsm_comConSetFrm_lang");
                // The connect button's text depends on connection state as well as language, so it
                // is recomputed here rather than taken from one fixed key.
                UpdateBtnConText();

                // Appends UtilParam.VER, after a single space, to the title read at the start of
                // the try block.
                this.Text = this.Text + " " + UtilParam.VER;

                // Force refresh values after re-initialization (UI sync to prevent reset)
                timer_show_analog_Tick(null, null);

                // Keep the thermocouple button visible and anchored in place
                if (UtilParam.is_tcouple_dev)
                {
                    // Repeats the per-branch placement: X is 1207 for English and 1088 otherwise,
                    // so a langType outside 0 and 1 still gets the Chinese position; BringToFront
                    // raises it above overlapping siblings in z-order, and Visible forces it
                    // shown.
                    var btnLoc = (DAM_pro.Tool.LocalizationManager.langType == 1) ? 1207 : 1088;
                    btn_tcouple_operate_lang.Location = new Point(btnLoc, 246);
                    btn_tcouple_operate_lang.BringToFront();
                    btn_tcouple_operate_lang.Visible = true;

                    // Only Y is reset here, and X keeps what the language branch chose; these Y
                    // values equal the thermocouple ones already picked in either branch, so for
                    // langType 0 or 1 they change nothing, but for any other langType they still
                    // move the buttons.
                    update_baudrate_btn_lang.Location = new Point(update_baudrate_btn_lang.Location.X, 66);
                    btn_reset_lang.Location = new Point(btn_reset_lang.Location.X, 97);
                    btn_factory_lang.Location = new Point(btn_factory_lang.Location.X, 128);
                }
            }
            finally
            {
                // Resume layout for all TabPages
                foreach (TabPage page in tabControl1.TabPages)
                {
                    // Pages resume with false so they do not lay out one by one; the form's
                    // ResumeLayout(true) then performs the pending layout once.
                    page.ResumeLayout(false);
                }
                tabControl1.ResumeLayout(false);
                this.ResumeLayout(true);
                // ResumeDrawing is called last, after layout on the form and its pages has been
                // resumed.
                ResumeDrawing(this);

                // Force AutoScroll false again to clear the scrollbar after switching language
                AutoScroll = false;

                // Safely close child windows; each wrapped in its own try/catch
                try { if (bipolar_Filter_Frm != null) bipolar_Filter_Frm.Close(); } catch (System.Exception) { }
                // Along with bipolar_Filter_Frm above, record_Frm and otherFrm are closed rather
                // than relabeled, while comConSetFrm is only hidden, so that instance remains; a
                // separate try per window lets one failure not stop the others.
                try { if (record_Frm != null) record_Frm.Close(); } catch (System.Exception) { }
                try { if (otherFrm != null) otherFrm.Close(); } catch (System.Exception) { }
                try { if (comConSetFrm != null) comConSetFrm.Hide(); } catch (System.Exception) { }
            }
        }

        /// <summary>
        /// Picks one of six resource keys. UtilParam.CONSTATUS being zero or not selects the set.
        /// Within it, a checked rb_commu_type_uart_lang wins, then com_net_con_type at index 0, and
        /// any other index, an unselected combo (-1) or a null control falls to the third key.
        /// </summary>
        private void UpdateBtnConText()
        {
            if (UtilParam.CONSTATUS == 0)
            {
                if (rb_commu_type_uart_lang != null && rb_commu_type_uart_lang.Checked)
                {
                    btn_con.Text = LocalizationManager.GetString("form1_连接串口_7afe23_lang");
                }
                else if (com_net_con_type != null && com_net_con_type.SelectedIndex == 0)
                {
                    btn_con.Text = LocalizationManager.GetString("form1_连接_30f7dd_lang");
                }
                else
                {
                    btn_con.Text = LocalizationManager.GetString("form1_打开_d7098f_lang");
                }
            }
            else
            {
                if (rb_commu_type_uart_lang != null && rb_commu_type_uart_lang.Checked)
                {
                    btn_con.Text = LocalizationManager.GetString("form1_关闭串口_32ed06_lang");
                }
                else if (com_net_con_type != null && com_net_con_type.SelectedIndex == 0)
                {
                    btn_con.Text = LocalizationManager.GetString("form1_断开_9b55c5_lang");
                }
                else
                {
                    btn_con.Text = LocalizationManager.GetString("form1_关闭_b15d91_lang");
                }
            }
        }

        /// <summary>
        /// Sets 16 labels, each from a key formed by the field name plus "_lang"; a null label is
        /// skipped rather than throwing.
        /// </summary>
        private void UpdateTemperatureLabels()
        {
            if (lb_p1_temperature != null) lb_p1_temperature.Text = LocalizationManager.GetString("lb_p1_temperature_lang");
            if (lb_p2_temperature != null) lb_p2_temperature.Text = LocalizationManager.GetString("lb_p2_temperature_lang");
            if (lb_p3_temperature != null) lb_p3_temperature.Text = LocalizationManager.GetString("lb_p3_temperature_lang");
            if (lb_p4_temperature != null) lb_p4_temperature.Text = LocalizationManager.GetString("lb_p4_temperature_lang");
            if (lb_p5_temperature != null) lb_p5_temperature.Text = LocalizationManager.GetString("lb_p5_temperature_lang");
            if (lb_p6_temperature != null) lb_p6_temperature.Text = LocalizationManager.GetString("lb_p6_temperature_lang");
            if (lb_p7_temperature != null) lb_p7_temperature.Text = LocalizationManager.GetString("lb_p7_temperature_lang");
            if (lb_p8_temperature != null) lb_p8_temperature.Text = LocalizationManager.GetString("lb_p8_temperature_lang");
            if (lb_p9_temperature != null) lb_p9_temperature.Text = LocalizationManager.GetString("lb_p9_temperature_lang");
            if (lb_p10_temperature != null) lb_p10_temperature.Text = LocalizationManager.GetString("lb_p10_temperature_lang");
            if (lb_p11_temperature != null) lb_p11_temperature.Text = LocalizationManager.GetString("lb_p11_temperature_lang");
            if (lb_p12_temperature != null) lb_p12_temperature.Text = LocalizationManager.GetString("lb_p12_temperature_lang");
            if (lb_p13_temperature != null) lb_p13_temperature.Text = LocalizationManager.GetString("lb_p13_temperature_lang");
            if (lb_p14_temperature != null) lb_p14_temperature.Text = LocalizationManager.GetString("lb_p14_temperature_lang");
            if (lb_p15_temperature != null) lb_p15_temperature.Text = LocalizationManager.GetString("lb_p15_temperature_lang");
            if (lb_p16_temperature != null) lb_p16_temperature.Text = LocalizationManager.GetString("lb_p16_temperature_lang");
        }

        /// <summary>
        /// Uses the same null-guarded pattern for 16 output-mode labels, numbered 0 to 15.
        /// </summary>
        private void UpdateOutModeSelSetLabels()
        {
            if (lb_out_mode_sel_set_0 != null) lb_out_mode_sel_set_0.Text = LocalizationManager.GetString("lb_out_mode_sel_set_0_lang");
            if (lb_out_mode_sel_set_1 != null) lb_out_mode_sel_set_1.Text = LocalizationManager.GetString("lb_out_mode_sel_set_1_lang");
            if (lb_out_mode_sel_set_2 != null) lb_out_mode_sel_set_2.Text = LocalizationManager.GetString("lb_out_mode_sel_set_2_lang");
            if (lb_out_mode_sel_set_3 != null) lb_out_mode_sel_set_3.Text = LocalizationManager.GetString("lb_out_mode_sel_set_3_lang");
            if (lb_out_mode_sel_set_4 != null) lb_out_mode_sel_set_4.Text = LocalizationManager.GetString("lb_out_mode_sel_set_4_lang");
            if (lb_out_mode_sel_set_5 != null) lb_out_mode_sel_set_5.Text = LocalizationManager.GetString("lb_out_mode_sel_set_5_lang");
            if (lb_out_mode_sel_set_6 != null) lb_out_mode_sel_set_6.Text = LocalizationManager.GetString("lb_out_mode_sel_set_6_lang");
            if (lb_out_mode_sel_set_7 != null) lb_out_mode_sel_set_7.Text = LocalizationManager.GetString("lb_out_mode_sel_set_7_lang");
            if (lb_out_mode_sel_set_8 != null) lb_out_mode_sel_set_8.Text = LocalizationManager.GetString("lb_out_mode_sel_set_8_lang");
            if (lb_out_mode_sel_set_9 != null) lb_out_mode_sel_set_9.Text = LocalizationManager.GetString("lb_out_mode_sel_set_9_lang");
            if (lb_out_mode_sel_set_10 != null) lb_out_mode_sel_set_10.Text = LocalizationManager.GetString("lb_out_mode_sel_set_10_lang");
            if (lb_out_mode_sel_set_11 != null) lb_out_mode_sel_set_11.Text = LocalizationManager.GetString("lb_out_mode_sel_set_11_lang");
            if (lb_out_mode_sel_set_12 != null) lb_out_mode_sel_set_12.Text = LocalizationManager.GetString("lb_out_mode_sel_set_12_lang");
            if (lb_out_mode_sel_set_13 != null) lb_out_mode_sel_set_13.Text = LocalizationManager.GetString("lb_out_mode_sel_set_13_lang");
            if (lb_out_mode_sel_set_14 != null) lb_out_mode_sel_set_14.Text = LocalizationManager.GetString("lb_out_mode_sel_set_14_lang");
            if (lb_out_mode_sel_set_15 != null) lb_out_mode_sel_set_15.Text = LocalizationManager.GetString("lb_out_mode_sel_set_15_lang");
        }

        /// <summary>
        /// Rebuilds each combo with two translated entries while keeping its selection; Items.Clear
        /// drops SelectedIndex to -1, so the index is saved first and restored if it still fits.
        /// E.g. a box at index 1 is cleared, refilled with two items and set back to 1, while a box
        /// at -1 stays unselected.
        /// </summary>
        private void UpdateOutModeSelItems()
        {
            // If the array has not been created yet, the method does nothing.
            if (cmb_out_mode_sel_arr == null) return;
            string voltStr = LocalizationManager.GetString("unit_voltage_lang");
            string waveStr = LocalizationManager.GetString("unit_waveform_lang");
            for (int i = 0; i < cmb_out_mode_sel_arr.Length; i++)
            {
                if (cmb_out_mode_sel_arr[i] != null)
                {
                    int idx = cmb_out_mode_sel_arr[i].SelectedIndex;
                    cmb_out_mode_sel_arr[i].Items.Clear();
                    cmb_out_mode_sel_arr[i].Items.Add(voltStr);
                    cmb_out_mode_sel_arr[i].Items.Add(waveStr);
                    if (idx >= 0 && idx < cmb_out_mode_sel_arr[i].Items.Count)
                    {
                        cmb_out_mode_sel_arr[i].SelectedIndex = idx;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same null-guarded pattern for 16 PT100 labels.
        /// </summary>
        private void UpdatePt100TLabels()
        {
            if (lb_pt100_t1 != null) lb_pt100_t1.Text = LocalizationManager.GetString("lb_pt100_t1_lang");
            if (lb_pt100_t2 != null) lb_pt100_t2.Text = LocalizationManager.GetString("lb_pt100_t2_lang");
            if (lb_pt100_t3 != null) lb_pt100_t3.Text = LocalizationManager.GetString("lb_pt100_t3_lang");
            if (lb_pt100_t4 != null) lb_pt100_t4.Text = LocalizationManager.GetString("lb_pt100_t4_lang");
            if (lb_pt100_t5 != null) lb_pt100_t5.Text = LocalizationManager.GetString("lb_pt100_t5_lang");
            if (lb_pt100_t6 != null) lb_pt100_t6.Text = LocalizationManager.GetString("lb_pt100_t6_lang");
            if (lb_pt100_t7 != null) lb_pt100_t7.Text = LocalizationManager.GetString("lb_pt100_t7_lang");
            if (lb_pt100_t8 != null) lb_pt100_t8.Text = LocalizationManager.GetString("lb_pt100_t8_lang");
            if (lb_pt100_t9 != null) lb_pt100_t9.Text = LocalizationManager.GetString("lb_pt100_t9_lang");
            if (lb_pt100_t10 != null) lb_pt100_t10.Text = LocalizationManager.GetString("lb_pt100_t10_lang");
            if (lb_pt100_t11 != null) lb_pt100_t11.Text = LocalizationManager.GetString("lb_pt100_t11_lang");
            if (lb_pt100_t12 != null) lb_pt100_t12.Text = LocalizationManager.GetString("lb_pt100_t12_lang");
            if (lb_pt100_t13 != null) lb_pt100_t13.Text = LocalizationManager.GetString("lb_pt100_t13_lang");
            if (lb_pt100_t14 != null) lb_pt100_t14.Text = LocalizationManager.GetString("lb_pt100_t14_lang");
            if (lb_pt100_t15 != null) lb_pt100_t15.Text = LocalizationManager.GetString("lb_pt100_t15_lang");
            if (lb_pt100_t16 != null) lb_pt100_t16.Text = LocalizationManager.GetString("lb_pt100_t16_lang");
        }

        /// <summary>
        /// Unlike the other label helpers, this one builds each key at run time from the control's
        /// Name property and also shifts the label by language.
        /// </summary>
        private void UpdateFilterChALabels()
        {
            System.Windows.Forms.Label[] labels = new System.Windows.Forms.Label[]
            {
                lb_filter_ch1_a, lb_filter_ch2_a, lb_filter_ch3_a, lb_filter_ch4_a,
                lb_filter_ch5_a, lb_filter_ch6_a, lb_filter_ch7_a, lb_filter_ch8_a,
                lb_filter_ch9_a, lb_filter_ch10_a, lb_filter_ch11_a, lb_filter_ch12_a,
                lb_filter_ch13_a, lb_filter_ch14_a, lb_filter_ch15_a, lb_filter_ch16_a
            };

            // Preserve original coordinates
            if (filterChALabelsOriginalX == null)
            {
                // The original X is cached only on the first call, so later calls always shift
                // from the designed position; working from the current X instead would move
                // English labels 3 px further left on every switch.
                filterChALabelsOriginalX = new int[labels.Length];
                for (int i = 0; i < labels.Length; i++)
                {
                    // A null label leaves 0 in its slot.
                    if (labels[i] != null)
                    {
                        filterChALabelsOriginalX[i] = labels[i].Location.X;
                    }
                }
            }

            for (int i = 0; i < labels.Length; i++)
            {
                // A cached X of 0 is treated as no label, so a label actually designed at X 0 is
                // skipped as well and gets neither text nor offset.
                if (labels[i] != null && filterChALabelsOriginalX[i] != 0)
                {
                    string langKey = labels[i].Name + "_lang";
                    labels[i].Text = LocalizationManager.GetString(langKey);

                    // Apply English horizontal offset (shift left 3px per label)
                    if (LocalizationManager.langType == 1) // EN
                    {
                        // E.g. a label with original X 120 sits at 117 in English and back at 120
                        // in Chinese, however many switches came before.
                        labels[i].Location = new System.Drawing.Point(filterChALabelsOriginalX[i] - 3, labels[i].Location.Y);
                    }
                    else
                    {
                        labels[i].Location = new System.Drawing.Point(filterChALabelsOriginalX[i], labels[i].Location.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same null-guarded pattern for 16 bipolar filter buttons.
        /// </summary>
        private void UpdateBipolarFilterValButtons()
        {
            if (btn_bipolar_filter_val_0 != null) btn_bipolar_filter_val_0.Text = LocalizationManager.GetString("btn_bipolar_filter_val_0_lang");
            if (btn_bipolar_filter_val_1 != null) btn_bipolar_filter_val_1.Text = LocalizationManager.GetString("btn_bipolar_filter_val_1_lang");
            if (btn_bipolar_filter_val_2 != null) btn_bipolar_filter_val_2.Text = LocalizationManager.GetString("btn_bipolar_filter_val_2_lang");
            if (btn_bipolar_filter_val_3 != null) btn_bipolar_filter_val_3.Text = LocalizationManager.GetString("btn_bipolar_filter_val_3_lang");
            if (btn_bipolar_filter_val_4 != null) btn_bipolar_filter_val_4.Text = LocalizationManager.GetString("btn_bipolar_filter_val_4_lang");
            if (btn_bipolar_filter_val_5 != null) btn_bipolar_filter_val_5.Text = LocalizationManager.GetString("btn_bipolar_filter_val_5_lang");
            if (btn_bipolar_filter_val_6 != null) btn_bipolar_filter_val_6.Text = LocalizationManager.GetString("btn_bipolar_filter_val_6_lang");
            if (btn_bipolar_filter_val_7 != null) btn_bipolar_filter_val_7.Text = LocalizationManager.GetString("btn_bipolar_filter_val_7_lang");
            if (btn_bipolar_filter_val_8 != null) btn_bipolar_filter_val_8.Text = LocalizationManager.GetString("btn_bipolar_filter_val_8_lang");
            if (btn_bipolar_filter_val_9 != null) btn_bipolar_filter_val_9.Text = LocalizationManager.GetString("btn_bipolar_filter_val_9_lang");
            if (btn_bipolar_filter_val_10 != null) btn_bipolar_filter_val_10.Text = LocalizationManager.GetString("btn_bipolar_filter_val_10_lang");
            if (btn_bipolar_filter_val_11 != null) btn_bipolar_filter_val_11.Text = LocalizationManager.GetString("btn_bipolar_filter_val_11_lang");
            if (btn_bipolar_filter_val_12 != null) btn_bipolar_filter_val_12.Text = LocalizationManager.GetString("btn_bipolar_filter_val_12_lang");
            if (btn_bipolar_filter_val_13 != null) btn_bipolar_filter_val_13.Text = LocalizationManager.GetString("btn_bipolar_filter_val_13_lang");
            if (btn_bipolar_filter_val_14 != null) btn_bipolar_filter_val_14.Text = LocalizationManager.GetString("btn_bipolar_filter_val_14_lang");
            if (btn_bipolar_filter_val_15 != null) btn_bipolar_filter_val_15.Text = LocalizationManager.GetString("btn_bipolar_filter_val_15_lang");
        }

        /// <summary>
        /// Seeds UtilParam.CurTimeStap from Util.getCurTimeStap, then adds one around each
        /// Util.delayMs(1) call in a loop with no exit. The method never returns, and the counter
        /// advances only while it runs; called on the UI thread, it would block that thread
        /// permanently.
        /// </summary>
        public void cnt_l_m()
        {
            UtilParam.CurTimeStap = Util.getCurTimeStap();
            while (true)
            {
                // The increment comes before the delay, so the first one happens right after
                // seeding.
                UtilParam.CurTimeStap++;
                Util.delayMs(1);
            }
        }
    }
}
