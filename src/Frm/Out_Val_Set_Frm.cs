/*
 * The dialog sets one analog output channel, either as a DC value or as a waveform. The
 * constructor takes the unit from the channel's first item text and shows one of two overlapping
 * panels. It fills the boxes from UtilParam.OUT_MODES or from the text shown before opening. On
 * confirm, waveform settings are checked and copied to UtilParam and the owner's channel box, then
 * written by a background call to PT_Form. A DC value only updates the owner's channel box and
 * mode, with no device write from here. Cancel puts the earlier text back.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.Tool;
using DAM_pro.entity;

namespace DAM_pro
{
    /// <summary>
    /// 模拟量输出值设置：一个输出通道的直流值（模式 0），或它的波形（模式 1：类型、周期 T、幅值 A）。
    /// 波形经 PT_Form.update_out_mode_modbus_sinal_chl_m 写入 0x0200 + 3*通道 起的 3 个寄存器。
    /// </summary>
    public class Out_Val_Set_Frm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private PT_Form main;
        /// <summary>
        /// Any value other than 1 is treated as DC.
        /// </summary>
        private int modeSelIndex;
        /// <summary>
        /// Zero-based channel index into UtilParam.OUT_MODES and OUT_SEL_TYPE; shown to the user as
        /// chl + 1.
        /// </summary>
        private int chl;
        /// <summary>V 或 mA，由通道下拉框的第一项（电压/电流）决定。</summary>
        private string unit = "";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="modeSelIndex">通道模式下拉框的选择：0 直流，1 波形</param>
        /// <param name="firstItemText">通道模式下拉框的第一项（电压/电流）</param>
        /// <param name="chl">通道，从 0 起</param>
        /// <param name="main">主窗体</param>
        public Out_Val_Set_Frm(int modeSelIndex, string firstItemText, int chl, PT_Form main)
        {
            InitializeComponent();
            LocalizationManager.RefreshUi(this);
            this.main = main;
            this.modeSelIndex = modeSelIndex;
            this.chl = chl;

            lb_chl.Text = LocalizationManager.GetString("Out_Val_Set_Frm_title_prefix_lang") + (chl + 1);
            // If the text matches neither the current nor the voltage string, unit stays empty and
            // the voltage title is shown.
            bool current = firstItemText.Equals(LocalizationManager.GetString("unit_current_lang"));
            if (current)
            {
                unit = LocalizationManager.GetString("unit_ma_lang");
            }
            else if (firstItemText.Equals(LocalizationManager.GetString("unit_voltage_lang")))
            {
                unit = LocalizationManager.GetString("unit_v_lang");
            }
            Out_Val_Set_Frm_lb_out_title_current_lang.Visible = current;
            Out_Val_Set_Frm_lb_out_title_voltage_lang.Visible = !current;
            lb_val_unit.Text = unit;
            lb_amp_unit.Text = unit;

            // The item order gives the mode numbers 0..4 that are stored and sent, and it must
            // match mode_names in btn_confirm_Click.
            cmb_mode.Items.Add(LocalizationManager.GetString("Out_Val_Set_Frm_mode_disable_lang"));
            cmb_mode.Items.Add(LocalizationManager.GetString("Out_Val_Set_Frm_mode_sine_lang"));
            cmb_mode.Items.Add(LocalizationManager.GetString("Out_Val_Set_Frm_mode_cosine_lang"));
            cmb_mode.Items.Add(LocalizationManager.GetString("Out_Val_Set_Frm_mode_square_lang"));
            cmb_mode.Items.Add(LocalizationManager.GetString("Out_Val_Set_Frm_mode_triangle_lang"));

            if (modeSelIndex == 1)//输出波形
            {
                p_val.Visible = false;
                Out_Mode out_mode = UtilParam.OUT_MODES[chl];
                // A stored mode outside the list falls back to item 0.
                cmb_mode.SelectedIndex = out_mode.mode >= 0 && out_mode.mode < cmb_mode.Items.Count ? out_mode.mode : 0;
                txt_loop.Text = out_mode.loop + "";
                txt_amp.Text = out_mode.val + "";
            }
            else//输出直流
            {
                p_mode.Visible = false;
                // Unit suffixes are stripped from the earlier text, so "2.5mA" becomes "2.5" and
                // "10V" becomes "10".
                txt_val.Text = UtilParam.OLD_SHOW_TEXT.Replace("mA", "").Replace("V", "");
            }
        }

        private void show_status(string key, Color color)
        {
            lb_status.Text = LocalizationManager.GetString(key);
            lb_status.ForeColor = color;
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            try
            {
                if (modeSelIndex == 1)
                {
                    int mode = cmb_mode.SelectedIndex;
                    ushort loop;
                    // The period must parse as 1..65535. With MaxLength 5, an entry such as 70000
                    // fails the parse and is rejected like 0.
                    if (!ushort.TryParse(txt_loop.Text, out loop) || loop == 0)
                    {
                        show_status("Out_Val_Set_Frm_msg_cycle_err_lang", Color.Red);
                        return;
                    }
                    double amp;
                    // The amplitude must lie in 0..UtilParam.RANGEOUT, inclusive at both ends.
                    if (!double.TryParse(txt_amp.Text, out amp) || amp < 0 || amp > UtilParam.RANGEOUT)
                    {
                        show_status("Out_Val_Set_Frm_msg_amp_err_lang", Color.Red);
                        return;
                    }

                    UtilParam.OUT_SEL_TYPE[chl] = 1;
                    UtilParam.OUT_MODES[chl].mode = mode;
                    UtilParam.OUT_MODES[chl].loop = loop;
                    UtilParam.OUT_MODES[chl].val = amp;
                    // The box text "type,Tms,A unit" is what PT_Form reads back at start-up
                    // (PT_Form.FieldsAndConstructor.cs), so the type name comes from the same keys it compares with.
                    string[] mode_names = { "form1_禁止_ff1fda_lang", "form1_正弦_4a5082_lang", "form1_余弦_8e1b7b_lang", "form1_方波_b89eec_lang", "form1_三角波_3aeb7b_lang" };
                    // For example, mode 1, loop 100, amplitude 2.5 and unit mA give the sine name
                    // followed by ",100ms,2.5mA".
                    main.change_txt_angly_out_by_chl(chl, LocalizationManager.GetString(mode_names[mode]) + "," + loop + "ms," + amp + unit);
                    main.set_cmb_out_mode_sel_index(chl, 1);

                    // update_out_mode_modbus_sinal_chl_m takes no arguments, so these fields are
                    // set before it runs.
                    UtilParam.SET_MODE_CHL_OUT = chl;
                    UtilParam.SET_MODE_TYPE_OUT = (ushort)mode;
                    UtilParam.SET_MODE_LOOP_OUT = loop;
                    // The amplitude is sent in thousandths, so 2.5 becomes 2500.
                    UtilParam.SET_MODE_VAL_OUT = (ushort)Math.Round(amp * 1000);

                    show_status("Out_Val_Set_Frm_msg_setting_lang", Color.Gray);
                    // Both buttons are disabled so the write cannot be started twice. The form
                    // closes once the background call returns.
                    Out_Val_Set_Frm_btn_confirm_lang.Enabled = false;
                    Out_Val_Set_Frm_btn_cancel_lang.Enabled = false;
                    Thread set_t = new Thread(() =>
                    {
                        main.update_out_mode_modbus_sinal_chl_m();
                        try
                        {
                            BeginInvoke((MethodInvoker)Close);
                        }
                        catch (InvalidOperationException)
                        {
                            // 窗体已关闭
                        }
                    });
                    set_t.IsBackground = true;
                    set_t.Start();
                }
                else
                {
                    // Only the owner's display and OUT_SEL_TYPE change here; no Modbus write
                    // starts from this form.
                    double val;
                    if (!double.TryParse(txt_val.Text, out val))
                    {
                        show_status("Out_Val_Set_Frm_msg_val_err_lang", Color.Red);
                        return;
                    }
                    UtilParam.OUT_SEL_TYPE[chl] = 0;
                    main.set_cmb_out_mode_sel_index(chl, 0);
                    main.change_txt_angly_out_by_chl(chl, val + unit);
                    Close();
                }
            }
            catch (Exception)
            {
                // An exception anywhere in either branch, such as from the owner's update methods,
                // ends with the failure status and leaves the form open.
                show_status("Out_Val_Set_Frm_msg_set_fail_lang", Color.Red);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // 恢复打开前的文本
            main.change_txt_angly_out_by_chl(chl, UtilParam.OLD_SHOW_TEXT);
            Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// p_val and p_mode share location and size, and the constructor hides one of them. The
        /// period box accepts only integer keys and at most 5 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_chl = new System.Windows.Forms.Label();
            this.p_val = new System.Windows.Forms.Panel();
            this.Out_Val_Set_Frm_lb_out_title_voltage_lang = new System.Windows.Forms.Label();
            this.Out_Val_Set_Frm_lb_out_title_current_lang = new System.Windows.Forms.Label();
            this.txt_val = new System.Windows.Forms.TextBox();
            this.lb_val_unit = new System.Windows.Forms.Label();
            this.Out_Val_Set_Frm_lb_notice_lang = new System.Windows.Forms.Label();
            this.p_mode = new System.Windows.Forms.Panel();
            this.Out_Val_Set_Frm_label3_lang = new System.Windows.Forms.Label();
            this.cmb_mode = new System.Windows.Forms.ComboBox();
            this.Out_Val_Set_Frm_label4_lang = new System.Windows.Forms.Label();
            this.txt_loop = new System.Windows.Forms.TextBox();
            this.lb_loop_unit = new System.Windows.Forms.Label();
            this.Out_Val_Set_Frm_label5_lang = new System.Windows.Forms.Label();
            this.txt_amp = new System.Windows.Forms.TextBox();
            this.lb_amp_unit = new System.Windows.Forms.Label();
            this.Out_Val_Set_Frm_lb_mode_notice_lang = new System.Windows.Forms.Label();
            this.lb_status = new System.Windows.Forms.Label();
            this.Out_Val_Set_Frm_btn_confirm_lang = new System.Windows.Forms.Button();
            this.Out_Val_Set_Frm_btn_cancel_lang = new System.Windows.Forms.Button();
            this.p_val.SuspendLayout();
            this.p_mode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_chl
            // 
            this.lb_chl.AutoSize = true;
            this.lb_chl.Location = new System.Drawing.Point(14, 12);
            this.lb_chl.Name = "lb_chl";
            // 
            // p_val
            // 
            this.p_val.Controls.Add(this.Out_Val_Set_Frm_lb_out_title_voltage_lang);
            this.p_val.Controls.Add(this.Out_Val_Set_Frm_lb_out_title_current_lang);
            this.p_val.Controls.Add(this.txt_val);
            this.p_val.Controls.Add(this.lb_val_unit);
            this.p_val.Controls.Add(this.Out_Val_Set_Frm_lb_notice_lang);
            this.p_val.Location = new System.Drawing.Point(0, 38);
            this.p_val.Name = "p_val";
            this.p_val.Size = new System.Drawing.Size(380, 125);
            // 
            // Out_Val_Set_Frm_lb_out_title_voltage_lang
            // 
            this.Out_Val_Set_Frm_lb_out_title_voltage_lang.AutoSize = true;
            this.Out_Val_Set_Frm_lb_out_title_voltage_lang.Location = new System.Drawing.Point(14, 9);
            this.Out_Val_Set_Frm_lb_out_title_voltage_lang.Name = "Out_Val_Set_Frm_lb_out_title_voltage_lang";
            // 
            // Out_Val_Set_Frm_lb_out_title_current_lang
            // 
            this.Out_Val_Set_Frm_lb_out_title_current_lang.AutoSize = true;
            this.Out_Val_Set_Frm_lb_out_title_current_lang.Location = new System.Drawing.Point(14, 9);
            this.Out_Val_Set_Frm_lb_out_title_current_lang.Name = "Out_Val_Set_Frm_lb_out_title_current_lang";
            // 
            // txt_val
            // 
            this.txt_val.Location = new System.Drawing.Point(140, 6);
            this.txt_val.MaxLength = 10;
            this.txt_val.Name = "txt_val";
            this.txt_val.Size = new System.Drawing.Size(160, 23);
            this.txt_val.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Util.txtDoubleNumber_KeyPress);
            // 
            // lb_val_unit
            // 
            this.lb_val_unit.AutoSize = true;
            this.lb_val_unit.Location = new System.Drawing.Point(306, 9);
            this.lb_val_unit.Name = "lb_val_unit";
            // 
            // Out_Val_Set_Frm_lb_notice_lang
            // 
            this.Out_Val_Set_Frm_lb_notice_lang.AutoSize = true;
            this.Out_Val_Set_Frm_lb_notice_lang.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Out_Val_Set_Frm_lb_notice_lang.Location = new System.Drawing.Point(14, 42);
            this.Out_Val_Set_Frm_lb_notice_lang.Name = "Out_Val_Set_Frm_lb_notice_lang";
            // 
            // p_mode
            // 
            this.p_mode.Controls.Add(this.Out_Val_Set_Frm_label3_lang);
            this.p_mode.Controls.Add(this.cmb_mode);
            this.p_mode.Controls.Add(this.Out_Val_Set_Frm_label4_lang);
            this.p_mode.Controls.Add(this.txt_loop);
            this.p_mode.Controls.Add(this.lb_loop_unit);
            this.p_mode.Controls.Add(this.Out_Val_Set_Frm_label5_lang);
            this.p_mode.Controls.Add(this.txt_amp);
            this.p_mode.Controls.Add(this.lb_amp_unit);
            this.p_mode.Controls.Add(this.Out_Val_Set_Frm_lb_mode_notice_lang);
            this.p_mode.Location = new System.Drawing.Point(0, 38);
            this.p_mode.Name = "p_mode";
            this.p_mode.Size = new System.Drawing.Size(380, 125);
            // 
            // Out_Val_Set_Frm_label3_lang
            // 
            this.Out_Val_Set_Frm_label3_lang.AutoSize = true;
            this.Out_Val_Set_Frm_label3_lang.Location = new System.Drawing.Point(14, 9);
            this.Out_Val_Set_Frm_label3_lang.Name = "Out_Val_Set_Frm_label3_lang";
            // 
            // cmb_mode
            // 
            this.cmb_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_mode.Location = new System.Drawing.Point(140, 5);
            this.cmb_mode.Name = "cmb_mode";
            this.cmb_mode.Size = new System.Drawing.Size(160, 25);
            // 
            // Out_Val_Set_Frm_label4_lang
            // 
            this.Out_Val_Set_Frm_label4_lang.AutoSize = true;
            this.Out_Val_Set_Frm_label4_lang.Location = new System.Drawing.Point(14, 41);
            this.Out_Val_Set_Frm_label4_lang.Name = "Out_Val_Set_Frm_label4_lang";
            // 
            // txt_loop
            // 
            this.txt_loop.Location = new System.Drawing.Point(140, 38);
            this.txt_loop.MaxLength = 5;
            this.txt_loop.Name = "txt_loop";
            this.txt_loop.Size = new System.Drawing.Size(160, 23);
            this.txt_loop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Util.Uint32_textBox_KeyPress);
            // 
            // lb_loop_unit
            // 
            this.lb_loop_unit.AutoSize = true;
            this.lb_loop_unit.Location = new System.Drawing.Point(306, 41);
            this.lb_loop_unit.Name = "lb_loop_unit";
            this.lb_loop_unit.Text = "ms";
            // 
            // Out_Val_Set_Frm_label5_lang
            // 
            this.Out_Val_Set_Frm_label5_lang.AutoSize = true;
            this.Out_Val_Set_Frm_label5_lang.Location = new System.Drawing.Point(14, 73);
            this.Out_Val_Set_Frm_label5_lang.Name = "Out_Val_Set_Frm_label5_lang";
            // 
            // txt_amp
            // 
            this.txt_amp.Location = new System.Drawing.Point(140, 70);
            this.txt_amp.MaxLength = 10;
            this.txt_amp.Name = "txt_amp";
            this.txt_amp.Size = new System.Drawing.Size(160, 23);
            this.txt_amp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Util.txtDoubleNumber_KeyPress);
            // 
            // lb_amp_unit
            // 
            this.lb_amp_unit.AutoSize = true;
            this.lb_amp_unit.Location = new System.Drawing.Point(306, 73);
            this.lb_amp_unit.Name = "lb_amp_unit";
            // 
            // Out_Val_Set_Frm_lb_mode_notice_lang
            // 
            this.Out_Val_Set_Frm_lb_mode_notice_lang.AutoSize = true;
            this.Out_Val_Set_Frm_lb_mode_notice_lang.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Out_Val_Set_Frm_lb_mode_notice_lang.Location = new System.Drawing.Point(14, 102);
            this.Out_Val_Set_Frm_lb_mode_notice_lang.Name = "Out_Val_Set_Frm_lb_mode_notice_lang";
            // 
            // lb_status
            // 
            this.lb_status.Location = new System.Drawing.Point(14, 166);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(350, 20);
            // 
            // Out_Val_Set_Frm_btn_confirm_lang
            // 
            this.Out_Val_Set_Frm_btn_confirm_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Out_Val_Set_Frm_btn_confirm_lang.Location = new System.Drawing.Point(86, 192);
            this.Out_Val_Set_Frm_btn_confirm_lang.Name = "Out_Val_Set_Frm_btn_confirm_lang";
            this.Out_Val_Set_Frm_btn_confirm_lang.Size = new System.Drawing.Size(96, 28);
            this.Out_Val_Set_Frm_btn_confirm_lang.UseVisualStyleBackColor = true;
            this.Out_Val_Set_Frm_btn_confirm_lang.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // Out_Val_Set_Frm_btn_cancel_lang
            // 
            this.Out_Val_Set_Frm_btn_cancel_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Out_Val_Set_Frm_btn_cancel_lang.Location = new System.Drawing.Point(198, 192);
            this.Out_Val_Set_Frm_btn_cancel_lang.Name = "Out_Val_Set_Frm_btn_cancel_lang";
            this.Out_Val_Set_Frm_btn_cancel_lang.Size = new System.Drawing.Size(96, 28);
            this.Out_Val_Set_Frm_btn_cancel_lang.UseVisualStyleBackColor = true;
            this.Out_Val_Set_Frm_btn_cancel_lang.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // Out_Val_Set_Frm
            // 
            this.AcceptButton = this.Out_Val_Set_Frm_btn_confirm_lang;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(380, 232);
            this.Controls.Add(this.lb_chl);
            this.Controls.Add(this.p_val);
            this.Controls.Add(this.p_mode);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.Out_Val_Set_Frm_btn_confirm_lang);
            this.Controls.Add(this.Out_Val_Set_Frm_btn_cancel_lang);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Out_Val_Set_Frm_lang";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.p_val.ResumeLayout(false);
            this.p_val.PerformLayout();
            this.p_mode.ResumeLayout(false);
            this.p_mode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lb_chl;
        private System.Windows.Forms.Panel p_val;
        private System.Windows.Forms.Label Out_Val_Set_Frm_lb_out_title_voltage_lang;
        private System.Windows.Forms.Label Out_Val_Set_Frm_lb_out_title_current_lang;
        private System.Windows.Forms.TextBox txt_val;
        private System.Windows.Forms.Label lb_val_unit;
        private System.Windows.Forms.Label Out_Val_Set_Frm_lb_notice_lang;
        private System.Windows.Forms.Panel p_mode;
        private System.Windows.Forms.Label Out_Val_Set_Frm_label3_lang;
        private System.Windows.Forms.ComboBox cmb_mode;
        private System.Windows.Forms.Label Out_Val_Set_Frm_label4_lang;
        private System.Windows.Forms.TextBox txt_loop;
        private System.Windows.Forms.Label lb_loop_unit;
        private System.Windows.Forms.Label Out_Val_Set_Frm_label5_lang;
        private System.Windows.Forms.TextBox txt_amp;
        private System.Windows.Forms.Label lb_amp_unit;
        private System.Windows.Forms.Label Out_Val_Set_Frm_lb_mode_notice_lang;
        private System.Windows.Forms.Label lb_status;
        private System.Windows.Forms.Button Out_Val_Set_Frm_btn_confirm_lang;
        private System.Windows.Forms.Button Out_Val_Set_Frm_btn_cancel_lang;
    }
}
