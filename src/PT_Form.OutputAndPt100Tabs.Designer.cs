using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Xml.XPath;
using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;
using System.Resources;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        #region  InitializeComponent
        private void InitializeComponentPart3()
        {
            this.txt_angly_out_15.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_15.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_15.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_15.Name = "txt_angly_out_15";
            this.txt_angly_out_15.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_15.TabIndex = 8;
            this.txt_angly_out_15.Tag = "15";
            this.txt_angly_out_15.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_15.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl16_lang
            //
            this.lb_out_chl16_lang.AutoSize = true;
            this.lb_out_chl16_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl16_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl16_lang.Name = "lb_out_chl16_lang";
            this.lb_out_chl16_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_out_chl16_lang.TabIndex = 11;
            this.lb_out_chl16_lang.Text = "通道 16";

            //
            // cmb_out_mode_sel_16
            //
            this.cmb_out_mode_sel_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_16.FormattingEnabled = true;
            this.cmb_out_mode_sel_16.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_16.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_16.Name = "cmb_out_mode_sel_16";
            this.cmb_out_mode_sel_16.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_16.TabIndex = 5;
            this.cmb_out_mode_sel_16.Tag = "15";
            this.cmb_out_mode_sel_16.Text = "电压";
            this.cmb_out_mode_sel_16.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_16.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_16.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_15
            //
            this.lb_out_mode_sel_set_15.AutoSize = true;
            this.lb_out_mode_sel_set_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_15.Location = new System.Drawing.Point(250, 9);
            this.lb_out_mode_sel_set_15.Name = "lb_out_mode_sel_set_15";
            this.lb_out_mode_sel_set_15.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_15.TabIndex = 13;
            this.lb_out_mode_sel_set_15.Tag = "15";
            this.lb_out_mode_sel_set_15.Text = "设置";
            this.lb_out_mode_sel_set_15.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_15.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_15.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_out_show_14
            //
            this.p_out_show_14.Controls.Add(this.txt_angly_out_14);
            this.p_out_show_14.Controls.Add(this.lb_out_chl15_lang);
            this.p_out_show_14.Controls.Add(this.cmb_out_mode_sel_15);
            this.p_out_show_14.Controls.Add(this.lb_out_mode_sel_set_14);
            this.p_out_show_14.Location = new System.Drawing.Point(5, 65);
            this.p_out_show_14.Name = "p_out_show_14";
            this.p_out_show_14.Size = new System.Drawing.Size(283, 30);
            this.p_out_show_14.TabIndex = 12;
            //
            // txt_angly_out_14
            //
            this.txt_angly_out_14.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_14.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_14.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_14.Name = "txt_angly_out_14";
            this.txt_angly_out_14.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_14.TabIndex = 8;
            this.txt_angly_out_14.Tag = "14";
            this.txt_angly_out_14.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_14.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl15_lang
            //
            this.lb_out_chl15_lang.AutoSize = true;
            this.lb_out_chl15_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl15_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl15_lang.Name = "lb_out_chl15_lang";
            this.lb_out_chl15_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_out_chl15_lang.TabIndex = 11;
            this.lb_out_chl15_lang.Text = "通道 15";

            //
            // cmb_out_mode_sel_15
            //
            this.cmb_out_mode_sel_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_15.FormattingEnabled = true;
            this.cmb_out_mode_sel_15.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_15.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_15.Name = "cmb_out_mode_sel_15";
            this.cmb_out_mode_sel_15.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_15.TabIndex = 5;
            this.cmb_out_mode_sel_15.Tag = "14";
            this.cmb_out_mode_sel_15.Text = "电压";
            this.cmb_out_mode_sel_15.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_15.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_15.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_14
            //
            this.lb_out_mode_sel_set_14.AutoSize = true;
            this.lb_out_mode_sel_set_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_14.Location = new System.Drawing.Point(250, 8);
            this.lb_out_mode_sel_set_14.Name = "lb_out_mode_sel_set_14";
            this.lb_out_mode_sel_set_14.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_14.TabIndex = 13;
            this.lb_out_mode_sel_set_14.Tag = "14";
            this.lb_out_mode_sel_set_14.Text = "设置";
            this.lb_out_mode_sel_set_14.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_14.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_14.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_out_show_13
            //
            this.p_out_show_13.Controls.Add(this.txt_angly_out_13);
            this.p_out_show_13.Controls.Add(this.lb_out_chl14_lang);
            this.p_out_show_13.Controls.Add(this.cmb_out_mode_sel_14);
            this.p_out_show_13.Controls.Add(this.lb_out_mode_sel_set_13);
            this.p_out_show_13.Location = new System.Drawing.Point(5, 34);
            this.p_out_show_13.Name = "p_out_show_13";
            this.p_out_show_13.Size = new System.Drawing.Size(283, 30);
            this.p_out_show_13.TabIndex = 12;

            //
            // txt_angly_out_13
            //
            this.txt_angly_out_13.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_13.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_13.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_13.Name = "txt_angly_out_13";
            this.txt_angly_out_13.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_13.TabIndex = 8;
            this.txt_angly_out_13.Tag = "13";
            this.txt_angly_out_13.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_13.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl14_lang
            //
            this.lb_out_chl14_lang.AutoSize = true;
            this.lb_out_chl14_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl14_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl14_lang.Name = "lb_out_chl14_lang";
            this.lb_out_chl14_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_out_chl14_lang.TabIndex = 11;
            this.lb_out_chl14_lang.Text = "通道 14";

            //
            // cmb_out_mode_sel_14
            //
            this.cmb_out_mode_sel_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_14.FormattingEnabled = true;
            this.cmb_out_mode_sel_14.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_14.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_14.Name = "cmb_out_mode_sel_14";
            this.cmb_out_mode_sel_14.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_14.TabIndex = 5;
            this.cmb_out_mode_sel_14.Tag = "13";
            this.cmb_out_mode_sel_14.Text = "电压";
            this.cmb_out_mode_sel_14.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_14.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_14.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_13
            //
            this.lb_out_mode_sel_set_13.AutoSize = true;
            this.lb_out_mode_sel_set_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_13.Location = new System.Drawing.Point(250, 8);
            this.lb_out_mode_sel_set_13.Name = "lb_out_mode_sel_set_13";
            this.lb_out_mode_sel_set_13.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_13.TabIndex = 13;
            this.lb_out_mode_sel_set_13.Tag = "13";
            this.lb_out_mode_sel_set_13.Text = "设置";
            this.lb_out_mode_sel_set_13.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_13.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_13.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_out_show_12
            //
            this.p_out_show_12.Controls.Add(this.txt_angly_out_12);
            this.p_out_show_12.Controls.Add(this.lb_out_chl13_lang);
            this.p_out_show_12.Controls.Add(this.cmb_out_mode_sel_13);
            this.p_out_show_12.Controls.Add(this.lb_out_mode_sel_set_12);
            this.p_out_show_12.Location = new System.Drawing.Point(5, 3);
            this.p_out_show_12.Name = "p_out_show_12";
            this.p_out_show_12.Size = new System.Drawing.Size(283, 30);
            this.p_out_show_12.TabIndex = 12;
            this.p_out_show_12.Tag = "0";
            //
            // txt_angly_out_12
            //
            this.txt_angly_out_12.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_12.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_12.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_12.Name = "txt_angly_out_12";
            this.txt_angly_out_12.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_12.TabIndex = 8;
            this.txt_angly_out_12.Tag = "12";
            this.txt_angly_out_12.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_12.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl13_lang
            //
            this.lb_out_chl13_lang.AutoSize = true;
            this.lb_out_chl13_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl13_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl13_lang.Name = "lb_out_chl13_lang";
            this.lb_out_chl13_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_out_chl13_lang.TabIndex = 11;
            this.lb_out_chl13_lang.Text = "通道 13";

            //
            // cmb_out_mode_sel_13
            //
            this.cmb_out_mode_sel_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_13.FormattingEnabled = true;
            this.cmb_out_mode_sel_13.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_13.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_13.Name = "cmb_out_mode_sel_13";
            this.cmb_out_mode_sel_13.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_13.TabIndex = 5;
            this.cmb_out_mode_sel_13.Tag = "12";
            this.cmb_out_mode_sel_13.Text = "电压";
            this.cmb_out_mode_sel_13.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_13.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_13.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_12
            //
            this.lb_out_mode_sel_set_12.AutoSize = true;
            this.lb_out_mode_sel_set_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_12.Location = new System.Drawing.Point(250, 7);
            this.lb_out_mode_sel_set_12.Name = "lb_out_mode_sel_set_12";
            this.lb_out_mode_sel_set_12.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_12.TabIndex = 13;
            this.lb_out_mode_sel_set_12.Tag = "12";
            this.lb_out_mode_sel_set_12.Text = "设置";
            this.lb_out_mode_sel_set_12.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_12.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_12.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_angly_out_2
            //
            this.p_angly_out_2.Controls.Add(this.p_out_show_11);
            this.p_angly_out_2.Controls.Add(this.p_out_show_10);
            this.p_angly_out_2.Controls.Add(this.p_out_show_9);
            this.p_angly_out_2.Controls.Add(this.p_out_show_8);
            this.p_angly_out_2.Location = new System.Drawing.Point(589, 3);
            this.p_angly_out_2.Name = "p_angly_out_2";
            this.p_angly_out_2.Size = new System.Drawing.Size(289, 130);
            this.p_angly_out_2.TabIndex = 127;
            //
            // p_out_show_11
            //
            this.p_out_show_11.Controls.Add(this.txt_angly_out_11);
            this.p_out_show_11.Controls.Add(this.lb_out_chl12_lang);
            this.p_out_show_11.Controls.Add(this.cmb_out_mode_sel_12);
            this.p_out_show_11.Controls.Add(this.lb_out_mode_sel_set_11);
            this.p_out_show_11.Location = new System.Drawing.Point(5, 96);
            this.p_out_show_11.Name = "p_out_show_11";
            this.p_out_show_11.Size = new System.Drawing.Size(281, 30);
            this.p_out_show_11.TabIndex = 12;
            //
            // txt_angly_out_11
            //
            this.txt_angly_out_11.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_11.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_11.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_11.Name = "txt_angly_out_11";
            this.txt_angly_out_11.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_11.TabIndex = 8;
            this.txt_angly_out_11.Tag = "11";
            this.txt_angly_out_11.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_11.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl12_lang
            //
            this.lb_out_chl12_lang.AutoSize = true;
            this.lb_out_chl12_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl12_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl12_lang.Name = "lb_out_chl12_lang";
            this.lb_out_chl12_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_out_chl12_lang.TabIndex = 11;
            this.lb_out_chl12_lang.Text = "通道 12";

            //
            // cmb_out_mode_sel_12
            //
            this.cmb_out_mode_sel_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_12.FormattingEnabled = true;
            this.cmb_out_mode_sel_12.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_12.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_12.Name = "cmb_out_mode_sel_12";
            this.cmb_out_mode_sel_12.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_12.TabIndex = 5;
            this.cmb_out_mode_sel_12.Tag = "11";
            this.cmb_out_mode_sel_12.Text = "电压";
            this.cmb_out_mode_sel_12.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_12.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_12.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_11
            //
            this.lb_out_mode_sel_set_11.AutoSize = true;
            this.lb_out_mode_sel_set_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_11.Location = new System.Drawing.Point(250, 9);
            this.lb_out_mode_sel_set_11.Name = "lb_out_mode_sel_set_11";
            this.lb_out_mode_sel_set_11.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_11.TabIndex = 13;
            this.lb_out_mode_sel_set_11.Tag = "11";
            this.lb_out_mode_sel_set_11.Text = "设置";
            this.lb_out_mode_sel_set_11.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_11.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_11.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_out_show_10
            //
            this.p_out_show_10.Controls.Add(this.txt_angly_out_10);
            this.p_out_show_10.Controls.Add(this.lb_out_chl11_lang);
            this.p_out_show_10.Controls.Add(this.cmb_out_mode_sel_11);
            this.p_out_show_10.Controls.Add(this.lb_out_mode_sel_set_10);
            this.p_out_show_10.Location = new System.Drawing.Point(5, 65);
            this.p_out_show_10.Name = "p_out_show_10";
            this.p_out_show_10.Size = new System.Drawing.Size(281, 30);
            this.p_out_show_10.TabIndex = 12;
            //
            // txt_angly_out_10
            //
            this.txt_angly_out_10.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_10.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_10.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_10.Name = "txt_angly_out_10";
            this.txt_angly_out_10.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_10.TabIndex = 8;
            this.txt_angly_out_10.Tag = "10";
            this.txt_angly_out_10.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_10.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl11_lang
            //
            this.lb_out_chl11_lang.AutoSize = true;
            this.lb_out_chl11_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl11_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl11_lang.Name = "lb_out_chl11_lang";
            this.lb_out_chl11_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_out_chl11_lang.TabIndex = 11;
            this.lb_out_chl11_lang.Text = "通道 11";

            //
            // cmb_out_mode_sel_11
            //
            this.cmb_out_mode_sel_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_11.FormattingEnabled = true;
            this.cmb_out_mode_sel_11.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_11.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_11.Name = "cmb_out_mode_sel_11";
            this.cmb_out_mode_sel_11.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_11.TabIndex = 5;
            this.cmb_out_mode_sel_11.Tag = "10";
            this.cmb_out_mode_sel_11.Text = "电压";
            this.cmb_out_mode_sel_11.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_11.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_11.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_10
            //
            this.lb_out_mode_sel_set_10.AutoSize = true;
            this.lb_out_mode_sel_set_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_10.Location = new System.Drawing.Point(250, 8);
            this.lb_out_mode_sel_set_10.Name = "lb_out_mode_sel_set_10";
            this.lb_out_mode_sel_set_10.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_10.TabIndex = 13;
            this.lb_out_mode_sel_set_10.Tag = "10";
            this.lb_out_mode_sel_set_10.Text = "设置";
            this.lb_out_mode_sel_set_10.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_10.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_10.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_out_show_9
            //
            this.p_out_show_9.Controls.Add(this.txt_angly_out_9);
            this.p_out_show_9.Controls.Add(this.lb_out_chl10_lang);
            this.p_out_show_9.Controls.Add(this.cmb_out_mode_sel_10);
            this.p_out_show_9.Controls.Add(this.lb_out_mode_sel_set_9);
            this.p_out_show_9.Location = new System.Drawing.Point(5, 34);
            this.p_out_show_9.Name = "p_out_show_9";
            this.p_out_show_9.Size = new System.Drawing.Size(281, 30);
            this.p_out_show_9.TabIndex = 12;
            //
            // txt_angly_out_9
            //
            this.txt_angly_out_9.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_9.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_9.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_9.Name = "txt_angly_out_9";
            this.txt_angly_out_9.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_9.TabIndex = 8;
            this.txt_angly_out_9.Tag = "9";
            this.txt_angly_out_9.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_9.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl10_lang
            //
            this.lb_out_chl10_lang.AutoSize = true;
            this.lb_out_chl10_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl10_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl10_lang.Name = "lb_out_chl10_lang";
            this.lb_out_chl10_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_out_chl10_lang.TabIndex = 11;
            this.lb_out_chl10_lang.Text = "通道 10";

            //
            // cmb_out_mode_sel_10
            //
            this.cmb_out_mode_sel_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_10.FormattingEnabled = true;
            this.cmb_out_mode_sel_10.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_10.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_10.Name = "cmb_out_mode_sel_10";
            this.cmb_out_mode_sel_10.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_10.TabIndex = 5;
            this.cmb_out_mode_sel_10.Tag = "9";
            this.cmb_out_mode_sel_10.Text = "电压";
            this.cmb_out_mode_sel_10.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_10.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_10.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_9
            //
            this.lb_out_mode_sel_set_9.AutoSize = true;
            this.lb_out_mode_sel_set_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_9.Location = new System.Drawing.Point(250, 9);
            this.lb_out_mode_sel_set_9.Name = "lb_out_mode_sel_set_9";
            this.lb_out_mode_sel_set_9.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_9.TabIndex = 13;
            this.lb_out_mode_sel_set_9.Tag = "9";
            this.lb_out_mode_sel_set_9.Text = "设置";
            this.lb_out_mode_sel_set_9.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_9.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_9.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_out_show_8
            //
            this.p_out_show_8.Controls.Add(this.txt_angly_out_8);
            this.p_out_show_8.Controls.Add(this.lb_out_chl9_lang);
            this.p_out_show_8.Controls.Add(this.cmb_out_mode_sel_9);
            this.p_out_show_8.Controls.Add(this.lb_out_mode_sel_set_8);
            this.p_out_show_8.Location = new System.Drawing.Point(5, 3);
            this.p_out_show_8.Name = "p_out_show_8";
            this.p_out_show_8.Size = new System.Drawing.Size(281, 30);
            this.p_out_show_8.TabIndex = 12;
            //
            // txt_angly_out_8
            //
            this.txt_angly_out_8.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_8.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_8.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_8.Name = "txt_angly_out_8";
            this.txt_angly_out_8.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_8.TabIndex = 8;
            this.txt_angly_out_8.Tag = "8";
            this.txt_angly_out_8.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_8.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl9_lang
            //
            this.lb_out_chl9_lang.AutoSize = true;
            this.lb_out_chl9_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl9_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl9_lang.Name = "lb_out_chl9_lang";
            this.lb_out_chl9_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_out_chl9_lang.TabIndex = 11;
            this.lb_out_chl9_lang.Text = "通道 9";

            //
            // cmb_out_mode_sel_9
            //
            this.cmb_out_mode_sel_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_9.FormattingEnabled = true;
            this.cmb_out_mode_sel_9.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_9.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_9.Name = "cmb_out_mode_sel_9";
            this.cmb_out_mode_sel_9.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_9.TabIndex = 5;
            this.cmb_out_mode_sel_9.Tag = "8";
            this.cmb_out_mode_sel_9.Text = "电压";
            this.cmb_out_mode_sel_9.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_9.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_9.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_8
            //
            this.lb_out_mode_sel_set_8.AutoSize = true;
            this.lb_out_mode_sel_set_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_8.Location = new System.Drawing.Point(250, 7);
            this.lb_out_mode_sel_set_8.Name = "lb_out_mode_sel_set_8";
            this.lb_out_mode_sel_set_8.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_8.TabIndex = 13;
            this.lb_out_mode_sel_set_8.Tag = "8";
            this.lb_out_mode_sel_set_8.Text = "设置";
            this.lb_out_mode_sel_set_8.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_8.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_8.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_angly_out_1
            //
            this.p_angly_out_1.Controls.Add(this.p_out_show_7);
            this.p_angly_out_1.Controls.Add(this.p_out_show_6);
            this.p_angly_out_1.Controls.Add(this.p_out_show_5);
            this.p_angly_out_1.Controls.Add(this.p_out_show_4);
            this.p_angly_out_1.Location = new System.Drawing.Point(296, 3);
            this.p_angly_out_1.Name = "p_angly_out_1";
            this.p_angly_out_1.Size = new System.Drawing.Size(289, 130);
            this.p_angly_out_1.TabIndex = 127;
            //
            // p_out_show_7
            //
            this.p_out_show_7.Controls.Add(this.txt_angly_out_7);
            this.p_out_show_7.Controls.Add(this.lb_out_chl8_lang);
            this.p_out_show_7.Controls.Add(this.cmb_out_mode_sel_8);
            this.p_out_show_7.Controls.Add(this.lb_out_mode_sel_set_7);
            this.p_out_show_7.Location = new System.Drawing.Point(5, 96);
            this.p_out_show_7.Name = "p_out_show_7";
            this.p_out_show_7.Size = new System.Drawing.Size(281, 30);
            this.p_out_show_7.TabIndex = 12;
            //
            // txt_angly_out_7
            //
            this.txt_angly_out_7.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_7.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_7.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_7.Name = "txt_angly_out_7";
            this.txt_angly_out_7.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_7.TabIndex = 8;
            this.txt_angly_out_7.Tag = "7";
            this.txt_angly_out_7.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_7.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl8_lang
            //
            this.lb_out_chl8_lang.AutoSize = true;
            this.lb_out_chl8_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl8_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl8_lang.Name = "lb_out_chl8_lang";
            this.lb_out_chl8_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_out_chl8_lang.TabIndex = 11;
            this.lb_out_chl8_lang.Text = "通道 8";

            //
            // cmb_out_mode_sel_8
            //
            this.cmb_out_mode_sel_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_8.FormattingEnabled = true;
            this.cmb_out_mode_sel_8.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_8.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_8.Name = "cmb_out_mode_sel_8";
            this.cmb_out_mode_sel_8.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_8.TabIndex = 5;
            this.cmb_out_mode_sel_8.Tag = "7";
            this.cmb_out_mode_sel_8.Text = "电压";
            this.cmb_out_mode_sel_8.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_8.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_8.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_7
            //
            this.lb_out_mode_sel_set_7.AutoSize = true;
            this.lb_out_mode_sel_set_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_7.Location = new System.Drawing.Point(250, 7);
            this.lb_out_mode_sel_set_7.Name = "lb_out_mode_sel_set_7";
            this.lb_out_mode_sel_set_7.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_7.TabIndex = 13;
            this.lb_out_mode_sel_set_7.Tag = "7";
            this.lb_out_mode_sel_set_7.Text = "设置";
            this.lb_out_mode_sel_set_7.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_7.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_7.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_out_show_6
            //
            this.p_out_show_6.Controls.Add(this.txt_angly_out_6);
            this.p_out_show_6.Controls.Add(this.lb_out_chl7_lang);
            this.p_out_show_6.Controls.Add(this.cmb_out_mode_sel_7);
            this.p_out_show_6.Controls.Add(this.lb_out_mode_sel_set_6);
            this.p_out_show_6.Location = new System.Drawing.Point(5, 65);
            this.p_out_show_6.Name = "p_out_show_6";
            this.p_out_show_6.Size = new System.Drawing.Size(281, 30);
            this.p_out_show_6.TabIndex = 12;
            //
            // txt_angly_out_6
            //
            this.txt_angly_out_6.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_6.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_6.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_6.Name = "txt_angly_out_6";
            this.txt_angly_out_6.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_6.TabIndex = 8;
            this.txt_angly_out_6.Tag = "6";
            this.txt_angly_out_6.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_6.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl7_lang
            //
            this.lb_out_chl7_lang.AutoSize = true;
            this.lb_out_chl7_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl7_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl7_lang.Name = "lb_out_chl7_lang";
            this.lb_out_chl7_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_out_chl7_lang.TabIndex = 11;
            this.lb_out_chl7_lang.Text = "通道 7";

            //
            // cmb_out_mode_sel_7
            //
            this.cmb_out_mode_sel_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_7.FormattingEnabled = true;
            this.cmb_out_mode_sel_7.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_7.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_7.Name = "cmb_out_mode_sel_7";
            this.cmb_out_mode_sel_7.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_7.TabIndex = 5;
            this.cmb_out_mode_sel_7.Tag = "6";
            this.cmb_out_mode_sel_7.Text = "电压";
            this.cmb_out_mode_sel_7.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_7.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_7.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_6
            //
            this.lb_out_mode_sel_set_6.AutoSize = true;
            this.lb_out_mode_sel_set_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_6.Location = new System.Drawing.Point(250, 9);
            this.lb_out_mode_sel_set_6.Name = "lb_out_mode_sel_set_6";
            this.lb_out_mode_sel_set_6.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_6.TabIndex = 13;
            this.lb_out_mode_sel_set_6.Tag = "6";
            this.lb_out_mode_sel_set_6.Text = "设置";
            this.lb_out_mode_sel_set_6.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_6.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_6.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_out_show_5
            //
            this.p_out_show_5.Controls.Add(this.txt_angly_out_5);
            this.p_out_show_5.Controls.Add(this.lb_out_chl6_lang);
            this.p_out_show_5.Controls.Add(this.cmb_out_mode_sel_6);
            this.p_out_show_5.Controls.Add(this.lb_out_mode_sel_set_5);
            this.p_out_show_5.Location = new System.Drawing.Point(5, 34);
            this.p_out_show_5.Name = "p_out_show_5";
            this.p_out_show_5.Size = new System.Drawing.Size(281, 30);
            this.p_out_show_5.TabIndex = 12;
            //
            // txt_angly_out_5
            //
            this.txt_angly_out_5.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_5.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_5.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_5.Name = "txt_angly_out_5";
            this.txt_angly_out_5.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_5.TabIndex = 8;
            this.txt_angly_out_5.Tag = "5";
            this.txt_angly_out_5.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_5.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl6_lang
            //
            this.lb_out_chl6_lang.AutoSize = true;
            this.lb_out_chl6_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl6_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl6_lang.Name = "lb_out_chl6_lang";
            this.lb_out_chl6_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_out_chl6_lang.TabIndex = 11;
            this.lb_out_chl6_lang.Text = "通道 6";

            //
            // cmb_out_mode_sel_6
            //
            this.cmb_out_mode_sel_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_6.FormattingEnabled = true;
            this.cmb_out_mode_sel_6.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_6.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_6.Name = "cmb_out_mode_sel_6";
            this.cmb_out_mode_sel_6.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_6.TabIndex = 5;
            this.cmb_out_mode_sel_6.Tag = "5";
            this.cmb_out_mode_sel_6.Text = "电压";
            this.cmb_out_mode_sel_6.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_6.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_6.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_5
            //
            this.lb_out_mode_sel_set_5.AutoSize = true;
            this.lb_out_mode_sel_set_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_5.Location = new System.Drawing.Point(250, 8);
            this.lb_out_mode_sel_set_5.Name = "lb_out_mode_sel_set_5";
            this.lb_out_mode_sel_set_5.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_5.TabIndex = 13;
            this.lb_out_mode_sel_set_5.Tag = "5";
            this.lb_out_mode_sel_set_5.Text = "设置";
            this.lb_out_mode_sel_set_5.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_5.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_5.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // p_out_show_4
            //
            this.p_out_show_4.Controls.Add(this.txt_angly_out_4);
            this.p_out_show_4.Controls.Add(this.lb_out_chl5_lang);
            this.p_out_show_4.Controls.Add(this.cmb_out_mode_sel_5);
            this.p_out_show_4.Controls.Add(this.lb_out_mode_sel_set_4);
            this.p_out_show_4.Location = new System.Drawing.Point(5, 3);
            this.p_out_show_4.Name = "p_out_show_4";
            this.p_out_show_4.Size = new System.Drawing.Size(281, 30);
            this.p_out_show_4.TabIndex = 12;
            //
            // txt_angly_out_4
            //
            this.txt_angly_out_4.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_4.ForeColor = System.Drawing.SystemColors.ControlText;

            this.txt_angly_out_4.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_4.Name = "txt_angly_out_4";
            this.txt_angly_out_4.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_4.TabIndex = 8;
            this.txt_angly_out_4.Tag = "4";
            this.txt_angly_out_4.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_4.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            //
            // lb_out_chl5_lang
            //
            this.lb_out_chl5_lang.AutoSize = true;
            this.lb_out_chl5_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl5_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl5_lang.Name = "lb_out_chl5_lang";
            this.lb_out_chl5_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_out_chl5_lang.TabIndex = 11;
            this.lb_out_chl5_lang.Text = "通道 5";

            //
            // cmb_out_mode_sel_5
            //
            this.cmb_out_mode_sel_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_5.FormattingEnabled = true;
            this.cmb_out_mode_sel_5.Items.AddRange(new object[] { "电压", "波形" });
            this.cmb_out_mode_sel_5.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_5.Name = "cmb_out_mode_sel_5";
            this.cmb_out_mode_sel_5.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_5.TabIndex = 5;
            this.cmb_out_mode_sel_5.Tag = "4";
            this.cmb_out_mode_sel_5.Text = "电压";
            this.cmb_out_mode_sel_5.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_5.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_5.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            //
            // lb_out_mode_sel_set_4
            //
            this.lb_out_mode_sel_set_4.AutoSize = true;
            this.lb_out_mode_sel_set_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_out_mode_sel_set_4.Location = new System.Drawing.Point(250, 6);
            this.lb_out_mode_sel_set_4.Name = "lb_out_mode_sel_set_4";
            this.lb_out_mode_sel_set_4.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_4.TabIndex = 13;
            this.lb_out_mode_sel_set_4.Tag = "4";
            this.lb_out_mode_sel_set_4.Text = "设置";
            this.lb_out_mode_sel_set_4.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_4.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_4.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            //
            // tab_page_pt100_show_lang
            //
            this.tab_page_pt100_show_lang.Controls.Add(this.groupBox2);
            this.tab_page_pt100_show_lang.Location = new System.Drawing.Point(4, 26);
            this.tab_page_pt100_show_lang.Name = "tab_page_pt100_show_lang";
            this.tab_page_pt100_show_lang.Padding = new System.Windows.Forms.Padding(3);
            this.tab_page_pt100_show_lang.Size = new System.Drawing.Size(1191, 136);
            this.tab_page_pt100_show_lang.TabIndex = 2;
            this.tab_page_pt100_show_lang.Text = "热电阻/热电偶温度采集";
            this.tab_page_pt100_show_lang.UseVisualStyleBackColor = true;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.lb_pt100_non_exsit);
            this.groupBox2.Controls.Add(this.pt_100_show_chl15);
            this.groupBox2.Controls.Add(this.pt_100_show_chl11);
            this.groupBox2.Controls.Add(this.pt_100_show_chl7);
            this.groupBox2.Controls.Add(this.pt_100_show_chl3);
            this.groupBox2.Controls.Add(this.pt_100_show_chl14);
            this.groupBox2.Controls.Add(this.pt_100_show_chl10);
            this.groupBox2.Controls.Add(this.pt_100_show_chl6);
            this.groupBox2.Controls.Add(this.pt_100_show_chl2);
            this.groupBox2.Controls.Add(this.pt_100_show_chl13);
            this.groupBox2.Controls.Add(this.pt_100_show_chl9);
            this.groupBox2.Controls.Add(this.pt_100_show_chl5);
            this.groupBox2.Controls.Add(this.pt_100_show_chl1);
            this.groupBox2.Controls.Add(this.pt_100_show_chl12);
            this.groupBox2.Controls.Add(this.pt_100_show_chl8);
            this.groupBox2.Controls.Add(this.pt_100_show_chl4);
            this.groupBox2.Controls.Add(this.pt_100_show_chl0);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(6, -5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(994, 140);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            //
            // lb_pt100_non_exsit
            //
            this.lb_pt100_non_exsit.AutoSize = true;
            this.lb_pt100_non_exsit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_pt100_non_exsit.Location = new System.Drawing.Point(974, 110);
            this.lb_pt100_non_exsit.Name = "lb_pt100_non_exsit";
            this.lb_pt100_non_exsit.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_non_exsit.TabIndex = 143;
            this.lb_pt100_non_exsit.Text = "label2";
            //
            // pt_100_show_chl15
            //
            this.pt_100_show_chl15.Controls.Add(this.lb_pt100_chl16_lang);
            this.pt_100_show_chl15.Controls.Add(this.txt_chl_16_pt100_val);
            this.pt_100_show_chl15.Controls.Add(this.label64);
            this.pt_100_show_chl15.Controls.Add(this.lb_pt100_t16);
            this.pt_100_show_chl15.Location = new System.Drawing.Point(745, 107);
            this.pt_100_show_chl15.Name = "pt_100_show_chl15";
            this.pt_100_show_chl15.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl15.TabIndex = 8;
            //
            // lb_pt100_chl16_lang
            //
            this.lb_pt100_chl16_lang.AutoSize = true;
            this.lb_pt100_chl16_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl16_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl16_lang.Name = "lb_pt100_chl16_lang";
            this.lb_pt100_chl16_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_pt100_chl16_lang.TabIndex = 7;
            this.lb_pt100_chl16_lang.Text = "通道 16";
            //
            // txt_chl_16_pt100_val
            //
            this.txt_chl_16_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_16_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_16_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_16_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_16_pt100_val.Name = "txt_chl_16_pt100_val";
            this.txt_chl_16_pt100_val.ReadOnly = true;
            this.txt_chl_16_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_16_pt100_val.TabIndex = 1;
            this.txt_chl_16_pt100_val.Tag = "protext";
            //
            // label64
            //
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label64.Location = new System.Drawing.Point(176, 9);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(21, 17);
            this.label64.TabIndex = 3;
            this.label64.Text = "°C";
            //
            // lb_pt100_t16
            //
            this.lb_pt100_t16.AutoSize = true;
            this.lb_pt100_t16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t16.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t16.Name = "lb_pt100_t16";
            this.lb_pt100_t16.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t16.TabIndex = 3;
            this.lb_pt100_t16.Text = "温度：";
            //
            // pt_100_show_chl11
            //
            this.pt_100_show_chl11.Controls.Add(this.lb_pt100_chl12_lang);
            this.pt_100_show_chl11.Controls.Add(this.txt_chl_12_pt100_val);
            this.pt_100_show_chl11.Controls.Add(this.label52);
            this.pt_100_show_chl11.Controls.Add(this.lb_pt100_t12);
            this.pt_100_show_chl11.Location = new System.Drawing.Point(520, 107);
            this.pt_100_show_chl11.Name = "pt_100_show_chl11";
            this.pt_100_show_chl11.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl11.TabIndex = 8;
            //
            // lb_pt100_chl12_lang
            //
            this.lb_pt100_chl12_lang.AutoSize = true;
            this.lb_pt100_chl12_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl12_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl12_lang.Name = "lb_pt100_chl12_lang";
            this.lb_pt100_chl12_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_pt100_chl12_lang.TabIndex = 7;
            this.lb_pt100_chl12_lang.Text = "通道 12";
            //
            // txt_chl_12_pt100_val
            //
            this.txt_chl_12_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_12_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_12_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_12_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_12_pt100_val.Name = "txt_chl_12_pt100_val";
            this.txt_chl_12_pt100_val.ReadOnly = true;
            this.txt_chl_12_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_12_pt100_val.TabIndex = 1;
            this.txt_chl_12_pt100_val.Tag = "protext";
            //
            // label52
            //
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(176, 9);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(21, 17);
            this.label52.TabIndex = 3;
            this.label52.Text = "°C";
            //
            // lb_pt100_t12
            //
            this.lb_pt100_t12.AutoSize = true;
            this.lb_pt100_t12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t12.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t12.Name = "lb_pt100_t12";
            this.lb_pt100_t12.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t12.TabIndex = 3;
            this.lb_pt100_t12.Text = "温度：";
            //
            // pt_100_show_chl7
            //
            this.pt_100_show_chl7.Controls.Add(this.lb_pt100_chl8_lang);
            this.pt_100_show_chl7.Controls.Add(this.txt_chl_8_pt100_val);
            this.pt_100_show_chl7.Controls.Add(this.label40);
            this.pt_100_show_chl7.Controls.Add(this.lb_pt100_t8);
            this.pt_100_show_chl7.Location = new System.Drawing.Point(287, 107);
            this.pt_100_show_chl7.Name = "pt_100_show_chl7";
        }
        #endregion
    }
}
