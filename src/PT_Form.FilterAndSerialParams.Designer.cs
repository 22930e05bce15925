using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Timers;
using System.IO.Ports;



using System.Net.Sockets;
using System.Data.OleDb;
using Timer = System.Timers.Timer;







namespace DAM_pro
{
    public partial class PT_Form : Form
    {

        /// <summary>
        /// 双极性通道滤波设置界面
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.lb_filter_ch12_lang.TabIndex = 11;
            this.lb_filter_ch12_lang.Text = "通道 12";

            this.txt_bipolar_filter_val_11.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_11.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_11.MaxLength = 4;
            this.txt_bipolar_filter_val_11.Name = "txt_bipolar_filter_val_11";
            this.txt_bipolar_filter_val_11.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_11.TabIndex = 8;
            this.txt_bipolar_filter_val_11.Tag = "3";
            this.txt_bipolar_filter_val_11.Text = "0.01";
            this.txt_bipolar_filter_val_11.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_11.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);

            this.btn_bipolar_filter_val_11.AutoSize = true;
            this.btn_bipolar_filter_val_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_11.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_11.Location = new System.Drawing.Point(185, 5);
            this.btn_bipolar_filter_val_11.Name = "btn_bipolar_filter_val_11";
            this.btn_bipolar_filter_val_11.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_11.TabIndex = 13;
            this.btn_bipolar_filter_val_11.Tag = "11";
            this.btn_bipolar_filter_val_11.Text = "设置";
            this.btn_bipolar_filter_val_11.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_11.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_11.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);


            // 
            // p_bipolar_filter_10
            // 
            this.p_bipolar_filter_10.Controls.Add(this.lb_filter_ch11_a);
            this.p_bipolar_filter_10.Controls.Add(this.txt_bipolar_filter_val_10);
            this.p_bipolar_filter_10.Controls.Add(this.lb_filter_ch11_lang);
            this.p_bipolar_filter_10.Controls.Add(this.btn_bipolar_filter_val_10);
            this.p_bipolar_filter_10.Location = new System.Drawing.Point(5, 65);
            this.p_bipolar_filter_10.Name = "p_bipolar_filter_10";
            this.p_bipolar_filter_10.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_10.TabIndex = 12;
            // 
            // lb_filter_ch11_a
            // 
            this.lb_filter_ch11_a.AutoSize = true;
            this.lb_filter_ch11_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch11_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch11_a.Name = "lb_filter_ch11_a";
            this.lb_filter_ch11_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch11_a.TabIndex = 14;
            this.lb_filter_ch11_a.Text = "滤波因子a：";
            // 
            // txt_bipolar_filter_val_10
            // 
            this.txt_bipolar_filter_val_10.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_10.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_10.MaxLength = 4;
            this.txt_bipolar_filter_val_10.Name = "txt_bipolar_filter_val_10";
            this.txt_bipolar_filter_val_10.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_10.TabIndex = 8;
            this.txt_bipolar_filter_val_10.Tag = "2";
            this.txt_bipolar_filter_val_10.Text = "0.01";
            this.txt_bipolar_filter_val_10.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_10.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            // 
            // lb_filter_ch11_lang
            // 
            this.lb_filter_ch11_lang.AutoSize = true;
            this.lb_filter_ch11_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch11_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch11_lang.Name = "lb_filter_ch11_lang";
            this.lb_filter_ch11_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_filter_ch11_lang.TabIndex = 11;
            this.lb_filter_ch11_lang.Text = "通道 11";
            // 
            // btn_bipolar_filter_val_10
            // 
            this.btn_bipolar_filter_val_10.AutoSize = true;
            this.btn_bipolar_filter_val_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_10.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_10.Location = new System.Drawing.Point(185, 6);
            this.btn_bipolar_filter_val_10.Name = "btn_bipolar_filter_val_10";
            this.btn_bipolar_filter_val_10.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_10.TabIndex = 13;
            this.btn_bipolar_filter_val_10.Tag = "10";
            this.btn_bipolar_filter_val_10.Text = "设置";
            this.btn_bipolar_filter_val_10.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_10.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_10.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);

            // 
            // p_bipolar_filter_9
            // 
            this.p_bipolar_filter_9.Controls.Add(this.lb_filter_ch10_a);
            this.p_bipolar_filter_9.Controls.Add(this.txt_bipolar_filter_val_9);
            this.p_bipolar_filter_9.Controls.Add(this.lb_filter_ch10_lang);
            this.p_bipolar_filter_9.Controls.Add(this.btn_bipolar_filter_val_9);
            this.p_bipolar_filter_9.Location = new System.Drawing.Point(5, 34);
            this.p_bipolar_filter_9.Name = "p_bipolar_filter_9";
            this.p_bipolar_filter_9.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_9.TabIndex = 12;
            // 
            // lb_filter_ch10_a
            // 
            this.lb_filter_ch10_a.AutoSize = true;
            this.lb_filter_ch10_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch10_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch10_a.Name = "lb_filter_ch10_a";
            this.lb_filter_ch10_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch10_a.TabIndex = 14;
            this.lb_filter_ch10_a.Text = "滤波因子a：";
            // 
            // txt_bipolar_filter_val_9
            // 
            this.txt_bipolar_filter_val_9.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_9.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_9.MaxLength = 4;
            this.txt_bipolar_filter_val_9.Name = "txt_bipolar_filter_val_9";
            this.txt_bipolar_filter_val_9.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_9.TabIndex = 8;
            this.txt_bipolar_filter_val_9.Tag = "1";
            this.txt_bipolar_filter_val_9.Text = "0.01";
            this.txt_bipolar_filter_val_9.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_9.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            // 
            // lb_filter_ch10_lang
            // 
            this.lb_filter_ch10_lang.AutoSize = true;
            this.lb_filter_ch10_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch10_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch10_lang.Name = "lb_filter_ch10_lang";
            this.lb_filter_ch10_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_filter_ch10_lang.TabIndex = 11;
            this.lb_filter_ch10_lang.Text = "通道 10";
            // 
            // btn_bipolar_filter_val_9
            // 
            this.btn_bipolar_filter_val_9.AutoSize = true;
            this.btn_bipolar_filter_val_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_9.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_9.Location = new System.Drawing.Point(185, 4);
            this.btn_bipolar_filter_val_9.Name = "btn_bipolar_filter_val_9";
            this.btn_bipolar_filter_val_9.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_9.TabIndex = 13;
            this.btn_bipolar_filter_val_9.Tag = "9";
            this.btn_bipolar_filter_val_9.Text = "设置";
            this.btn_bipolar_filter_val_9.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_9.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_9.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);





            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.p_bipolar_filter_4);
            this.panel9.Controls.Add(this.p_bipolar_filter_7);
            this.panel9.Controls.Add(this.p_bipolar_filter_6);
            this.panel9.Controls.Add(this.p_bipolar_filter_5);
            this.panel9.Location = new System.Drawing.Point(266, 37);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(239, 130);
            this.panel9.TabIndex = 128;
            // 
            // p_bipolar_filter_4
            // 
            this.p_bipolar_filter_4.Controls.Add(this.lb_filter_ch5_a);
            this.p_bipolar_filter_4.Controls.Add(this.txt_bipolar_filter_val_4);
            this.p_bipolar_filter_4.Controls.Add(this.lb_filter_ch5_lang);
            this.p_bipolar_filter_4.Controls.Add(this.btn_bipolar_filter_val_4);
            this.p_bipolar_filter_4.Location = new System.Drawing.Point(5, 3);
            this.p_bipolar_filter_4.Name = "p_bipolar_filter_4";
            this.p_bipolar_filter_4.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_4.TabIndex = 12;
            // 
            // lb_filter_ch5_a
            // 
            this.lb_filter_ch5_a.AutoSize = true;
            this.lb_filter_ch5_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch5_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch5_a.Name = "lb_filter_ch5_a";
            this.lb_filter_ch5_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch5_a.TabIndex = 14;
            this.lb_filter_ch5_a.Text = "滤波因子a：";
            // 
            // txt_bipolar_filter_val_4
            // 
            this.txt_bipolar_filter_val_4.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_4.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_4.MaxLength = 4;
            this.txt_bipolar_filter_val_4.Name = "txt_bipolar_filter_val_4";
            this.txt_bipolar_filter_val_4.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_4.TabIndex = 8;
            this.txt_bipolar_filter_val_4.Tag = "0";
            this.txt_bipolar_filter_val_4.Text = "0.01";
            this.txt_bipolar_filter_val_4.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_4.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            // 
            // lb_filter_ch5_lang
            // 
            this.lb_filter_ch5_lang.AutoSize = true;
            this.lb_filter_ch5_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch5_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch5_lang.Name = "lb_filter_ch5_lang";
            this.lb_filter_ch5_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_filter_ch5_lang.TabIndex = 11;
            this.lb_filter_ch5_lang.Text = "通道 5";
            // 
            // btn_bipolar_filter_val_4
            // 
            this.btn_bipolar_filter_val_4.AutoSize = true;
            this.btn_bipolar_filter_val_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_4.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_4.Location = new System.Drawing.Point(185, 6);
            this.btn_bipolar_filter_val_4.Name = "btn_bipolar_filter_val_4";
            this.btn_bipolar_filter_val_4.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_4.TabIndex = 13;
            this.btn_bipolar_filter_val_4.Tag = "4";
            this.btn_bipolar_filter_val_4.Text = "设置";
            this.btn_bipolar_filter_val_4.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_4.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_4.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);
            // 
            // p_bipolar_filter_7
            // 
            this.p_bipolar_filter_7.Controls.Add(this.lb_filter_ch8_a);
            this.p_bipolar_filter_7.Controls.Add(this.lb_filter_ch8_lang);
            this.p_bipolar_filter_7.Controls.Add(this.txt_bipolar_filter_val_7);
            this.p_bipolar_filter_7.Controls.Add(this.btn_bipolar_filter_val_7);
            this.p_bipolar_filter_7.Location = new System.Drawing.Point(5, 96);
            this.p_bipolar_filter_7.Name = "p_bipolar_filter_7";
            this.p_bipolar_filter_7.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_7.TabIndex = 12;
            // 
            // lb_filter_ch8_a
            // 
            this.lb_filter_ch8_a.AutoSize = true;
            this.lb_filter_ch8_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch8_a.Location = new System.Drawing.Point(48, 7);
            this.lb_filter_ch8_a.Name = "lb_filter_ch8_a";
            this.lb_filter_ch8_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch8_a.TabIndex = 14;
            this.lb_filter_ch8_a.Text = "滤波因子a：";
            // 
            // lb_filter_ch8_lang
            // 
            this.lb_filter_ch8_lang.AutoSize = true;
            this.lb_filter_ch8_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch8_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch8_lang.Name = "lb_filter_ch8_lang";
            this.lb_filter_ch8_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_filter_ch8_lang.TabIndex = 11;
            this.lb_filter_ch8_lang.Text = "通道 8";
            // 
            // txt_bipolar_filter_val_7
            // 
            this.txt_bipolar_filter_val_7.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_7.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_7.MaxLength = 4;
            this.txt_bipolar_filter_val_7.Name = "txt_bipolar_filter_val_7";
            this.txt_bipolar_filter_val_7.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_7.TabIndex = 8;
            this.txt_bipolar_filter_val_7.Tag = "3";
            this.txt_bipolar_filter_val_7.Text = "0.01";
            this.txt_bipolar_filter_val_7.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_7.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);

            this.btn_bipolar_filter_val_7.AutoSize = true;
            this.btn_bipolar_filter_val_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_7.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_7.Location = new System.Drawing.Point(185, 5);
            this.btn_bipolar_filter_val_7.Name = "btn_bipolar_filter_val_7";
            this.btn_bipolar_filter_val_7.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_7.TabIndex = 13;
            this.btn_bipolar_filter_val_7.Tag = "7";
            this.btn_bipolar_filter_val_7.Text = "设置";
            this.btn_bipolar_filter_val_7.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_7.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_7.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);
            // 
            // p_bipolar_filter_6
            // 
            this.p_bipolar_filter_6.Controls.Add(this.lb_filter_ch7_a);
            this.p_bipolar_filter_6.Controls.Add(this.txt_bipolar_filter_val_6);
            this.p_bipolar_filter_6.Controls.Add(this.lb_filter_ch7_lang);
            this.p_bipolar_filter_6.Controls.Add(this.btn_bipolar_filter_val_6);
            this.p_bipolar_filter_6.Location = new System.Drawing.Point(5, 65);
            this.p_bipolar_filter_6.Name = "p_bipolar_filter_6";
            this.p_bipolar_filter_6.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_6.TabIndex = 12;
            // 
            // lb_filter_ch7_a
            // 
            this.lb_filter_ch7_a.AutoSize = true;
            this.lb_filter_ch7_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch7_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch7_a.Name = "lb_filter_ch7_a";
            this.lb_filter_ch7_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch7_a.TabIndex = 14;
            this.lb_filter_ch7_a.Text = "滤波因子a：";
            // 
            // txt_bipolar_filter_val_6
            // 
            this.txt_bipolar_filter_val_6.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_6.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_6.MaxLength = 4;
            this.txt_bipolar_filter_val_6.Name = "txt_bipolar_filter_val_6";
            this.txt_bipolar_filter_val_6.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_6.TabIndex = 8;
            this.txt_bipolar_filter_val_6.Tag = "2";
            this.txt_bipolar_filter_val_6.Text = "0.01";
            this.txt_bipolar_filter_val_6.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_6.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            // 
            // lb_filter_ch7_lang
            // 
            this.lb_filter_ch7_lang.AutoSize = true;
            this.lb_filter_ch7_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch7_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch7_lang.Name = "lb_filter_ch7_lang";
            this.lb_filter_ch7_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_filter_ch7_lang.TabIndex = 11;
            this.lb_filter_ch7_lang.Text = "通道 7";
            // 
            // btn_bipolar_filter_val_6
            // 
            this.btn_bipolar_filter_val_6.AutoSize = true;
            this.btn_bipolar_filter_val_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_6.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_6.Location = new System.Drawing.Point(185, 6);
            this.btn_bipolar_filter_val_6.Name = "btn_bipolar_filter_val_6";
            this.btn_bipolar_filter_val_6.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_6.TabIndex = 13;
            this.btn_bipolar_filter_val_6.Tag = "6";
            this.btn_bipolar_filter_val_6.Text = "设置";
            this.btn_bipolar_filter_val_6.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_6.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_6.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);

            // 
            // p_bipolar_filter_5
            // 
            this.p_bipolar_filter_5.Controls.Add(this.lb_filter_ch6_a);
            this.p_bipolar_filter_5.Controls.Add(this.txt_bipolar_filter_val_5);
            this.p_bipolar_filter_5.Controls.Add(this.lb_filter_ch6_lang);
            this.p_bipolar_filter_5.Controls.Add(this.btn_bipolar_filter_val_5);
            this.p_bipolar_filter_5.Location = new System.Drawing.Point(5, 34);
            this.p_bipolar_filter_5.Name = "p_bipolar_filter_5";
            this.p_bipolar_filter_5.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_5.TabIndex = 12;
            // 
            // lb_filter_ch6_a
            // 
            this.lb_filter_ch6_a.AutoSize = true;
            this.lb_filter_ch6_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch6_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch6_a.Name = "lb_filter_ch6_a";
            this.lb_filter_ch6_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch6_a.TabIndex = 14;
            this.lb_filter_ch6_a.Text = "滤波因子a：";
            // 
            // txt_bipolar_filter_val_5
            // 
            this.txt_bipolar_filter_val_5.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_5.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_5.MaxLength = 4;
            this.txt_bipolar_filter_val_5.Name = "txt_bipolar_filter_val_5";
            this.txt_bipolar_filter_val_5.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_5.TabIndex = 8;
            this.txt_bipolar_filter_val_5.Tag = "1";
            this.txt_bipolar_filter_val_5.Text = "0.01";
            this.txt_bipolar_filter_val_5.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_5.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            // 
            // lb_filter_ch6_lang
            // 
            this.lb_filter_ch6_lang.AutoSize = true;
            this.lb_filter_ch6_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch6_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch6_lang.Name = "lb_filter_ch6_lang";
            this.lb_filter_ch6_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_filter_ch6_lang.TabIndex = 11;
            this.lb_filter_ch6_lang.Text = "通道 6";
            // 
            // btn_bipolar_filter_val_5
            // 
            this.btn_bipolar_filter_val_5.AutoSize = true;
            this.btn_bipolar_filter_val_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_5.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_5.Location = new System.Drawing.Point(185, 4);
            this.btn_bipolar_filter_val_5.Name = "btn_bipolar_filter_val_5";
            this.btn_bipolar_filter_val_5.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_5.TabIndex = 13;
            this.btn_bipolar_filter_val_5.Tag = "5";
            this.btn_bipolar_filter_val_5.Text = "设置";
            this.btn_bipolar_filter_val_5.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_5.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_5.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);



            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.p_bipolar_filter_0);
            this.panel2.Controls.Add(this.p_bipolar_filter_3);
            this.panel2.Controls.Add(this.p_bipolar_filter_2);
            this.panel2.Controls.Add(this.p_bipolar_filter_1);
            this.panel2.Location = new System.Drawing.Point(16, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(239, 130);
            this.panel2.TabIndex = 128;
            // 
            // p_bipolar_filter_0
            // 
            this.p_bipolar_filter_0.Controls.Add(this.lb_filter_ch1_a);
            this.p_bipolar_filter_0.Controls.Add(this.txt_bipolar_filter_val_0);
            this.p_bipolar_filter_0.Controls.Add(this.lb_filter_ch1_lang);
            this.p_bipolar_filter_0.Controls.Add(this.btn_bipolar_filter_val_0);
            this.p_bipolar_filter_0.Location = new System.Drawing.Point(5, 3);
            this.p_bipolar_filter_0.Name = "p_bipolar_filter_0";
            this.p_bipolar_filter_0.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_0.TabIndex = 12;
            // 
            // lb_filter_ch1_a
            // 
            this.lb_filter_ch1_a.AutoSize = true;
            this.lb_filter_ch1_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch1_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch1_a.Name = "lb_filter_ch1_a";
            this.lb_filter_ch1_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch1_a.TabIndex = 14;
            this.lb_filter_ch1_a.Text = "滤波因子a：";
            // 
            // txt_bipolar_filter_val_0
            // 
            this.txt_bipolar_filter_val_0.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_0.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_0.MaxLength = 4;
            this.txt_bipolar_filter_val_0.Name = "txt_bipolar_filter_val_0";
            this.txt_bipolar_filter_val_0.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_0.TabIndex = 8;
            this.txt_bipolar_filter_val_0.Tag = "0";
            this.txt_bipolar_filter_val_0.Text = "0.01";
            this.txt_bipolar_filter_val_0.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_0.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            // 
            // lb_filter_ch1_lang
            // 
            this.lb_filter_ch1_lang.AutoSize = true;
            this.lb_filter_ch1_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch1_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch1_lang.Name = "lb_filter_ch1_lang";
            this.lb_filter_ch1_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_filter_ch1_lang.TabIndex = 11;
            this.lb_filter_ch1_lang.Text = "通道 1";
            // 
            // btn_bipolar_filter_val_0
            // 
            this.btn_bipolar_filter_val_0.AutoSize = true;
            this.btn_bipolar_filter_val_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_0.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_0.Location = new System.Drawing.Point(185, 6);
            this.btn_bipolar_filter_val_0.Name = "btn_bipolar_filter_val_0";
            this.btn_bipolar_filter_val_0.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_0.TabIndex = 13;
            this.btn_bipolar_filter_val_0.Tag = "0";
            this.btn_bipolar_filter_val_0.Text = "设置";
            this.btn_bipolar_filter_val_0.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_0.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_0.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);

            // 
            // p_bipolar_filter_3
            // 
            this.p_bipolar_filter_3.Controls.Add(this.lb_filter_ch4_a);
            this.p_bipolar_filter_3.Controls.Add(this.lb_filter_ch4_lang);
            this.p_bipolar_filter_3.Controls.Add(this.txt_bipolar_filter_val_3);
            this.p_bipolar_filter_3.Controls.Add(this.btn_bipolar_filter_val_3);
            this.p_bipolar_filter_3.Location = new System.Drawing.Point(5, 96);
            this.p_bipolar_filter_3.Name = "p_bipolar_filter_3";
            this.p_bipolar_filter_3.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_3.TabIndex = 12;
            // 
            // lb_filter_ch4_a
            // 
            this.lb_filter_ch4_a.AutoSize = true;
            this.lb_filter_ch4_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch4_a.Location = new System.Drawing.Point(48, 7);
            this.lb_filter_ch4_a.Name = "lb_filter_ch4_a";
            this.lb_filter_ch4_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch4_a.TabIndex = 14;
            this.lb_filter_ch4_a.Text = "滤波因子a：";
            // 
            // lb_filter_ch4_lang
            // 
            this.lb_filter_ch4_lang.AutoSize = true;
            this.lb_filter_ch4_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch4_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch4_lang.Name = "lb_filter_ch4_lang";
            this.lb_filter_ch4_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_filter_ch4_lang.TabIndex = 11;
            this.lb_filter_ch4_lang.Text = "通道 4";
            // 
            // txt_bipolar_filter_val_3
            // 
            this.txt_bipolar_filter_val_3.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_3.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_3.MaxLength = 4;
            this.txt_bipolar_filter_val_3.Name = "txt_bipolar_filter_val_3";
            this.txt_bipolar_filter_val_3.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_3.TabIndex = 8;
            this.txt_bipolar_filter_val_3.Tag = "3";
            this.txt_bipolar_filter_val_3.Text = "0.01";
            this.txt_bipolar_filter_val_3.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_3.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);

            this.btn_bipolar_filter_val_3.AutoSize = true;
            this.btn_bipolar_filter_val_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_3.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_3.Location = new System.Drawing.Point(185, 5);
            this.btn_bipolar_filter_val_3.Name = "btn_bipolar_filter_val_3";
            this.btn_bipolar_filter_val_3.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_3.TabIndex = 13;
            this.btn_bipolar_filter_val_3.Tag = "3";
            this.btn_bipolar_filter_val_3.Text = "设置";
            this.btn_bipolar_filter_val_3.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_3.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_3.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);
            // 
            // p_bipolar_filter_2
            // 
            this.p_bipolar_filter_2.Controls.Add(this.lb_filter_ch3_a);
            this.p_bipolar_filter_2.Controls.Add(this.txt_bipolar_filter_val_2);
            this.p_bipolar_filter_2.Controls.Add(this.lb_filter_ch3_lang);
            this.p_bipolar_filter_2.Controls.Add(this.btn_bipolar_filter_val_2);
            this.p_bipolar_filter_2.Location = new System.Drawing.Point(5, 65);
            this.p_bipolar_filter_2.Name = "p_bipolar_filter_2";
            this.p_bipolar_filter_2.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_2.TabIndex = 12;
            // 
            // lb_filter_ch3_a
            // 
            this.lb_filter_ch3_a.AutoSize = true;
            this.lb_filter_ch3_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch3_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch3_a.Name = "lb_filter_ch3_a";
            this.lb_filter_ch3_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch3_a.TabIndex = 14;
            this.lb_filter_ch3_a.Text = "滤波因子a：";
            // 
            // txt_bipolar_filter_val_2
            // 
            this.txt_bipolar_filter_val_2.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_2.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_2.MaxLength = 4;
            this.txt_bipolar_filter_val_2.Name = "txt_bipolar_filter_val_2";
            this.txt_bipolar_filter_val_2.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_2.TabIndex = 8;
            this.txt_bipolar_filter_val_2.Tag = "2";
            this.txt_bipolar_filter_val_2.Text = "0.01";
            this.txt_bipolar_filter_val_2.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_2.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            // 
            // lb_filter_ch3_lang
            // 
            this.lb_filter_ch3_lang.AutoSize = true;
            this.lb_filter_ch3_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch3_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch3_lang.Name = "lb_filter_ch3_lang";
            this.lb_filter_ch3_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_filter_ch3_lang.TabIndex = 11;
            this.lb_filter_ch3_lang.Text = "通道 3";
            // 
            // btn_bipolar_filter_val_2
            // 
            this.btn_bipolar_filter_val_2.AutoSize = true;
            this.btn_bipolar_filter_val_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_2.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_2.Location = new System.Drawing.Point(185, 6);
            this.btn_bipolar_filter_val_2.Name = "btn_bipolar_filter_val_2";
            this.btn_bipolar_filter_val_2.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_2.TabIndex = 13;
            this.btn_bipolar_filter_val_2.Tag = "2";
            this.btn_bipolar_filter_val_2.Text = "设置";
            this.btn_bipolar_filter_val_2.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_2.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_2.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);

            // 
            // p_bipolar_filter_1
            // 
            this.p_bipolar_filter_1.Controls.Add(this.lb_filter_ch2_a);
            this.p_bipolar_filter_1.Controls.Add(this.txt_bipolar_filter_val_1);
            this.p_bipolar_filter_1.Controls.Add(this.lb_filter_ch2_lang);
            this.p_bipolar_filter_1.Controls.Add(this.btn_bipolar_filter_val_1);
            this.p_bipolar_filter_1.Location = new System.Drawing.Point(5, 34);
            this.p_bipolar_filter_1.Name = "p_bipolar_filter_1";
            this.p_bipolar_filter_1.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_1.TabIndex = 12;
            // 
            // lb_filter_ch2_a
            // 
            this.lb_filter_ch2_a.AutoSize = true;
            this.lb_filter_ch2_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch2_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch2_a.Name = "lb_filter_ch2_a";
            this.lb_filter_ch2_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch2_a.TabIndex = 14;
            this.lb_filter_ch2_a.Text = "滤波因子a：";
            // 
            // txt_bipolar_filter_val_1
            // 
            this.txt_bipolar_filter_val_1.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_1.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_1.MaxLength = 4;
            this.txt_bipolar_filter_val_1.Name = "txt_bipolar_filter_val_1";
            this.txt_bipolar_filter_val_1.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_1.TabIndex = 8;
            this.txt_bipolar_filter_val_1.Tag = "1";
            this.txt_bipolar_filter_val_1.Text = "0.01";
            this.txt_bipolar_filter_val_1.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_1.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            // 
            // lb_filter_ch2_lang
            // 
            this.lb_filter_ch2_lang.AutoSize = true;
            this.lb_filter_ch2_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch2_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch2_lang.Name = "lb_filter_ch2_lang";
            this.lb_filter_ch2_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_filter_ch2_lang.TabIndex = 11;
            this.lb_filter_ch2_lang.Text = "通道 2";
            // 
            // btn_bipolar_filter_val_1
            // 
            this.btn_bipolar_filter_val_1.AutoSize = true;
            this.btn_bipolar_filter_val_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_1.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_1.Location = new System.Drawing.Point(185, 4);
            this.btn_bipolar_filter_val_1.Name = "btn_bipolar_filter_val_1";
            this.btn_bipolar_filter_val_1.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_1.TabIndex = 13;
            this.btn_bipolar_filter_val_1.Tag = "1";
            this.btn_bipolar_filter_val_1.Text = "设置";
            this.btn_bipolar_filter_val_1.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_1.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_1.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);





            // 
            // p_temperature_second
            // 
            this.p_temperature_second.BackColor = System.Drawing.Color.White;
            this.p_temperature_second.BorderStyle = BorderStyle.FixedSingle;
            this.p_temperature_second.Controls.Add(this.cmb_getMethod);
            this.p_temperature_second.Controls.Add(this.btn_save_rec_lang);
            this.p_temperature_second.Controls.Add(this.lb_delay_unit);
            this.p_temperature_second.Controls.Add(this.txt_auto_read_proqty_time);
            this.p_temperature_second.Controls.Add(this.lb_get_type_lang);
            this.p_temperature_second.Controls.Add(this.lb_delay_lang);
            this.p_temperature_second.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_temperature_second.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.p_temperature_second.Location = new System.Drawing.Point(1223, 387);
            this.p_temperature_second.Name = "p_temperature_second";
            this.p_temperature_second.Size = new System.Drawing.Size(180, 131);
            this.p_temperature_second.TabIndex = 12;
            // 
            // cmb_getMethod
            // 
            this.cmb_getMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_getMethod.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmb_getMethod.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_getMethod.FormattingEnabled = true;
            this.cmb_getMethod.Items.AddRange(new object[]
            {
                "16位整型",
                "浮点型",
                "32位整型",
            });
            this.cmb_getMethod.Location = new System.Drawing.Point(64, 11);
            this.cmb_getMethod.Name = "cmb_getMethod";
            this.cmb_getMethod.Size = new System.Drawing.Size(109, 25);
            this.cmb_getMethod.TabIndex = 12;
            this.cmb_getMethod.SelectionChangeCommitted += new System.EventHandler(this.cmb_getMethod_SelectionChangeCommitted);
            this.cmb_getMethod.Click += new EventHandler(this.cmb_getMethod_Click);

            // 
            // btn_save_rec_lang
            // 
            this.btn_save_rec_lang.Location = new System.Drawing.Point(45, 78);
            this.btn_save_rec_lang.Name = "btn_save_rec_lang";
            this.btn_save_rec_lang.Size = new System.Drawing.Size(88, 37);
            this.btn_save_rec_lang.TabIndex = 8;
            this.btn_save_rec_lang.Text = "图表分析";
            this.btn_save_rec_lang.UseVisualStyleBackColor = true;
            this.btn_save_rec_lang.Click += new System.EventHandler(this.btn_save_rec_Click);
            // 
            // lb_delay_unit
            // 
            this.lb_delay_unit.AutoSize = true;
            this.lb_delay_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_delay_unit.Location = new System.Drawing.Point(130, 47);
            this.lb_delay_unit.Name = "lb_delay_unit";
            this.lb_delay_unit.Size = new System.Drawing.Size(25, 17);
            this.lb_delay_unit.TabIndex = 10;
            this.lb_delay_unit.Text = "ms";
            // 
            // txt_auto_read_proqty_time
            // 
            this.txt_auto_read_proqty_time.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_auto_read_proqty_time.Location = new System.Drawing.Point(64, 44);
            this.txt_auto_read_proqty_time.MaxLength = 9;
            this.txt_auto_read_proqty_time.Name = "txt_auto_read_proqty_time";
            this.txt_auto_read_proqty_time.Size = new System.Drawing.Size(63, 23);
            this.txt_auto_read_proqty_time.TabIndex = 9;
            this.txt_auto_read_proqty_time.Text = "200";
            this.txt_auto_read_proqty_time.KeyUp +=
                new System.Windows.Forms.KeyEventHandler(this.txt_auto_read_proqty_time_KeyUp);
            this.txt_auto_read_proqty_time.Layout +=
                new System.Windows.Forms.LayoutEventHandler(this.txt_auto_read_proqty_time_Layout);
            // 
            // lb_get_type_lang
            // 
            this.lb_get_type_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_get_type_lang.Location = new System.Drawing.Point(0, 15);
            this.lb_get_type_lang.Name = "lb_get_type_lang";
            this.lb_get_type_lang.Size = new System.Drawing.Size(68, 17);
            this.lb_get_type_lang.TabIndex = 11;
            this.lb_get_type_lang.Text = "采集方式：";
            this.lb_get_type_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_delay_lang
            // 
            this.lb_delay_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_delay_lang.Location = new System.Drawing.Point(0, 48);
            this.lb_delay_lang.Name = "lb_delay_lang";
            this.lb_delay_lang.Size = new System.Drawing.Size(68, 17);
            this.lb_delay_lang.TabIndex = 11;
            this.lb_delay_lang.Text = "命令延时：";
            this.lb_delay_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;







            // 
            // p_param_set
            // 
            this.p_param_set.BackColor = Color.White;
            this.p_param_set.Controls.Add(this.btn_get_ctr_lang);
            this.p_param_set.Controls.Add(this.btn_ai_get_hz_lang);
            this.p_param_set.Controls.Add(this.gb_set_param_uart_lang);
            this.p_param_set.Controls.Add(this.gb_mode2);
            this.p_param_set.Controls.Add(this.gb_auto_param_set_lang);
            this.p_param_set.Controls.Add(this.update_baudrate_btn_lang);
            this.p_param_set.Controls.Add(this.btn_reset_lang);
            this.p_param_set.Controls.Add(this.btn_factory_lang);
            this.p_param_set.Controls.Add(this.p_can_set);
            this.p_param_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.p_param_set.Location = new System.Drawing.Point(5, 20);
            this.p_param_set.Name = "p_param_set";
            this.p_param_set.Size = new System.Drawing.Size(1171, 172);
            this.p_param_set.TabIndex = 126;
            // 
            // btn_get_ctr_lang
            // 
            this.btn_get_ctr_lang.Cursor = Cursors.Hand;
            this.btn_get_ctr_lang.Location = new System.Drawing.Point(1069, 45);
            this.btn_get_ctr_lang.Name = "btn_get_ctr_lang";
            this.btn_get_ctr_lang.Size = new System.Drawing.Size(95, 28);
            this.btn_get_ctr_lang.TabIndex = 160;
            this.btn_get_ctr_lang.Text = "采集极性控制";
            this.btn_get_ctr_lang.UseVisualStyleBackColor = true;
            this.btn_get_ctr_lang.Click += new System.EventHandler(this.btn_get_ctr_Click);
            // 
            // btn_ai_get_hz_lang
            // 
            this.btn_ai_get_hz_lang.Cursor = Cursors.Hand;
            this.btn_ai_get_hz_lang.Location = new System.Drawing.Point(1069, 14);
            this.btn_ai_get_hz_lang.Name = "btn_ai_get_hz_lang";
            this.btn_ai_get_hz_lang.Size = new System.Drawing.Size(95, 28);
            this.btn_ai_get_hz_lang.TabIndex = 160;
            this.btn_ai_get_hz_lang.Text = "采集速率";
            this.btn_ai_get_hz_lang.UseVisualStyleBackColor = true;
            this.btn_ai_get_hz_lang.Click += new System.EventHandler(this.btn_ai_get_hz_Click);
            // 
            // gb_set_param_uart_lang
            // 
            this.gb_set_param_uart_lang.BackColor = System.Drawing.Color.White;
            this.gb_set_param_uart_lang.Controls.Add(this.tx_slave_set);
            this.gb_set_param_uart_lang.Controls.Add(this.cm_p_set);
            this.gb_set_param_uart_lang.Controls.Add(this.cm_databit_set);
            this.gb_set_param_uart_lang.Controls.Add(this.cm_stopbit_set);
            this.gb_set_param_uart_lang.Controls.Add(this.com_baudrate_set);
            this.gb_set_param_uart_lang.Controls.Add(this.lb_baud_set_lang);
            this.gb_set_param_uart_lang.Controls.Add(this.lb_stopbits_set_lang);
            this.gb_set_param_uart_lang.Controls.Add(this.lb_databits_set_lang);
            this.gb_set_param_uart_lang.Controls.Add(this.lb_parrity_set_lang);
            this.gb_set_param_uart_lang.Controls.Add(this.lb_addr_set_lang);
            this.gb_set_param_uart_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_set_param_uart_lang.Location = new System.Drawing.Point(9, 3);
            this.gb_set_param_uart_lang.Name = "gb_set_param_uart_lang";
            this.gb_set_param_uart_lang.Size = new System.Drawing.Size(152, 167);
            this.gb_set_param_uart_lang.TabIndex = 158;
            this.gb_set_param_uart_lang.TabStop = false;
            this.gb_set_param_uart_lang.Text = "串口设置";
            // 
            // tx_slave_set
            // 
            this.tx_slave_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tx_slave_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tx_slave_set.Location = new System.Drawing.Point(68, 137);
            this.tx_slave_set.MaxLength = 3;
            this.tx_slave_set.Name = "tx_slave_set";
            this.tx_slave_set.Size = new System.Drawing.Size(80, 23);
            this.tx_slave_set.TabIndex = 117;
            this.tx_slave_set.Text = "1";
            this.tx_slave_set.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.tx_slave_set_KeyPress);
            // 
            // cm_p_set
            // 
            this.cm_p_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cm_p_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_p_set.FormattingEnabled = true;
            this.cm_p_set.Items.AddRange(new object[]
            {
                "NONE",
                "ODD",
                "EVEN",
            });
            this.cm_p_set.Location = new System.Drawing.Point(68, 77);
            this.cm_p_set.Name = "cm_p_set";
            this.cm_p_set.Size = new System.Drawing.Size(80, 25);
            this.cm_p_set.TabIndex = 121;
            this.cm_p_set.Text = "NONE";
            this.cm_p_set.Click +=
                new System.EventHandler(this.cm_p_set_Click);
            this.cm_p_set.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.cm_p_set_KeyPress);

            // 
            // cm_databit_set
            // 
            this.cm_databit_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cm_databit_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_databit_set.FormattingEnabled = true;
            this.cm_databit_set.Items.AddRange(new object[]
            {
                "7",
                "8",
            });
            this.cm_databit_set.Location = new System.Drawing.Point(68, 47);
            this.cm_databit_set.Name = "cm_databit_set";
            this.cm_databit_set.Size = new System.Drawing.Size(80, 25);
            this.cm_databit_set.TabIndex = 123;
            this.cm_databit_set.Text = "8";
            this.cm_databit_set.Click +=
                new System.EventHandler(this.cm_databit_set_Click);
            this.cm_databit_set.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.cm_databit_set_KeyPress);

            // 
            // cm_stopbit_set
            // 
            this.cm_stopbit_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cm_stopbit_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_stopbit_set.FormattingEnabled = true;
            this.cm_stopbit_set.Items.AddRange(new object[]
            {
                "1",
                "1.5",
                "2",
            });
            this.cm_stopbit_set.Location = new System.Drawing.Point(68, 107);
            this.cm_stopbit_set.Name = "cm_stopbit_set";
            this.cm_stopbit_set.Size = new System.Drawing.Size(80, 25);
            this.cm_stopbit_set.TabIndex = 125;
            this.cm_stopbit_set.Text = "1";
            this.cm_stopbit_set.Click += new System.EventHandler(this.cm_stopbit_set_Click);
            
            this.cm_stopbit_set.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.cm_stopbit_set_KeyPress);

            // 
            // com_baudrate_set
            // 
            this.com_baudrate_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.com_baudrate_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_baudrate_set.FormattingEnabled = true;
            this.com_baudrate_set.Location = new System.Drawing.Point(68, 17);
            this.com_baudrate_set.Name = "com_baudrate_set";
            this.com_baudrate_set.Size = new System.Drawing.Size(80, 25);
            this.com_baudrate_set.TabIndex = 5;
            this.com_baudrate_set.Click += new System.EventHandler(this.com_baudrate_set_Click);            
                this.com_baudrate_set.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.com_baudrate_set_KeyPress);
            // 
            // lb_baud_set_lang
            // 
            this.lb_baud_set_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_baud_set_lang.Location = new System.Drawing.Point(1, 21);
            this.lb_baud_set_lang.Name = "lb_baud_set_lang";
            this.lb_baud_set_lang.Size = new System.Drawing.Size(68, 17);
            this.lb_baud_set_lang.TabIndex = 127;
            this.lb_baud_set_lang.Text = "波特率：";
            this.lb_baud_set_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_stopbits_set_lang
            // 
            this.lb_stopbits_set_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_stopbits_set_lang.Location = new System.Drawing.Point(1, 111);
            this.lb_stopbits_set_lang.Name = "lb_stopbits_set_lang";
            this.lb_stopbits_set_lang.Size = new System.Drawing.Size(68, 17);
            this.lb_stopbits_set_lang.TabIndex = 122;
            this.lb_stopbits_set_lang.Text = "停止位：";
            this.lb_stopbits_set_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_databits_set_lang
            // 
            this.lb_databits_set_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_databits_set_lang.Location = new System.Drawing.Point(1, 51);
            this.lb_databits_set_lang.Name = "lb_databits_set_lang";
            this.lb_databits_set_lang.Size = new System.Drawing.Size(68, 17);
            this.lb_databits_set_lang.TabIndex = 124;
            this.lb_databits_set_lang.Text = "数据位：";
            this.lb_databits_set_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_parrity_set_lang
            // 
            this.lb_parrity_set_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_parrity_set_lang.Location = new System.Drawing.Point(1, 81);
            this.lb_parrity_set_lang.Name = "lb_parrity_set_lang";
            this.lb_parrity_set_lang.Size = new System.Drawing.Size(68, 17);
            this.lb_parrity_set_lang.TabIndex = 120;
            this.lb_parrity_set_lang.Text = "校验位：";
            this.lb_parrity_set_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_addr_set_lang
            // 
            this.lb_addr_set_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_addr_set_lang.Location = new System.Drawing.Point(2, 141);
            this.lb_addr_set_lang.Name = "lb_addr_set_lang";
            this.lb_addr_set_lang.Size = new System.Drawing.Size(68, 17);
            this.lb_addr_set_lang.TabIndex = 116;
            this.lb_addr_set_lang.Text = "设备地址：";
            this.lb_addr_set_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_addr_set_lang.Click += new System.EventHandler(this.lb_addr_set_lang_Click);
            // 
            // gb_mode2
            // 
            this.gb_mode2.Controls.Add(this.lb_20_ma_min_val_set_about);
            this.gb_mode2.Controls.Add(this.lb_filter_set_about_lang);
            this.gb_mode2.Controls.Add(this.label123);
            this.gb_mode2.Controls.Add(this.lb_filter_set_about_);
            this.gb_mode2.Controls.Add(this.btn_bipolar_param_set_lang);
            this.gb_mode2.Controls.Add(this.p_out_min_val);
            this.gb_mode2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold);
            this.gb_mode2.Location = new System.Drawing.Point(983, 3);
            this.gb_mode2.Name = "gb_mode2";
            this.gb_mode2.Size = new System.Drawing.Size(83, 167);
            this.gb_mode2.TabIndex = 159;
            this.gb_mode2.TabStop = false;

            this.lb_20_ma_min_val_set_about.BorderStyle = BorderStyle.FixedSingle;
            this.lb_20_ma_min_val_set_about.Cursor = Cursors.Hand;
            this.lb_20_ma_min_val_set_about.Font = new System.Drawing.Font("微软雅黑", 5.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_20_ma_min_val_set_about.Location = new System.Drawing.Point(1, 161);
            this.lb_20_ma_min_val_set_about.Margin = new System.Windows.Forms.Padding(0);
            this.lb_20_ma_min_val_set_about.Name = "lb_20_ma_min_val_set_about";
            this.lb_20_ma_min_val_set_about.Size = new System.Drawing.Size(81, 18);
            this.lb_20_ma_min_val_set_about.TabIndex = 2;
            this.lb_20_ma_min_val_set_about.Text = "设置20mA输出最小值.";
            this.lb_20_ma_min_val_set_about.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_20_ma_min_val_set_about.Visible = false;
            this.lb_20_ma_min_val_set_about.MouseEnter += new System.EventHandler(this.lb_filter_set_about_MouseEnter);
            this.lb_20_ma_min_val_set_about.MouseLeave += new System.EventHandler(this.lb_filter_set_about_MouseLeave);

            this.lb_filter_set_about_lang.BorderStyle = BorderStyle.FixedSingle;
            this.lb_filter_set_about_lang.Cursor = Cursors.Hand;
            this.lb_filter_set_about_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_set_about_lang.Location = new System.Drawing.Point(2, 59);
            this.lb_filter_set_about_lang.Margin = new System.Windows.Forms.Padding(0);
            this.lb_filter_set_about_lang.Name = "lb_filter_set_about_lang";
            this.lb_filter_set_about_lang.Size = new System.Drawing.Size(38, 18);
            this.lb_filter_set_about_lang.TabIndex = 2;
            this.lb_filter_set_about_lang.Text = "帮助";
            this.lb_filter_set_about_lang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_filter_set_about_lang.Visible = false;
            this.lb_filter_set_about_lang.MouseEnter += new System.EventHandler(this.lb_filter_set_about_MouseEnter);
            this.lb_filter_set_about_lang.MouseLeave += new System.EventHandler(this.lb_filter_set_about_MouseLeave);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label123.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label123.Location = new System.Drawing.Point(34, 130);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(18, 21);
            this.label123.TabIndex = 1;
            label123.Text = "?";
            this.label123.MouseEnter += new System.EventHandler(this.label123_MouseEnter);
            this.label123.MouseLeave += new System.EventHandler(this.label123_MouseLeave);
            // 
            // lb_filter_set_about_
            // 
            this.lb_filter_set_about_.AutoSize = true;
            this.lb_filter_set_about_.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }
    }
}
