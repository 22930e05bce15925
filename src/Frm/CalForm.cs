/*
 * Each click of the calculate button parses the boxes and runs cal_domain for the arbitration
 * field, and for CANFD once more for the data field. It joins both answers with the clock into
 * result, which txt_result shows and the confirm button copies. Switching the type clears result,
 * so an answer worked out for the other bus type cannot be copied. The help button widens the
 * window to show the explanation group.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// 波特率计算：由时钟、总线波特率、允许误差和 SJW 算出 CAN / CANFD 的 BRP、TSEG1、TSEG2，
    /// “复制”把结果放到剪贴板，主窗体的“粘贴”再把它放进定制波特率框。
    /// 结果的格式是定制波特率框的格式（PT_Form.DeviceInfoRead.cs 读出时写它，PT_Form.DeviceParamsWrite.cs 写入时解析它）：
    /// CAN   "500kbps(88%),(60,0180680F)"
    /// CANFD "1000kbps(75%),2000kbps(77%),(60,01802C0F,01801607)"
    /// 每组 8 个十六进制字符：BRP 低字节；BRP 高 2 位 + SJW（6 位，倒序放在 bit7..bit2）；TSEG1；TSEG2。
    /// </summary>
    public class CalForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>计算结果，未计算或无解时为空</summary>
        private string result = "";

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
        /// <param name="type">0 CAN，1 CANFD</param>
        public CalForm(int type)
        {
            InitializeComponent();
            LocalizationManager.RefreshUi(this);
            cmb_type.SelectedIndex = type == 1 ? 1 : 0;
            // Called directly so the group title, the data group's enabled state and the prompt
            // are set even if setting the selection raised no change event.
            cmb_type_SelectedIndexChanged(null, null);
        }

        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool fd = cmb_type.SelectedIndex == 1;
            CalForm_gb_arb_canfd_lang.Text = LocalizationManager.GetString(fd ? "CalForm_gb_arb_canfd_lang" : "CalForm_gb_arb_can_lang");
            // For CAN the data group is greyed out, and btn_cal_Click then neither reads nor
            // checks its boxes.
            CalForm_gb_data_lang.Enabled = fd;
            result = "";
            txt_result.Text = LocalizationManager.GetString("CalForm_click_calc_lang");
        }

        private static bool read(TextBox txt, out double val)
        {
            // Invariant culture makes '.' the decimal separator whatever the system locale;
            // surrounding spaces are trimmed first.
            return double.TryParse(txt.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out val);
        }

        /// <summary>
        /// 一个域的位定时。BRP 从 1 起取最小的可行值，采样点按推荐的范围取：
        /// &gt; 800kbps 75 %，&gt; 500kbps 80 %，其余 87.5 %；位时间 = 1 + TSEG1 + TSEG2 个 Tq，SJW &lt;= TSEG2。
        /// 返回 "500kbps(88%)" 并给出 8 个十六进制字符，无解时返回 null。
        /// </summary>
        private static string cal_domain(double clock_mhz, double baud_kbps, double diff, int sjw, out string hex)
        {
            hex = null;
            // SJW gets six bits in the encoded byte, hence the range 1 to 63.
            if (sjw < 1 || sjw > 63) return null;
            double clock = clock_mhz * 1000000;
            double baud = baud_kbps * 1000;
            // The tests are strict: 1000 kbps takes 75 %, 800 and 600 take 80 %, and 500 itself
            // takes 87.5 %.
            double sp = baud_kbps > 800 ? 0.75 : baud_kbps > 500 ? 0.8 : 0.875;
            for (int brp = 1; brp <= 1023; brp++)
            {
                // Quanta per bit at this prescaler: at 60 MHz and 500 kbps, brp 1 gives 120, so
                // rate is exactly 500000 and the error is 0 %.
                int tq = (int)Math.Round(clock / brp / baud);
                // tq only shrinks as brp grows, so once it drops below the 1 + 1 + 1 minimum no
                // later brp can fit.
                if (tq < 3) break;
                double rate = clock / brp / tq;
                // diff is in percent: with 1, rates within ±1 % of the target pass.
                if (Math.Abs(rate - baud) / baud * 100 > diff) continue;
                // AwayFromZero rounds a half quantum up. In the example, 120 × 0.875 = 105, giving
                // TSEG1 104 and TSEG2 15.
                int tseg1 = (int)Math.Round(tq * sp, MidpointRounding.AwayFromZero) - 1;
                int tseg2 = tq - 1 - tseg1;
                // Both segments must fit one byte, since each becomes two hex digits, and SJW may
                // not exceed TSEG2.
                if (tseg1 < 1 || tseg1 > 255 || tseg2 < 1 || tseg2 > 255 || sjw > tseg2) continue;

                // BRP runs to 1023 (10 bits): the low 8 bits form the first byte and the top 2
                // bits sit in bits 1..0 of the second.
                byte hi = (byte)((brp >> 8) & 0x03);
                for (int k = 0; k < 6; k++)
                {
                    // SJW bit k lands on bit 7 − k, so the bits come out reversed: SJW 1 gives
                    // 0x80 and SJW 3 gives 0xC0. The example then yields "0180680F".
                    if (((sjw >> k) & 1) == 1) hi |= (byte)(0x80 >> k);
                }
                hex = ((byte)brp).ToString("X2") + hi.ToString("X2") + tseg1.ToString("X2") + tseg2.ToString("X2");
                // The last Math.Round rounds halves to even: 105/120 gives 87.5, shown as 88,
                // while 86.5 would show as 86.
                double point = Math.Round(Math.Round((1 + tseg1) / (double)tq * 100, 2), 0);
                return Math.Round(rate / 1000, 1).ToString(CultureInfo.InvariantCulture) + "kbps(" + point.ToString(CultureInfo.InvariantCulture) + "%)";
            }
            return null;
        }

        private void btn_cal_Click(object sender, EventArgs e)
        {
            bool fd = cmb_type.SelectedIndex == 1;
            double arb_time, arb_baud, arb_diff, arb_sjw;
            double data_time = 0, data_baud = 0, data_diff = 0, data_sjw = 0;
            // The data boxes are parsed only for CANFD; any box that fails to parse stops here
            // with the same message as an empty result.
            if (!read(txt_arb_time, out arb_time) || !read(txt_arb_baud, out arb_baud) || !read(txt_arb_diff, out arb_diff) || !read(txt_arb_sjw, out arb_sjw)
                || (fd && (!read(txt_data_time, out data_time) || !read(txt_data_baud, out data_baud) || !read(txt_data_diff, out data_diff) || !read(txt_data_sjw, out data_sjw))))
            {
                MessageBox.Show(LocalizationManager.GetString("CalForm_msg_empty_lang"));
                return;
            }

            result = "";
            string arb_hex, data_hex = null;
            // read accepts decimals, so the cast drops the fraction: an SJW of 1.9 becomes 1.
            string arb = cal_domain(arb_time, arb_baud, arb_diff, (int)arb_sjw, out arb_hex);
            // For CAN, data is "" rather than null so the check below passes, and data_hex is not
            // written into result.
            string data = fd ? cal_domain(data_time, data_baud, data_diff, (int)data_sjw, out data_hex) : "";
            if (arb != null && data != null)
            {
                // Only the arbitration clock is written; the data-field clock enters the
                // calculation but not the string.
                string clock = arb_time.ToString(CultureInfo.InvariantCulture);
                result = fd ? arb + "," + data + ",(" + clock + "," + arb_hex + "," + data_hex + ")"
                            : arb + ",(" + clock + "," + arb_hex + ")";
            }
            txt_result.Text = result;
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            // Empty means never calculated, no solution, or type changed since. Clipboard.SetText
            // also rejects an empty string.
            if (result.Equals(""))
            {
                MessageBox.Show(LocalizationManager.GetString("CalForm_msg_empty_lang"));
                return;
            }
            Clipboard.SetText(result);
            Close();
        }

        private void btn_baudset_desc_Click(object sender, EventArgs e)
        {
            CalForm_gb_z_lang.Visible = !CalForm_gb_z_lang.Visible;
            // Width 470 fits the input column; 1148 also takes in the help group at x 472, which
            // is 664 wide.
            ClientSize = new System.Drawing.Size(CalForm_gb_z_lang.Visible ? 1148 : 470, ClientSize.Height);
            // Pulls the window left so the widened right edge stays on the working area, but never
            // past x 0.
            Left = Math.Max(0, Math.Min(Left, Screen.FromControl(this).WorkingArea.Right - Width));
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out one row at height y inside gb. The caption goes at x 12, 3 px lower to line up
        /// with the box text. A 160-wide box at 180 takes at most 10 characters and uses Util's key
        /// filter. A unit label at 346 is named after the box and is reached only through
        /// gb.Controls.
        /// </summary>
        private void add_row(GroupBox gb, int y, Label lb, string lb_name, TextBox txt, string txt_name, string unit_text)
        {
            lb.AutoSize = true;
            lb.Location = new System.Drawing.Point(12, y + 3);
            lb.Name = lb_name;
            txt.Location = new System.Drawing.Point(180, y);
            txt.MaxLength = 10;
            txt.Name = txt_name;
            txt.Size = new System.Drawing.Size(160, 23);
            txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Util.txtDoubleNumber_KeyPress);
            Label unit = new Label();
            unit.AutoSize = true;
            unit.Location = new System.Drawing.Point(346, y + 3);
            unit.Name = txt_name + "_unit";
            unit.Text = unit_text;
            gb.Controls.Add(lb);
            gb.Controls.Add(txt);
            gb.Controls.Add(unit);
        }

        private void InitializeComponent()
        {
            this.CalForm_lb_type_lang = new System.Windows.Forms.Label();
            this.cmb_type = new System.Windows.Forms.ComboBox();
            this.CalForm_gb_arb_canfd_lang = new System.Windows.Forms.GroupBox();
            this.CalForm_lb_arb_time_lang = new System.Windows.Forms.Label();
            this.txt_arb_time = new System.Windows.Forms.TextBox();
            this.CalForm_lb_arb_z_baud_rate_lang = new System.Windows.Forms.Label();
            this.txt_arb_baud = new System.Windows.Forms.TextBox();
            this.CalForm_lb_arb_diff_lang = new System.Windows.Forms.Label();
            this.txt_arb_diff = new System.Windows.Forms.TextBox();
            this.CalForm_lb_arb_sjw_lang = new System.Windows.Forms.Label();
            this.txt_arb_sjw = new System.Windows.Forms.TextBox();
            this.CalForm_gb_data_lang = new System.Windows.Forms.GroupBox();
            this.CalForm_lb_data_time_lang = new System.Windows.Forms.Label();
            this.txt_data_time = new System.Windows.Forms.TextBox();
            this.CalForm_lb_data_z_baud_rate_lang = new System.Windows.Forms.Label();
            this.txt_data_baud = new System.Windows.Forms.TextBox();
            this.CalForm_lb_data_diff_lang = new System.Windows.Forms.Label();
            this.txt_data_diff = new System.Windows.Forms.TextBox();
            this.CalForm_lb_data_sjw_lang = new System.Windows.Forms.Label();
            this.txt_data_sjw = new System.Windows.Forms.TextBox();
            this.CalForm_btn_cal_lang = new System.Windows.Forms.Button();
            this.CalForm_lb_result_lang = new System.Windows.Forms.Label();
            this.txt_result = new System.Windows.Forms.TextBox();
            this.CalForm_btn_confirm_lang = new System.Windows.Forms.Button();
            this.CalForm_btn_baudset_desc_lang = new System.Windows.Forms.Button();
            this.CalForm_gb_z_lang = new System.Windows.Forms.GroupBox();
            this.CalForm_lb_z_lang = new System.Windows.Forms.Label();
            this.CalForm_gb_arb_canfd_lang.SuspendLayout();
            this.CalForm_gb_data_lang.SuspendLayout();
            this.CalForm_gb_z_lang.SuspendLayout();
            this.SuspendLayout();
            // 
            // CalForm_lb_type_lang
            // 
            this.CalForm_lb_type_lang.AutoSize = true;
            this.CalForm_lb_type_lang.Location = new System.Drawing.Point(14, 15);
            this.CalForm_lb_type_lang.Name = "CalForm_lb_type_lang";
            // 
            // cmb_type
            // 
            this.cmb_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_type.Items.AddRange(new object[] {
            "CAN",
            "CANFD"});
            this.cmb_type.Location = new System.Drawing.Point(192, 12);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(160, 25);
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            // 
            // CalForm_gb_arb_canfd_lang
            // 
            this.CalForm_gb_arb_canfd_lang.Location = new System.Drawing.Point(12, 46);
            this.CalForm_gb_arb_canfd_lang.Name = "CalForm_gb_arb_canfd_lang";
            this.CalForm_gb_arb_canfd_lang.Size = new System.Drawing.Size(446, 150);
            this.add_row(this.CalForm_gb_arb_canfd_lang, 24, this.CalForm_lb_arb_time_lang, "CalForm_lb_arb_time_lang", this.txt_arb_time, "txt_arb_time", "MHz");
            this.add_row(this.CalForm_gb_arb_canfd_lang, 55, this.CalForm_lb_arb_z_baud_rate_lang, "CalForm_lb_arb_z_baud_rate_lang", this.txt_arb_baud, "txt_arb_baud", "kbps");
            this.add_row(this.CalForm_gb_arb_canfd_lang, 86, this.CalForm_lb_arb_diff_lang, "CalForm_lb_arb_diff_lang", this.txt_arb_diff, "txt_arb_diff", "%");
            this.add_row(this.CalForm_gb_arb_canfd_lang, 117, this.CalForm_lb_arb_sjw_lang, "CalForm_lb_arb_sjw_lang", this.txt_arb_sjw, "txt_arb_sjw", "");
            this.txt_arb_time.Text = "60";
            this.txt_arb_baud.Text = "500";
            this.txt_arb_diff.Text = "1";
            this.txt_arb_sjw.Text = "1";
            // 
            // CalForm_gb_data_lang
            // 
            this.CalForm_gb_data_lang.Location = new System.Drawing.Point(12, 202);
            this.CalForm_gb_data_lang.Name = "CalForm_gb_data_lang";
            this.CalForm_gb_data_lang.Size = new System.Drawing.Size(446, 150);
            this.add_row(this.CalForm_gb_data_lang, 24, this.CalForm_lb_data_time_lang, "CalForm_lb_data_time_lang", this.txt_data_time, "txt_data_time", "MHz");
            this.add_row(this.CalForm_gb_data_lang, 55, this.CalForm_lb_data_z_baud_rate_lang, "CalForm_lb_data_z_baud_rate_lang", this.txt_data_baud, "txt_data_baud", "kbps");
            this.add_row(this.CalForm_gb_data_lang, 86, this.CalForm_lb_data_diff_lang, "CalForm_lb_data_diff_lang", this.txt_data_diff, "txt_data_diff", "%");
            this.add_row(this.CalForm_gb_data_lang, 117, this.CalForm_lb_data_sjw_lang, "CalForm_lb_data_sjw_lang", this.txt_data_sjw, "txt_data_sjw", "");
            this.txt_data_time.Text = "60";
            this.txt_data_baud.Text = "2000";
            this.txt_data_diff.Text = "1";
            this.txt_data_sjw.Text = "1";
            // 
            // CalForm_btn_cal_lang
            // 
            this.CalForm_btn_cal_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CalForm_btn_cal_lang.Location = new System.Drawing.Point(12, 362);
            this.CalForm_btn_cal_lang.Name = "CalForm_btn_cal_lang";
            this.CalForm_btn_cal_lang.Size = new System.Drawing.Size(96, 28);
            this.CalForm_btn_cal_lang.UseVisualStyleBackColor = true;
            this.CalForm_btn_cal_lang.Click += new System.EventHandler(this.btn_cal_Click);
            // 
            // CalForm_btn_baudset_desc_lang
            // 
            this.CalForm_btn_baudset_desc_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CalForm_btn_baudset_desc_lang.Location = new System.Drawing.Point(362, 362);
            this.CalForm_btn_baudset_desc_lang.Name = "CalForm_btn_baudset_desc_lang";
            this.CalForm_btn_baudset_desc_lang.Size = new System.Drawing.Size(96, 28);
            this.CalForm_btn_baudset_desc_lang.UseVisualStyleBackColor = true;
            this.CalForm_btn_baudset_desc_lang.Click += new System.EventHandler(this.btn_baudset_desc_Click);
            // 
            // CalForm_lb_result_lang
            // 
            this.CalForm_lb_result_lang.AutoSize = true;
            this.CalForm_lb_result_lang.Location = new System.Drawing.Point(14, 405);
            this.CalForm_lb_result_lang.Name = "CalForm_lb_result_lang";
            // 
            // txt_result
            // 
            this.txt_result.Location = new System.Drawing.Point(12, 428);
            this.txt_result.Name = "txt_result";
            this.txt_result.ReadOnly = true;
            this.txt_result.Size = new System.Drawing.Size(446, 23);
            // 
            // CalForm_btn_confirm_lang
            // 
            this.CalForm_btn_confirm_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CalForm_btn_confirm_lang.Location = new System.Drawing.Point(187, 462);
            this.CalForm_btn_confirm_lang.Name = "CalForm_btn_confirm_lang";
            this.CalForm_btn_confirm_lang.Size = new System.Drawing.Size(96, 28);
            this.CalForm_btn_confirm_lang.UseVisualStyleBackColor = true;
            this.CalForm_btn_confirm_lang.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // CalForm_gb_z_lang
            // 
            this.CalForm_gb_z_lang.Controls.Add(this.CalForm_lb_z_lang);
            this.CalForm_gb_z_lang.Location = new System.Drawing.Point(472, 12);
            this.CalForm_gb_z_lang.Name = "CalForm_gb_z_lang";
            this.CalForm_gb_z_lang.Size = new System.Drawing.Size(664, 478);
            this.CalForm_gb_z_lang.Visible = false;
            // 
            // CalForm_lb_z_lang
            // 
            this.CalForm_lb_z_lang.Location = new System.Drawing.Point(12, 24);
            this.CalForm_lb_z_lang.Name = "CalForm_lb_z_lang";
            this.CalForm_lb_z_lang.Size = new System.Drawing.Size(640, 440);
            // 
            // CalForm
            // 
            this.AcceptButton = this.CalForm_btn_cal_lang;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(470, 502);
            this.Controls.Add(this.CalForm_lb_type_lang);
            this.Controls.Add(this.cmb_type);
            this.Controls.Add(this.CalForm_gb_arb_canfd_lang);
            this.Controls.Add(this.CalForm_gb_data_lang);
            this.Controls.Add(this.CalForm_btn_cal_lang);
            this.Controls.Add(this.CalForm_btn_baudset_desc_lang);
            this.Controls.Add(this.CalForm_lb_result_lang);
            this.Controls.Add(this.txt_result);
            this.Controls.Add(this.CalForm_btn_confirm_lang);
            this.Controls.Add(this.CalForm_gb_z_lang);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalForm_lang";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.CalForm_gb_arb_canfd_lang.ResumeLayout(false);
            this.CalForm_gb_arb_canfd_lang.PerformLayout();
            this.CalForm_gb_data_lang.ResumeLayout(false);
            this.CalForm_gb_data_lang.PerformLayout();
            this.CalForm_gb_z_lang.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label CalForm_lb_type_lang;
        private System.Windows.Forms.ComboBox cmb_type;
        private System.Windows.Forms.GroupBox CalForm_gb_arb_canfd_lang;
        private System.Windows.Forms.Label CalForm_lb_arb_time_lang;
        private System.Windows.Forms.TextBox txt_arb_time;
        private System.Windows.Forms.Label CalForm_lb_arb_z_baud_rate_lang;
        private System.Windows.Forms.TextBox txt_arb_baud;
        private System.Windows.Forms.Label CalForm_lb_arb_diff_lang;
        private System.Windows.Forms.TextBox txt_arb_diff;
        private System.Windows.Forms.Label CalForm_lb_arb_sjw_lang;
        private System.Windows.Forms.TextBox txt_arb_sjw;
        private System.Windows.Forms.GroupBox CalForm_gb_data_lang;
        private System.Windows.Forms.Label CalForm_lb_data_time_lang;
        private System.Windows.Forms.TextBox txt_data_time;
        private System.Windows.Forms.Label CalForm_lb_data_z_baud_rate_lang;
        private System.Windows.Forms.TextBox txt_data_baud;
        private System.Windows.Forms.Label CalForm_lb_data_diff_lang;
        private System.Windows.Forms.TextBox txt_data_diff;
        private System.Windows.Forms.Label CalForm_lb_data_sjw_lang;
        private System.Windows.Forms.TextBox txt_data_sjw;
        private System.Windows.Forms.Button CalForm_btn_cal_lang;
        private System.Windows.Forms.Label CalForm_lb_result_lang;
        private System.Windows.Forms.TextBox txt_result;
        private System.Windows.Forms.Button CalForm_btn_confirm_lang;
        private System.Windows.Forms.Button CalForm_btn_baudset_desc_lang;
        private System.Windows.Forms.GroupBox CalForm_gb_z_lang;
        private System.Windows.Forms.Label CalForm_lb_z_lang;
    }
}
