using System;
using System.Drawing;
using System.Windows.Forms;

namespace DAM_pro.Frm
{
    public class ComConSetFrm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Point downPoint;
        private Timer timer_process;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// set default
        /// </summary>
        public void setDefault()
        {
            if (UtilParam.comConSet.DtrEnable)
            {
                this.cb_Dtr_enable.Checked = true;
            }
            else
            {
                this.cb_Dtr_enable.Checked = false; ;
            }
            if (UtilParam.comConSet.RtsEnable)
            {
                this.cb_Rts_enable.Checked = true;
            }
            else
            {
                this.cb_Rts_enable.Checked = false; ;
            }

            switch (UtilParam.comConSet.Handshake)
            {
                case 0: this.rb_none.Checked = true; break;
                case 1: this.rb_xon_xoff.Checked = true; break;
                case 2: this.rb_rts.Checked = true; break;
                case 3: this.rb_rts_xon_off.Checked = true; break;
            }
        }
        public void setLocation(PT_Form form1)
        {
            this.Location = new Point(form1.Location.X + (form1.Width - this.Width) / 2, form1.Location.Y + (form1.Height - this.Height) / 2);
        }

        private void lb_form_close_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void lb_form_close_MouseLeave(object sender, EventArgs e)
        {
            this.lb_form_close.BackColor = System.Drawing.Color.FromArgb(107, 142, 185);
            this.lb_form_close.ForeColor = System.Drawing.Color.White;
        }

        private void lb_form_close_MouseMove(object sender, MouseEventArgs e)
        {
            this.lb_form_close.BackColor = System.Drawing.Color.Red;
            this.lb_form_close.ForeColor = System.Drawing.Color.White;
        }

