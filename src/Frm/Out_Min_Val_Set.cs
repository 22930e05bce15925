/*
 * The form reads the 20 mA output minimum from the device when shown and writes a new one on
 * confirm. Both Modbus calls go through the PT_Form passed in and run on background threads. on_ui
 * posts each result back to the form. The input box and the confirm button stay disabled while a
 * read or write is in progress. A result of 1 from PT_Form counts as success.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro.Frm
{
    /// <summary>
    /// 模拟量输出最小值设置：打开时读出 20mA 输出的最小值（寄存器 0x015B，值×1000），确认时写入。
    /// </summary>
    public class Out_Min_Val_Set : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Owner of the Modbus read and update calls that this form starts.
        /// </summary>
        private PT_Form main;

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

        public Out_Min_Val_Set(PT_Form main)
        {
            InitializeComponent();
            LocalizationManager.RefreshUi(this);
            this.main = main;
        }

        /// <summary>在本窗体的线程上执行；窗体已关闭时不做任何事。</summary>
        private void on_ui(MethodInvoker action)
        {
            try
            {
                BeginInvoke(action);
            }
            catch (InvalidOperationException)
            {
                // 窗体已关闭
            }
        }

        private void show_status(string key, Color color)
        {
            lb_status.Text = LocalizationManager.GetString(key);
            lb_status.ForeColor = color;
        }

        /// <summary>
        /// The cancel button is not touched, so the user can still close the form while a read or
        /// write is pending.
        /// </summary>
        private void set_enabled(bool enabled)
        {
            txt_val.Enabled = enabled;
            Out_Min_Val_Set_btn_confirm_lang.Enabled = enabled;
        }

        private void Out_Min_Val_Set_Shown(object sender, EventArgs e)
        {
            show_status("Out_Min_Val_Set_msg_reading_lang", Color.Gray);
            set_enabled(false);
            Thread read_t = new Thread(() =>
            {
                byte[] back_arr = null;
                // back_arr is filled through ref and read only when the result is 1.
                int li_mo = main.read_out_modbus_out_20ma_min_val(ref back_arr);
                on_ui(() =>
                {
                    if (li_mo == 1)
                    {
                        // 回复中寄存器值在第 3、4 字节（高字节在前）
                        txt_val.Text = Math.Round((double)((back_arr[3] << 8) | back_arr[4]) / 1000, 3) + "";
                        lb_status.Text = "";
                    }
                    else
                    {
                        show_status("Out_Min_Val_Set_msg_read_fail_lang", Color.Red);
                    }
                    set_enabled(true);
                });
            });
            read_t.IsBackground = true;
            read_t.Start();
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            double val;
            if (!double.TryParse(txt_val.Text, out val))
            {
                show_status("Out_Min_Val_Set_msg_val_err_lang", Color.Red);
                return;
            }
            // The update call below takes no arguments, so the value parsed here is set in the
            // shared field before that call.
            UtilParam.SET_OUT_20mA_Min_VAL = val;
            show_status("Out_Min_Val_Set_msg_setting_lang", Color.Gray);
            set_enabled(false);
            Thread set_t = new Thread(() =>
            {
                // The form closes on success. On failure the controls are re-enabled so the value
                // can be corrected and sent again.
                int li_mo = main.update_out_modbus_out_20ma_min_val();
                on_ui(() =>
                {
                    if (li_mo == 1)
                    {
                        Close();
                    }
                    else
                    {
                        show_status("Out_Min_Val_Set_msg_set_fail_lang", Color.Red);
                        set_enabled(true);
                    }
                });
            });
            set_t.IsBackground = true;
            set_t.Start();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The KeyPress filter limits what can be typed into the value box, and AcceptButton makes
        /// Enter act as confirm.
        /// </summary>
        private void InitializeComponent()
        {
            this.Out_Min_Val_Set_label1_lang = new System.Windows.Forms.Label();
            this.txt_val = new System.Windows.Forms.TextBox();
            this.Out_Min_Val_Set_label2_lang = new System.Windows.Forms.Label();
            this.lb_status = new System.Windows.Forms.Label();
            this.Out_Min_Val_Set_btn_confirm_lang = new System.Windows.Forms.Button();
            this.Out_Min_Val_Set_btn_cancel_lang = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Out_Min_Val_Set_label1_lang
            // 
            this.Out_Min_Val_Set_label1_lang.AutoSize = true;
            this.Out_Min_Val_Set_label1_lang.Location = new System.Drawing.Point(14, 21);
            this.Out_Min_Val_Set_label1_lang.Name = "Out_Min_Val_Set_label1_lang";
            // 
            // txt_val
            // 
            this.txt_val.Location = new System.Drawing.Point(110, 18);
            this.txt_val.MaxLength = 10;
            this.txt_val.Name = "txt_val";
            this.txt_val.Size = new System.Drawing.Size(140, 23);
            this.txt_val.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Util.txtDoubleNumber_KeyPress);
            // 
            // Out_Min_Val_Set_label2_lang
            // 
            this.Out_Min_Val_Set_label2_lang.AutoSize = true;
            this.Out_Min_Val_Set_label2_lang.Location = new System.Drawing.Point(256, 21);
            this.Out_Min_Val_Set_label2_lang.Name = "Out_Min_Val_Set_label2_lang";
            // 
            // lb_status
            // 
            this.lb_status.Location = new System.Drawing.Point(14, 52);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(290, 20);
            // 
            // Out_Min_Val_Set_btn_confirm_lang
            // 
            this.Out_Min_Val_Set_btn_confirm_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Out_Min_Val_Set_btn_confirm_lang.Location = new System.Drawing.Point(60, 80);
            this.Out_Min_Val_Set_btn_confirm_lang.Name = "Out_Min_Val_Set_btn_confirm_lang";
            this.Out_Min_Val_Set_btn_confirm_lang.Size = new System.Drawing.Size(96, 28);
            this.Out_Min_Val_Set_btn_confirm_lang.UseVisualStyleBackColor = true;
            this.Out_Min_Val_Set_btn_confirm_lang.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // Out_Min_Val_Set_btn_cancel_lang
            // 
            this.Out_Min_Val_Set_btn_cancel_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Out_Min_Val_Set_btn_cancel_lang.Location = new System.Drawing.Point(170, 80);
            this.Out_Min_Val_Set_btn_cancel_lang.Name = "Out_Min_Val_Set_btn_cancel_lang";
            this.Out_Min_Val_Set_btn_cancel_lang.Size = new System.Drawing.Size(96, 28);
            this.Out_Min_Val_Set_btn_cancel_lang.UseVisualStyleBackColor = true;
            this.Out_Min_Val_Set_btn_cancel_lang.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // Out_Min_Val_Set
            // 
            this.AcceptButton = this.Out_Min_Val_Set_btn_confirm_lang;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(326, 120);
            this.Controls.Add(this.Out_Min_Val_Set_label1_lang);
            this.Controls.Add(this.txt_val);
            this.Controls.Add(this.Out_Min_Val_Set_label2_lang);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.Out_Min_Val_Set_btn_confirm_lang);
            this.Controls.Add(this.Out_Min_Val_Set_btn_cancel_lang);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Out_Min_Val_Set_lang";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.Out_Min_Val_Set_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label Out_Min_Val_Set_label1_lang;
        private System.Windows.Forms.TextBox txt_val;
        private System.Windows.Forms.Label Out_Min_Val_Set_label2_lang;
        private System.Windows.Forms.Label lb_status;
        private System.Windows.Forms.Button Out_Min_Val_Set_btn_confirm_lang;
        private System.Windows.Forms.Button Out_Min_Val_Set_btn_cancel_lang;
    }
}
