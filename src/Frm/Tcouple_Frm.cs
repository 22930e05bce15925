/*
 * Shows the live cold-junction reading and lets the user edit and write back a correction value.
 * The constructor raises UtilParam.is_tcouple_exit and FormClosed lowers it, bracketing the time
 * in which readings arrive through UpdateTcoupleUI. is_new is a one-shot gate shared by the
 * refresh button, the main form and UpdateTcoupleUI; it decides whether a reading may overwrite
 * the correction box. Saving checks the text in a fixed order (empty, parse, range, device state)
 * before handing the value to a background thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// Thermocouple cold-junction window ("热电偶冷端温度 设置"). While it is open
    /// (UtilParam.is_tcouple_exit) the polling loop reads the cold-junction temperature and its
    /// correction about every 500 ms and hands them to UpdateTcoupleUI. The correction box is
    /// filled from the device only when is_new is set: on opening, by "刷新", and by PT_Form after
    /// each device operation; otherwise a value being typed is left alone. "保存修正值" writes the
    /// typed correction through PT_Form.UpdateTcoupleVal, which answers with SetStatus.
    /// </summary>
    public class Tcouple_Frm : Form
    {
        /// <summary>
        /// The owning form, used to centre this window and as the target of the correction write.
        /// </summary>
        private readonly PT_Form main;

        /// <summary>The next reading also fills the correction box.</summary>
        public bool is_new = true;

        private Label TcoupleFrm_label1_lang;
        private TextBox txt_tcouple_val;
        private Label TcoupleFrm_label2_lang;
        private TextBox txt_pali_val;
        private Label TcoupleFrm_label4_lang;
        private Button TcoupleFrm_button1_lang;
        private Button TcoupleFrm_btn_reflash_lang;
        private Button TcoupleFrm_btn_close_lang;
        private Label lb_status;

        public Tcouple_Frm(PT_Form main)
        {
            this.main = main;
            InitializeComponent();
            LocalizationManager.RefreshUi(this);
            LocalizationManager.LanguageChanged += LocalizationManager_LanguageChanged;
            // Centres over the main form, e.g. main at X = 100 with width 800 and this width 380
            // gives X = 100 + 210 = 310; StartPosition is Manual, so this Location is kept.
            this.Location = new Point(main.Location.X + (main.Width - this.Width) / 2, main.Location.Y + (main.Height - this.Height) / 2);
            // Set before the first reading so the polling loop starts delivering to this window.
            UtilParam.is_tcouple_exit = true;
            // Stays gray "refreshing" until the first reading arrives while is_new is still true.
            SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_refreshing_lang"), Color.Gray);
        }

        /// <summary>Shows a reading from the polling loop (cold junction in °C, correction raw).</summary>
        public void UpdateTcoupleUI(double tcoupleVal, int paliVal)
        {
            // One decimal place, e.g. 23.46 shows as "23.5".
            txt_tcouple_val.Text = tcoupleVal.ToString("0.0");
            if (is_new)
            {
                // Cleared before filling, so later readings leave whatever the user types
                // untouched.
                is_new = false;
                txt_pali_val.Text = paliVal.ToString();
                SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_refresh_done_lang"), Color.Blue);
            }
        }

        public void SetStatus(string msg, System.Drawing.Color color)
        {
            lb_status.ForeColor = color;
            lb_status.Text = msg;
        }

        /// <summary>Refused with a message while disconnected or while another operation runs.</summary>
        private bool DeviceReady()
        {
            if (UtilParam.CONSTATUS == 0)
            {
                SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_device_disconnected_lang"), Color.Red);
                return false;
            }
            if (UtilParam.is_working == 1)
            {
                SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_device_busy_lang"), Color.Red);
                return false;
            }
            return true;
        }

        private void btn_reflash_Click(object sender, EventArgs e)
        {
            if (!DeviceReady())
            {
                return;
            }
            // Only re-arms is_new; nothing is read here, and the next poll fills the correction
            // box.
            is_new = true;
            SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_refreshing_lang"), Color.Gray);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string text = txt_pali_val.Text.Trim();
            if (text.Equals(""))
            {
                SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_value_not_space_lang"), Color.Red);
                return;
            }
            int writeVal;
            try
            {
                // A leading sign is accepted; "12.5" raises FormatException and "99999999999"
                // raises OverflowException.
                writeVal = Convert.ToInt32(text);
            }
            catch (OverflowException)
            {
                SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_out_of_range_lang"), Color.Red);
                return;
            }
            catch (FormatException)
            {
                SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_invalid_int_lang"), Color.Red);
                return;
            }
            // Inclusive range: 80 passes, 81 is refused.
            if (writeVal < -40 || writeVal > 80)
            {
                SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_range_error_lang"), Color.Red);
                return;
            }
            // Checked after validation, so input errors are reported even while disconnected.
            if (!DeviceReady())
            {
                return;
            }
            SetStatus(LocalizationManager.GetString("TcoupleFrm_msg_modifying_lang"), Color.Gray);
            // The write halts and restarts polling and calls back through Invoke, so it runs off
            // the UI thread.
            Thread t = new Thread(() => main.UpdateTcoupleVal(writeVal));
            // Background, so this thread does not keep the process alive on exit.
            t.IsBackground = true;
            t.Start();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Tcouple_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the flag stops readings being handed here; unsubscribing keeps the static
            // event from calling into a closed form.
            UtilParam.is_tcouple_exit = false;
            LocalizationManager.LanguageChanged -= LocalizationManager_LanguageChanged;
        }

        private void LocalizationManager_LanguageChanged(object sender, EventArgs e)
        {
            LocalizationManager.RefreshUi(this);
        }

        /// <summary>
        /// AcceptButton makes Enter trigger the save; the reading box is read-only with no tab
        /// stop.
        /// </summary>
        private void InitializeComponent()
        {
            this.TcoupleFrm_label1_lang = new Label();
            this.txt_tcouple_val = new TextBox();
            this.TcoupleFrm_label2_lang = new Label();
            this.txt_pali_val = new TextBox();
            this.TcoupleFrm_label4_lang = new Label();
            this.TcoupleFrm_button1_lang = new Button();
            this.TcoupleFrm_btn_reflash_lang = new Button();
            this.TcoupleFrm_btn_close_lang = new Button();
            this.lb_status = new Label();
            this.SuspendLayout();
            // 
            // TcoupleFrm_label1_lang
            // 
            this.TcoupleFrm_label1_lang.Location = new Point(12, 20);
            this.TcoupleFrm_label1_lang.Name = "TcoupleFrm_label1_lang";
            this.TcoupleFrm_label1_lang.Size = new Size(130, 23);
            this.TcoupleFrm_label1_lang.TabIndex = 0;
            this.TcoupleFrm_label1_lang.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_tcouple_val
            // 
            this.txt_tcouple_val.Location = new Point(148, 20);
            this.txt_tcouple_val.Name = "txt_tcouple_val";
            this.txt_tcouple_val.ReadOnly = true;
            this.txt_tcouple_val.Size = new Size(100, 23);
            this.txt_tcouple_val.TabIndex = 1;
            this.txt_tcouple_val.TabStop = false;
            // 
            // TcoupleFrm_label2_lang
            // 
            this.TcoupleFrm_label2_lang.Location = new Point(12, 57);
            this.TcoupleFrm_label2_lang.Name = "TcoupleFrm_label2_lang";
            this.TcoupleFrm_label2_lang.Size = new Size(130, 23);
            this.TcoupleFrm_label2_lang.TabIndex = 2;
            this.TcoupleFrm_label2_lang.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_pali_val
            // 
            this.txt_pali_val.Location = new Point(148, 57);
            this.txt_pali_val.Name = "txt_pali_val";
            this.txt_pali_val.Size = new Size(100, 23);
            this.txt_pali_val.TabIndex = 3;
            // 
            // TcoupleFrm_label4_lang
            // 
            this.TcoupleFrm_label4_lang.AutoSize = true;
            this.TcoupleFrm_label4_lang.ForeColor = SystemColors.ControlDarkDark;
            this.TcoupleFrm_label4_lang.Location = new Point(256, 60);
            this.TcoupleFrm_label4_lang.Name = "TcoupleFrm_label4_lang";
            this.TcoupleFrm_label4_lang.TabIndex = 4;
            // 
            // TcoupleFrm_button1_lang
            // 
            this.TcoupleFrm_button1_lang.Cursor = Cursors.Hand;
            this.TcoupleFrm_button1_lang.Location = new Point(20, 98);
            this.TcoupleFrm_button1_lang.Name = "TcoupleFrm_button1_lang";
            this.TcoupleFrm_button1_lang.Size = new Size(120, 28);
            this.TcoupleFrm_button1_lang.TabIndex = 5;
            this.TcoupleFrm_button1_lang.UseVisualStyleBackColor = true;
            this.TcoupleFrm_button1_lang.Click += new EventHandler(this.button1_Click);
            // 
            // TcoupleFrm_btn_reflash_lang
            // 
            this.TcoupleFrm_btn_reflash_lang.Cursor = Cursors.Hand;
            this.TcoupleFrm_btn_reflash_lang.Location = new Point(150, 98);
            this.TcoupleFrm_btn_reflash_lang.Name = "TcoupleFrm_btn_reflash_lang";
            this.TcoupleFrm_btn_reflash_lang.Size = new Size(90, 28);
            this.TcoupleFrm_btn_reflash_lang.TabIndex = 6;
            this.TcoupleFrm_btn_reflash_lang.UseVisualStyleBackColor = true;
            this.TcoupleFrm_btn_reflash_lang.Click += new EventHandler(this.btn_reflash_Click);
            // 
            // TcoupleFrm_btn_close_lang
            // 
            this.TcoupleFrm_btn_close_lang.Cursor = Cursors.Hand;
            this.TcoupleFrm_btn_close_lang.Location = new Point(250, 98);
            this.TcoupleFrm_btn_close_lang.Name = "TcoupleFrm_btn_close_lang";
            this.TcoupleFrm_btn_close_lang.Size = new Size(90, 28);
            this.TcoupleFrm_btn_close_lang.TabIndex = 7;
            this.TcoupleFrm_btn_close_lang.UseVisualStyleBackColor = true;
            this.TcoupleFrm_btn_close_lang.Click += new EventHandler(this.btn_close_Click);
            // 
            // lb_status
            // 
            this.lb_status.Location = new Point(12, 138);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new Size(340, 20);
            this.lb_status.TabIndex = 8;
            // 
            // Tcouple_Frm
            // 
            this.AcceptButton = this.TcoupleFrm_button1_lang;
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(362, 166);
            this.Controls.Add(this.TcoupleFrm_label1_lang);
            this.Controls.Add(this.txt_tcouple_val);
            this.Controls.Add(this.TcoupleFrm_label2_lang);
            this.Controls.Add(this.txt_pali_val);
            this.Controls.Add(this.TcoupleFrm_label4_lang);
            this.Controls.Add(this.TcoupleFrm_button1_lang);
            this.Controls.Add(this.TcoupleFrm_btn_reflash_lang);
            this.Controls.Add(this.TcoupleFrm_btn_close_lang);
            this.Controls.Add(this.lb_status);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TcoupleFrm_title_lang";
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosed += new FormClosedEventHandler(this.Tcouple_Frm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