        private void TopBar_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = new Point(e.X, e.Y);
        }

        private void TopBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Location = new Point(this.Location.X + e.X - downPoint.X, this.Location.Y + e.Y - downPoint.Y);
            }
        }

        private void cb_Rts_enable_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.cb_Rts_enable.Checked)
            {
                UtilParam.comConSet.RtsEnable = true;
            }
            else
            {
                UtilParam.comConSet.RtsEnable = false;
            }
        }

        private void cb_Dtr_enable_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.cb_Dtr_enable.Checked)
            {
                UtilParam.comConSet.DtrEnable = true;
            }
            else
            {
                UtilParam.comConSet.DtrEnable = false;
            }
        }

        private void rb_none_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_none.Checked)
            {
                UtilParam.comConSet.Handshake = 0;
            }
        }

        private void rb_xon_xoff_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_xon_xoff.Checked)
            {
                UtilParam.comConSet.Handshake = 1;
            }
        }

        private void rb_rts_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_rts.Checked)
            {
                UtilParam.comConSet.Handshake = 2;
            }
        }

        private void rb_rts_xon_off_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_rts_xon_off.Checked)
            {
                UtilParam.comConSet.Handshake = 3;
            }
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_process = new System.Windows.Forms.Timer(this.components);
            this.TopBar = new System.Windows.Forms.Panel();
            this.lb_form_close = new System.Windows.Forms.Label();
            this.lb_close_ = new System.Windows.Forms.Label();
            this.lb_title_lang = new System.Windows.Forms.Label();
            this.lb_close = new System.Windows.Forms.Label();
            this.cb_Rts_enable = new System.Windows.Forms.CheckBox();
            this.cb_Dtr_enable = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_flow_ctr_lang = new System.Windows.Forms.Label();
            this.rb_rts_xon_off = new System.Windows.Forms.RadioButton();
            this.rb_rts = new System.Windows.Forms.RadioButton();
            this.rb_xon_xoff = new System.Windows.Forms.RadioButton();
            this.rb_none = new System.Windows.Forms.RadioButton();
            this.btn_confirm_lang = new System.Windows.Forms.Button();
            this.lb_con_set_status_lang = new System.Windows.Forms.Label();
            this.TopBar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_process
            // 
            this.timer_process.Interval = 200;
            // 
            // TopBar
            // 
            this.TopBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.TopBar.Controls.Add(this.lb_form_close);
            this.TopBar.Controls.Add(this.lb_close_);
            this.TopBar.Controls.Add(this.lb_title_lang);
            this.TopBar.Controls.Add(this.lb_close);
            this.TopBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TopBar.Location = new System.Drawing.Point(-2, -3);
            this.TopBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TopBar.Name = "TopBar";
            this.TopBar.Size = new System.Drawing.Size(586, 35);
            this.TopBar.TabIndex = 46;
            // 
            // lb_form_close
            // 
            this.lb_form_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.lb_form_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_form_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_form_close.ForeColor = System.Drawing.Color.White;
            this.lb_form_close.Location = new System.Drawing.Point(541, 0);
            this.lb_form_close.Name = "lb_form_close";
            this.lb_form_close.Size = new System.Drawing.Size(37, 35);
            this.lb_form_close.TabIndex = 8;
            this.lb_form_close.Text = "✖";
            this.lb_form_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_form_close.Click += new System.EventHandler(this.lb_form_close_Click);
            this.lb_form_close.MouseLeave += new System.EventHandler(this.lb_form_close_MouseLeave);
            this.lb_form_close.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lb_form_close_MouseMove);
            // 
            // lb_close_
            // 
            this.lb_close_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_close_.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_close_.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lb_close_.Location = new System.Drawing.Point(542, 16);
            this.lb_close_.Name = "lb_close_";
            this.lb_close_.Size = new System.Drawing.Size(37, 27);
            this.lb_close_.TabIndex = 4;
            this.lb_close_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_title_lang
            // 
            this.lb_title_lang.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.lb_title_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_title_lang.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_title_lang.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lb_title_lang.Location = new System.Drawing.Point(14, 7);
            this.lb_title_lang.Name = "lb_title_lang";
            this.lb_title_lang.Size = new System.Drawing.Size(454, 31);
            this.lb_title_lang.TabIndex = 3;
            this.lb_title_lang.Text = "串口连接设置";
            // 
            // lb_close
            // 
            this.lb_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_close.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_close.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lb_close.Location = new System.Drawing.Point(1322, 8);
            this.lb_close.Name = "lb_close";
            this.lb_close.Size = new System.Drawing.Size(37, 27);
            this.lb_close.TabIndex = 2;
            this.lb_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_Rts_enable
            // 
            this.cb_Rts_enable.AutoSize = true;
            this.cb_Rts_enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Rts_enable.Location = new System.Drawing.Point(113, 44);
            this.cb_Rts_enable.Name = "cb_Rts_enable";
            this.cb_Rts_enable.Size = new System.Drawing.Size(45, 21);
            this.cb_Rts_enable.TabIndex = 47;
            this.cb_Rts_enable.Text = "Rts";
            this.cb_Rts_enable.UseVisualStyleBackColor = true;
            this.cb_Rts_enable.CheckStateChanged += new System.EventHandler(this.cb_Rts_enable_CheckStateChanged);
            // 
            // cb_Dtr_enable
            // 
            this.cb_Dtr_enable.AutoSize = true;
            this.cb_Dtr_enable.Checked = true;
            this.cb_Dtr_enable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Dtr_enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Dtr_enable.Location = new System.Drawing.Point(176, 44);
            this.cb_Dtr_enable.Name = "cb_Dtr_enable";
            this.cb_Dtr_enable.Size = new System.Drawing.Size(45, 21);
            this.cb_Dtr_enable.TabIndex = 47;
            this.cb_Dtr_enable.Text = "Dtr";
            this.cb_Dtr_enable.UseVisualStyleBackColor = true;
            this.cb_Dtr_enable.CheckStateChanged += new System.EventHandler(this.cb_Dtr_enable_CheckStateChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb_none);
            this.panel1.Controls.Add(this.lb_flow_ctr_lang);
            this.panel1.Controls.Add(this.rb_rts_xon_off);
            this.panel1.Controls.Add(this.rb_rts);
            this.panel1.Controls.Add(this.rb_xon_xoff);
            this.panel1.Location = new System.Drawing.Point(11, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(565, 37);
            this.panel1.TabIndex = 48;
            // 
            // lb_flow_ctr_lang
            // 
            this.lb_flow_ctr_lang.Location = new System.Drawing.Point(3, 8);
            this.lb_flow_ctr_lang.Name = "lb_flow_ctr_lang";
            this.lb_flow_ctr_lang.Size = new System.Drawing.Size(91, 17);
            this.lb_flow_ctr_lang.TabIndex = 1;
            this.lb_flow_ctr_lang.Text = "流控制：";
            this.lb_flow_ctr_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rb_rts_xon_off
            // 
            this.rb_rts_xon_off.AutoSize = true;
            this.rb_rts_xon_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_rts_xon_off.Location = new System.Drawing.Point(373, 6);
            this.rb_rts_xon_off.Name = "rb_rts_xon_off";
            this.rb_rts_xon_off.Size = new System.Drawing.Size(168, 21);
            this.rb_rts_xon_off.TabIndex = 0;
            this.rb_rts_xon_off.Text = "RequestToSendXOnXOff";
            this.rb_rts_xon_off.UseVisualStyleBackColor = true;
            this.rb_rts_xon_off.CheckedChanged += new System.EventHandler(this.rb_rts_xon_off_CheckedChanged);
            // 
            // rb_rts
            // 
            this.rb_rts.AutoSize = true;
            this.rb_rts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_rts.Location = new System.Drawing.Point(249, 6);
            this.rb_rts.Name = "rb_rts";
            this.rb_rts.Size = new System.Drawing.Size(117, 21);
            this.rb_rts.TabIndex = 0;
            this.rb_rts.Text = "RequestToSend";
            this.rb_rts.UseVisualStyleBackColor = true;
            this.rb_rts.CheckedChanged += new System.EventHandler(this.rb_rts_CheckedChanged);
            // 
            // rb_xon_xoff
            // 
            this.rb_xon_xoff.AutoSize = true;
            this.rb_xon_xoff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_xon_xoff.Location = new System.Drawing.Point(165, 6);
            this.rb_xon_xoff.Name = "rb_xon_xoff";
            this.rb_xon_xoff.Size = new System.Drawing.Size(77, 21);
            this.rb_xon_xoff.TabIndex = 0;
            this.rb_xon_xoff.Text = "XOnXOff";
            this.rb_xon_xoff.UseVisualStyleBackColor = true;
            this.rb_xon_xoff.CheckedChanged += new System.EventHandler(this.rb_xon_xoff_CheckedChanged);
            // 
            // rb_none
            // 
            this.rb_none.AutoSize = true;
            this.rb_none.Checked = true;
            this.rb_none.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_none.Location = new System.Drawing.Point(100, 6);
            this.rb_none.Name = "rb_none";
            this.rb_none.Size = new System.Drawing.Size(58, 21);
            this.rb_none.TabIndex = 0;
            this.rb_none.TabStop = true;
            this.rb_none.Text = "None";
            this.rb_none.UseVisualStyleBackColor = true;
            this.rb_none.CheckedChanged += new System.EventHandler(this.rb_none_CheckedChanged);
            // 
            // btn_confirm_lang
            // 
            this.btn_confirm_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_confirm_lang.Location = new System.Drawing.Point(247, 112);
            this.btn_confirm_lang.Name = "btn_confirm_lang";
            this.btn_confirm_lang.Size = new System.Drawing.Size(96, 28);
            this.btn_confirm_lang.TabIndex = 49;
            this.btn_confirm_lang.Text = "确定";
            this.btn_confirm_lang.UseVisualStyleBackColor = true;
            this.btn_confirm_lang.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // lb_con_set_status_lang
            // 
            this.lb_con_set_status_lang.AutoSize = true;
            this.lb_con_set_status_lang.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_con_set_status_lang.Location = new System.Drawing.Point(13, 143);
            this.lb_con_set_status_lang.Name = "lb_con_set_status_lang";
            this.lb_con_set_status_lang.Size = new System.Drawing.Size(265, 17);
            this.lb_con_set_status_lang.TabIndex = 50;
            this.lb_con_set_status_lang.Text = "*注：串口已连接时需重新连接使当前参数生效。";
            // 
            // ComConSetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(577, 165);
            this.ControlBox = false;
            this.Controls.Add(this.lb_con_set_status_lang);
            this.Controls.Add(this.btn_confirm_lang);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cb_Dtr_enable);
            this.Controls.Add(this.cb_Rts_enable);
            this.Controls.Add(this.TopBar);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "ComConSetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopBar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel TopBar;
        private System.Windows.Forms.Label lb_close_;
        private System.Windows.Forms.Label lb_title_lang;
        private System.Windows.Forms.Label lb_close;
        private System.Windows.Forms.Label lb_form_close;
        private System.Windows.Forms.CheckBox cb_Rts_enable;
        private System.Windows.Forms.CheckBox cb_Dtr_enable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_rts_xon_off;
        private System.Windows.Forms.RadioButton rb_rts;
        private System.Windows.Forms.RadioButton rb_xon_xoff;
        private System.Windows.Forms.RadioButton rb_none;
        private System.Windows.Forms.Button btn_confirm_lang;
        private System.Windows.Forms.Label lb_flow_ctr_lang;
        private System.Windows.Forms.Label lb_con_set_status_lang;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="form1">父窗体</param>
        public ComConSetFrm(PT_Form form1)
        {
            InitializeComponent(); // 自动生成
            TopBar.MouseDown += new MouseEventHandler(this.TopBar_MouseDown);
            TopBar.MouseMove += new MouseEventHandler(this.TopBar_MouseMove);
            lb_title_lang.MouseDown += new MouseEventHandler(this.TopBar_MouseDown);
            lb_title_lang.MouseMove += new MouseEventHandler(this.TopBar_MouseMove);
            Tool.LocalizationManager.RefreshUi(this);
            this.lb_title_lang.Text = Tool.LocalizationManager.GetString("ComConSetFrm_lb_title_lang");
            this.cb_Rts_enable.Text = Tool.LocalizationManager.GetString("ComConSetFrm_cb_Rts_lang");
            this.cb_Dtr_enable.Text = Tool.LocalizationManager.GetString("ComConSetFrm_cb_Dtr_lang");
            this.lb_flow_ctr_lang.Text = Tool.LocalizationManager.GetString("ComConSetFrm_lb_flow_ctr_lang");
            this.rb_none.Text = Tool.LocalizationManager.GetString("ComConSetFrm_rb_none_lang");
            this.rb_xon_xoff.Text = Tool.LocalizationManager.GetString("ComConSetFrm_rb_xon_xoff_lang");
            this.rb_rts.Text = Tool.LocalizationManager.GetString("ComConSetFrm_rb_rts_lang");
            this.rb_rts_xon_off.Text = Tool.LocalizationManager.GetString("ComConSetFrm_rb_rts_xon_off_lang");
            this.btn_confirm_lang.Text = Tool.LocalizationManager.GetString("ComConSetFrm_btn_confirm_lang");
            this.lb_con_set_status_lang.Text = Tool.LocalizationManager.GetString("ComConSetFrm_lb_status_lang");
        }
    }
}
