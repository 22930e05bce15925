using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.Sockets;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// Control suffixes count channels from zero; the labels shown count from one.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.pt_100_show_chl7.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl7.TabIndex = 8;
            this.lb_pt100_chl8_lang.AutoSize = true;
            this.lb_pt100_chl8_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl8_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl8_lang.Name = "lb_pt100_chl8_lang";
            this.lb_pt100_chl8_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_chl8_lang.TabIndex = 7;
            this.lb_pt100_chl8_lang.Text = "通道 8";
            this.txt_chl_8_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_8_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_8_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_8_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_8_pt100_val.Name = "txt_chl_8_pt100_val";
            this.txt_chl_8_pt100_val.ReadOnly = true;
            this.txt_chl_8_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_8_pt100_val.TabIndex = 1;
            this.txt_chl_8_pt100_val.Tag = "protext";
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(176, 9);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(21, 17);
            this.label40.TabIndex = 3;
            this.label40.Text = "°C";
            this.lb_pt100_t8.AutoSize = true;
            this.lb_pt100_t8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t8.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t8.Name = "lb_pt100_t8";
            this.lb_pt100_t8.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t8.TabIndex = 3;
            this.lb_pt100_t8.Text = "温度：";
            this.pt_100_show_chl3.Controls.Add(this.lb_pt100_chl4_lang);
            this.pt_100_show_chl3.Controls.Add(this.txt_chl_4_pt100_val);
            this.pt_100_show_chl3.Controls.Add(this.label27);
            this.pt_100_show_chl3.Controls.Add(this.lb_pt100_t4);
            this.pt_100_show_chl3.Location = new System.Drawing.Point(43, 106);
            this.pt_100_show_chl3.Name = "pt_100_show_chl3";
            this.pt_100_show_chl3.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl3.TabIndex = 8;
            this.lb_pt100_chl4_lang.AutoSize = true;
            this.lb_pt100_chl4_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl4_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl4_lang.Name = "lb_pt100_chl4_lang";
            this.lb_pt100_chl4_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_chl4_lang.TabIndex = 7;
            this.lb_pt100_chl4_lang.Text = "通道 4";
            this.txt_chl_4_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_4_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_4_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_4_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_4_pt100_val.Name = "txt_chl_4_pt100_val";
            this.txt_chl_4_pt100_val.ReadOnly = true;
            this.txt_chl_4_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_4_pt100_val.TabIndex = 1;
            this.txt_chl_4_pt100_val.Tag = "protext";
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(176, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 17);
            this.label27.TabIndex = 3;
            this.label27.Text = "°C";
            this.lb_pt100_t4.AutoSize = true;
            this.lb_pt100_t4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t4.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t4.Name = "lb_pt100_t4";
            this.lb_pt100_t4.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t4.TabIndex = 3;
            this.lb_pt100_t4.Text = "温度：";
            this.pt_100_show_chl14.Controls.Add(this.lb_pt100_chl15_lang);
            this.pt_100_show_chl14.Controls.Add(this.txt_chl_15_pt100_val);
            this.pt_100_show_chl14.Controls.Add(this.label61);
            this.pt_100_show_chl14.Controls.Add(this.lb_pt100_t15);
            this.pt_100_show_chl14.Location = new System.Drawing.Point(745, 75);
            this.pt_100_show_chl14.Name = "pt_100_show_chl14";
            this.pt_100_show_chl14.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl14.TabIndex = 8;
            this.lb_pt100_chl15_lang.AutoSize = true;
            this.lb_pt100_chl15_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl15_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl15_lang.Name = "lb_pt100_chl15_lang";
            this.lb_pt100_chl15_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_pt100_chl15_lang.TabIndex = 7;
            this.lb_pt100_chl15_lang.Text = "通道 15";
            this.txt_chl_15_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_15_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_15_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_15_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_15_pt100_val.Name = "txt_chl_15_pt100_val";
            this.txt_chl_15_pt100_val.ReadOnly = true;
            this.txt_chl_15_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_15_pt100_val.TabIndex = 1;
            this.txt_chl_15_pt100_val.Tag = "protext";
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.Location = new System.Drawing.Point(176, 9);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(21, 17);
            this.label61.TabIndex = 3;
            this.label61.Text = "°C";
            this.lb_pt100_t15.AutoSize = true;
            this.lb_pt100_t15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t15.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t15.Name = "lb_pt100_t15";
            this.lb_pt100_t15.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t15.TabIndex = 3;
            this.lb_pt100_t15.Text = "温度：";
            this.pt_100_show_chl10.Controls.Add(this.lb_pt100_chl11_lang);
            this.pt_100_show_chl10.Controls.Add(this.txt_chl_11_pt100_val);
            this.pt_100_show_chl10.Controls.Add(this.label49);
            this.pt_100_show_chl10.Controls.Add(this.lb_pt100_t11);
            this.pt_100_show_chl10.Location = new System.Drawing.Point(520, 75);
            this.pt_100_show_chl10.Name = "pt_100_show_chl10";
            this.pt_100_show_chl10.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl10.TabIndex = 8;
            this.lb_pt100_chl11_lang.AutoSize = true;
            this.lb_pt100_chl11_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl11_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl11_lang.Name = "lb_pt100_chl11_lang";
            this.lb_pt100_chl11_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_pt100_chl11_lang.TabIndex = 7;
            this.lb_pt100_chl11_lang.Text = "通道 11";
            this.txt_chl_11_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_11_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_11_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_11_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_11_pt100_val.Name = "txt_chl_11_pt100_val";
            this.txt_chl_11_pt100_val.ReadOnly = true;
            this.txt_chl_11_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_11_pt100_val.TabIndex = 1;
            this.txt_chl_11_pt100_val.Tag = "protext";
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(176, 9);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(21, 17);
            this.label49.TabIndex = 3;
            this.label49.Text = "°C";
            this.lb_pt100_t11.AutoSize = true;
            this.lb_pt100_t11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t11.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t11.Name = "lb_pt100_t11";
            this.lb_pt100_t11.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t11.TabIndex = 3;
            this.lb_pt100_t11.Text = "温度：";
            this.pt_100_show_chl6.Controls.Add(this.lb_pt100_chl7_lang);
            this.pt_100_show_chl6.Controls.Add(this.txt_chl_7_pt100_val);
            this.pt_100_show_chl6.Controls.Add(this.label37);
            this.pt_100_show_chl6.Controls.Add(this.lb_pt100_t7);
            this.pt_100_show_chl6.Location = new System.Drawing.Point(287, 75);
            this.pt_100_show_chl6.Name = "pt_100_show_chl6";
            this.pt_100_show_chl6.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl6.TabIndex = 8;
            this.lb_pt100_chl7_lang.AutoSize = true;
            this.lb_pt100_chl7_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl7_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl7_lang.Name = "lb_pt100_chl7_lang";
            this.lb_pt100_chl7_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_chl7_lang.TabIndex = 7;
            this.lb_pt100_chl7_lang.Text = "通道 7";
            this.txt_chl_7_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_7_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_7_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_7_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_7_pt100_val.Name = "txt_chl_7_pt100_val";
            this.txt_chl_7_pt100_val.ReadOnly = true;
            this.txt_chl_7_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_7_pt100_val.TabIndex = 1;
            this.txt_chl_7_pt100_val.Tag = "protext";
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(176, 9);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(21, 17);
            this.label37.TabIndex = 3;
            this.label37.Text = "°C";
            this.lb_pt100_t7.AutoSize = true;
            this.lb_pt100_t7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t7.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t7.Name = "lb_pt100_t7";
            this.lb_pt100_t7.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t7.TabIndex = 3;
            this.lb_pt100_t7.Text = "温度：";
            this.pt_100_show_chl2.Controls.Add(this.lb_pt100_chl3_lang);
            this.pt_100_show_chl2.Controls.Add(this.txt_chl_3_pt100_val);
            this.pt_100_show_chl2.Controls.Add(this.label24);
            this.pt_100_show_chl2.Controls.Add(this.lb_pt100_t3);
            this.pt_100_show_chl2.Location = new System.Drawing.Point(43, 74);
            this.pt_100_show_chl2.Name = "pt_100_show_chl2";
            this.pt_100_show_chl2.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl2.TabIndex = 8;
            this.lb_pt100_chl3_lang.AutoSize = true;
            this.lb_pt100_chl3_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl3_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl3_lang.Name = "lb_pt100_chl3_lang";
            this.lb_pt100_chl3_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_chl3_lang.TabIndex = 7;
            this.lb_pt100_chl3_lang.Text = "通道 3";
            this.txt_chl_3_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_3_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_3_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_3_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_3_pt100_val.Name = "txt_chl_3_pt100_val";
            this.txt_chl_3_pt100_val.ReadOnly = true;
            this.txt_chl_3_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_3_pt100_val.TabIndex = 1;
            this.txt_chl_3_pt100_val.Tag = "protext";
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(176, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 17);
            this.label24.TabIndex = 3;
            this.label24.Text = "°C";
            this.lb_pt100_t3.AutoSize = true;
            this.lb_pt100_t3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t3.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t3.Name = "lb_pt100_t3";
            this.lb_pt100_t3.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t3.TabIndex = 3;
            this.lb_pt100_t3.Text = "温度：";
            this.pt_100_show_chl13.Controls.Add(this.lb_pt100_chl14_lang);
            this.pt_100_show_chl13.Controls.Add(this.txt_chl_14_pt100_val);
            this.pt_100_show_chl13.Controls.Add(this.label58);
            this.pt_100_show_chl13.Controls.Add(this.lb_pt100_t14);
            this.pt_100_show_chl13.Location = new System.Drawing.Point(745, 43);
            this.pt_100_show_chl13.Name = "pt_100_show_chl13";
            this.pt_100_show_chl13.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl13.TabIndex = 8;
            this.lb_pt100_chl14_lang.AutoSize = true;
            this.lb_pt100_chl14_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl14_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl14_lang.Name = "lb_pt100_chl14_lang";
            this.lb_pt100_chl14_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_pt100_chl14_lang.TabIndex = 7;
            this.lb_pt100_chl14_lang.Text = "通道 14";
            this.txt_chl_14_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_14_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_14_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_14_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_14_pt100_val.Name = "txt_chl_14_pt100_val";
            this.txt_chl_14_pt100_val.ReadOnly = true;
            this.txt_chl_14_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_14_pt100_val.TabIndex = 1;
            this.txt_chl_14_pt100_val.Tag = "protext";
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(176, 9);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(21, 17);
            this.label58.TabIndex = 3;
            this.label58.Text = "°C";
            this.lb_pt100_t14.AutoSize = true;
            this.lb_pt100_t14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t14.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t14.Name = "lb_pt100_t14";
            this.lb_pt100_t14.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t14.TabIndex = 3;
            this.lb_pt100_t14.Text = "温度：";
            this.pt_100_show_chl9.Controls.Add(this.lb_pt100_chl10_lang);
            this.pt_100_show_chl9.Controls.Add(this.txt_chl_10_pt100_val);
            this.pt_100_show_chl9.Controls.Add(this.label46);
            this.pt_100_show_chl9.Controls.Add(this.lb_pt100_t10);
            this.pt_100_show_chl9.Location = new System.Drawing.Point(520, 43);
            this.pt_100_show_chl9.Name = "pt_100_show_chl9";
            this.pt_100_show_chl9.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl9.TabIndex = 8;
            this.lb_pt100_chl10_lang.AutoSize = true;
            this.lb_pt100_chl10_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl10_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl10_lang.Name = "lb_pt100_chl10_lang";
            this.lb_pt100_chl10_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_pt100_chl10_lang.TabIndex = 7;
            this.lb_pt100_chl10_lang.Text = "通道 10";
            this.txt_chl_10_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_10_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_10_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_10_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_10_pt100_val.Name = "txt_chl_10_pt100_val";
            this.txt_chl_10_pt100_val.ReadOnly = true;
            this.txt_chl_10_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_10_pt100_val.TabIndex = 1;
            this.txt_chl_10_pt100_val.Tag = "protext";
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(176, 9);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(21, 17);
            this.label46.TabIndex = 3;
            this.label46.Text = "°C";
            this.lb_pt100_t10.AutoSize = true;
            this.lb_pt100_t10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t10.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t10.Name = "lb_pt100_t10";
            this.lb_pt100_t10.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t10.TabIndex = 3;
            this.lb_pt100_t10.Text = "温度：";
            this.pt_100_show_chl5.Controls.Add(this.lb_pt100_chl6_lang);
            this.pt_100_show_chl5.Controls.Add(this.txt_chl_6_pt100_val);
            this.pt_100_show_chl5.Controls.Add(this.label33);
            this.pt_100_show_chl5.Controls.Add(this.lb_pt100_t6);
            this.pt_100_show_chl5.Location = new System.Drawing.Point(287, 43);
            this.pt_100_show_chl5.Name = "pt_100_show_chl5";
            this.pt_100_show_chl5.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl5.TabIndex = 8;
            this.lb_pt100_chl6_lang.AutoSize = true;
            this.lb_pt100_chl6_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl6_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl6_lang.Name = "lb_pt100_chl6_lang";
            this.lb_pt100_chl6_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_chl6_lang.TabIndex = 7;
            this.lb_pt100_chl6_lang.Text = "通道 6";
            this.txt_chl_6_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_6_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_6_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_6_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_6_pt100_val.Name = "txt_chl_6_pt100_val";
            this.txt_chl_6_pt100_val.ReadOnly = true;
            this.txt_chl_6_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_6_pt100_val.TabIndex = 1;
            this.txt_chl_6_pt100_val.Tag = "protext";
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(176, 9);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(21, 17);
            this.label33.TabIndex = 3;
            this.label33.Text = "°C";
            this.lb_pt100_t6.AutoSize = true;
            this.lb_pt100_t6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t6.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t6.Name = "lb_pt100_t6";
            this.lb_pt100_t6.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t6.TabIndex = 3;
            this.lb_pt100_t6.Text = "温度：";
            this.pt_100_show_chl1.Controls.Add(this.lb_pt100_chl2_lang);
            this.pt_100_show_chl1.Controls.Add(this.txt_chl_2_pt100_val);
            this.pt_100_show_chl1.Controls.Add(this.label21);
            this.pt_100_show_chl1.Controls.Add(this.lb_pt100_t2);
            this.pt_100_show_chl1.Location = new System.Drawing.Point(43, 42);
            this.pt_100_show_chl1.Name = "pt_100_show_chl1";
            this.pt_100_show_chl1.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl1.TabIndex = 8;
            this.lb_pt100_chl2_lang.AutoSize = true;
            this.lb_pt100_chl2_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl2_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl2_lang.Name = "lb_pt100_chl2_lang";
            this.lb_pt100_chl2_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_chl2_lang.TabIndex = 7;
            this.lb_pt100_chl2_lang.Text = "通道 2";
            this.txt_chl_2_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_2_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_2_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_2_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_2_pt100_val.Name = "txt_chl_2_pt100_val";
            this.txt_chl_2_pt100_val.ReadOnly = true;
            this.txt_chl_2_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_2_pt100_val.TabIndex = 1;
            this.txt_chl_2_pt100_val.Tag = "protext";
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(176, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 17);
            this.label21.TabIndex = 3;
            this.label21.Text = "°C";
            this.lb_pt100_t2.AutoSize = true;
            this.lb_pt100_t2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t2.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t2.Name = "lb_pt100_t2";
            this.lb_pt100_t2.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t2.TabIndex = 3;
            this.lb_pt100_t2.Text = "温度：";
            this.pt_100_show_chl12.Controls.Add(this.lb_pt100_chl13_lang);
            this.pt_100_show_chl12.Controls.Add(this.txt_chl_13_pt100_val);
            this.pt_100_show_chl12.Controls.Add(this.label55);
            this.pt_100_show_chl12.Controls.Add(this.lb_pt100_t13);
            this.pt_100_show_chl12.Location = new System.Drawing.Point(745, 11);
            this.pt_100_show_chl12.Name = "pt_100_show_chl12";
            this.pt_100_show_chl12.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl12.TabIndex = 8;
            this.lb_pt100_chl13_lang.AutoSize = true;
            this.lb_pt100_chl13_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl13_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl13_lang.Name = "lb_pt100_chl13_lang";
            this.lb_pt100_chl13_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_pt100_chl13_lang.TabIndex = 7;
            this.lb_pt100_chl13_lang.Text = "通道 13";
            this.txt_chl_13_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_13_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_13_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_13_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_13_pt100_val.Name = "txt_chl_13_pt100_val";
            this.txt_chl_13_pt100_val.ReadOnly = true;
            this.txt_chl_13_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_13_pt100_val.TabIndex = 1;
            this.txt_chl_13_pt100_val.Tag = "protext";
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.Location = new System.Drawing.Point(176, 9);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(21, 17);
            this.label55.TabIndex = 3;
            this.label55.Text = "°C";
            this.lb_pt100_t13.AutoSize = true;
            this.lb_pt100_t13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t13.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t13.Name = "lb_pt100_t13";
            this.lb_pt100_t13.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t13.TabIndex = 3;
            this.lb_pt100_t13.Text = "温度：";
            this.pt_100_show_chl8.Controls.Add(this.lb_pt100_chl9_lang);
            this.pt_100_show_chl8.Controls.Add(this.txt_chl_9_pt100_val);
            this.pt_100_show_chl8.Controls.Add(this.label43);
            this.pt_100_show_chl8.Controls.Add(this.lb_pt100_t9);
            this.pt_100_show_chl8.Location = new System.Drawing.Point(520, 11);
            this.pt_100_show_chl8.Name = "pt_100_show_chl8";
            this.pt_100_show_chl8.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl8.TabIndex = 8;
            this.lb_pt100_chl9_lang.AutoSize = true;
            this.lb_pt100_chl9_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl9_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl9_lang.Name = "lb_pt100_chl9_lang";
            this.lb_pt100_chl9_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_chl9_lang.TabIndex = 7;
            this.lb_pt100_chl9_lang.Text = "通道 9";
            this.txt_chl_9_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_9_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_9_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_9_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_9_pt100_val.Name = "txt_chl_9_pt100_val";
            this.txt_chl_9_pt100_val.ReadOnly = true;
            this.txt_chl_9_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_9_pt100_val.TabIndex = 1;
            this.txt_chl_9_pt100_val.Tag = "protext";
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(176, 9);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(21, 17);
            this.label43.TabIndex = 3;
            this.label43.Text = "°C";
            this.lb_pt100_t9.AutoSize = true;
            this.lb_pt100_t9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t9.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t9.Name = "lb_pt100_t9";
            this.lb_pt100_t9.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t9.TabIndex = 3;
            this.lb_pt100_t9.Text = "温度：";
            this.pt_100_show_chl4.Controls.Add(this.lb_pt100_chl5_lang);
            this.pt_100_show_chl4.Controls.Add(this.txt_chl_5_pt100_val);
            this.pt_100_show_chl4.Controls.Add(this.label30);
            this.pt_100_show_chl4.Controls.Add(this.lb_pt100_t5);
            this.pt_100_show_chl4.Location = new System.Drawing.Point(287, 11);
            this.pt_100_show_chl4.Name = "pt_100_show_chl4";
            this.pt_100_show_chl4.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl4.TabIndex = 8;
            this.lb_pt100_chl5_lang.AutoSize = true;
            this.lb_pt100_chl5_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl5_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl5_lang.Name = "lb_pt100_chl5_lang";
            this.lb_pt100_chl5_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_chl5_lang.TabIndex = 7;
            this.lb_pt100_chl5_lang.Text = "通道 5";
            this.txt_chl_5_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_5_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_5_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_5_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_5_pt100_val.Name = "txt_chl_5_pt100_val";
            this.txt_chl_5_pt100_val.ReadOnly = true;
            this.txt_chl_5_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_5_pt100_val.TabIndex = 1;
            this.txt_chl_5_pt100_val.Tag = "protext";
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(176, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(21, 17);
            this.label30.TabIndex = 3;
            this.label30.Text = "°C";
            this.lb_pt100_t5.AutoSize = true;
            this.lb_pt100_t5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t5.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t5.Name = "lb_pt100_t5";
            this.lb_pt100_t5.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t5.TabIndex = 3;
            this.lb_pt100_t5.Text = "温度：";
            this.pt_100_show_chl0.Controls.Add(this.lb_pt100_chl1_lang);
            this.pt_100_show_chl0.Controls.Add(this.txt_chl_1_pt100_val);
            this.pt_100_show_chl0.Controls.Add(this.label67);
            this.pt_100_show_chl0.Controls.Add(this.lb_pt100_t1);
            this.pt_100_show_chl0.Location = new System.Drawing.Point(43, 10);
            this.pt_100_show_chl0.Name = "pt_100_show_chl0";
            this.pt_100_show_chl0.Size = new System.Drawing.Size(219, 28);
            this.pt_100_show_chl0.TabIndex = 8;
            this.lb_pt100_chl1_lang.AutoSize = true;
            this.lb_pt100_chl1_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_chl1_lang.Location = new System.Drawing.Point(7, 7);
            this.lb_pt100_chl1_lang.Name = "lb_pt100_chl1_lang";
            this.lb_pt100_chl1_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_pt100_chl1_lang.TabIndex = 7;
            this.lb_pt100_chl1_lang.Text = "通道 1";
            this.txt_chl_1_pt100_val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_chl_1_pt100_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_chl_1_pt100_val.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_chl_1_pt100_val.Location = new System.Drawing.Point(100, 3);
            this.txt_chl_1_pt100_val.Name = "txt_chl_1_pt100_val";
            this.txt_chl_1_pt100_val.ReadOnly = true;
            this.txt_chl_1_pt100_val.Size = new System.Drawing.Size(72, 23);
            this.txt_chl_1_pt100_val.TabIndex = 1;
            this.txt_chl_1_pt100_val.Tag = "protext";
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label67.Location = new System.Drawing.Point(176, 9);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(21, 17);
            this.label67.TabIndex = 3;
            this.label67.Text = "°C";
            this.lb_pt100_t1.AutoSize = true;
            this.lb_pt100_t1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pt100_t1.Location = new System.Drawing.Point(60, 8);
            this.lb_pt100_t1.Name = "lb_pt100_t1";
            this.lb_pt100_t1.Size = new System.Drawing.Size(44, 17);
            this.lb_pt100_t1.TabIndex = 3;
            this.lb_pt100_t1.Text = "温度：";
            //
            // p_bipolar_all_val_set
            //
            this.p_bipolar_all_val_set.Controls.Add(this.btn_bipolar_all_set_lang);
            this.p_bipolar_all_val_set.Controls.Add(this.lb_filter_note_lang);
            this.p_bipolar_all_val_set.Location = new System.Drawing.Point(1010, 53);
            this.p_bipolar_all_val_set.Name = "p_bipolar_all_val_set";
            this.p_bipolar_all_val_set.Size = new System.Drawing.Size(135, 102);
            this.p_bipolar_all_val_set.TabIndex = 131;
            //
            // btn_bipolar_all_set_lang
            //
            this.btn_bipolar_all_set_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bipolar_all_set_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_all_set_lang.Location = new System.Drawing.Point(44, 11);
            this.btn_bipolar_all_set_lang.Name = "btn_bipolar_all_set_lang";
            this.btn_bipolar_all_set_lang.Size = new System.Drawing.Size(47, 45);
            this.btn_bipolar_all_set_lang.TabIndex = 130;
            this.btn_bipolar_all_set_lang.Text = "全部设置";
            this.btn_bipolar_all_set_lang.UseVisualStyleBackColor = true;
            this.btn_bipolar_all_set_lang.Click += new System.EventHandler(this.btn_bipolar_all_set_Click);
            //
            // lb_filter_note_lang
            //
            this.lb_filter_note_lang.AutoSize = true;
            this.lb_filter_note_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_note_lang.Location = new System.Drawing.Point(1, 63);
            this.lb_filter_note_lang.Name = "lb_filter_note_lang";
            this.lb_filter_note_lang.Size = new System.Drawing.Size(132, 34);
            this.lb_filter_note_lang.TabIndex = 129;
            this.lb_filter_note_lang.Text = "注：值取值范围0.01~1\r\n      两位有效小数";
            //
            // panel19
            //
            this.panel19.Controls.Add(this.p_bipolar_filter_12);
            this.panel19.Controls.Add(this.p_bipolar_filter_15);
            this.panel19.Controls.Add(this.p_bipolar_filter_14);
            this.panel19.Controls.Add(this.p_bipolar_filter_13);
            this.panel19.Location = new System.Drawing.Point(766, 37);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(239, 130);
            this.panel19.TabIndex = 128;
            //
            // p_bipolar_filter_12
            //
            this.p_bipolar_filter_12.Controls.Add(this.lb_filter_ch13_a);
            this.p_bipolar_filter_12.Controls.Add(this.lb_filter_ch13_lang);
            this.p_bipolar_filter_12.Controls.Add(this.txt_bipolar_filter_val_12);
            this.p_bipolar_filter_12.Controls.Add(this.btn_bipolar_filter_val_12);
            this.p_bipolar_filter_12.Location = new System.Drawing.Point(5, 3);
            this.p_bipolar_filter_12.Name = "p_bipolar_filter_12";
            this.p_bipolar_filter_12.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_12.TabIndex = 12;
            //
            // lb_filter_ch13_a
            //
            this.lb_filter_ch13_a.AutoSize = true;
            this.lb_filter_ch13_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch13_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch13_a.Name = "lb_filter_ch13_a";
            this.lb_filter_ch13_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch13_a.TabIndex = 14;
            this.lb_filter_ch13_a.Text = "滤波因子a：";
            //
            // lb_filter_ch13_lang
            //
            this.lb_filter_ch13_lang.AutoSize = true;
            this.lb_filter_ch13_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch13_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch13_lang.Name = "lb_filter_ch13_lang";
            this.lb_filter_ch13_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_filter_ch13_lang.TabIndex = 11;
            this.lb_filter_ch13_lang.Text = "通道 13";
            //
            // txt_bipolar_filter_val_12
            //
            this.txt_bipolar_filter_val_12.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_12.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_12.MaxLength = 4;
            this.txt_bipolar_filter_val_12.Name = "txt_bipolar_filter_val_12";
            this.txt_bipolar_filter_val_12.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_12.TabIndex = 8;
            this.txt_bipolar_filter_val_12.Tag = "0";
            this.txt_bipolar_filter_val_12.Text = "0.01";
            this.txt_bipolar_filter_val_12.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            //
            // btn_bipolar_filter_val_12
            //
            this.btn_bipolar_filter_val_12.AutoSize = true;
            this.btn_bipolar_filter_val_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_12.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_12.Location = new System.Drawing.Point(185, 6);
            this.btn_bipolar_filter_val_12.Name = "btn_bipolar_filter_val_12";
            this.btn_bipolar_filter_val_12.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_12.TabIndex = 13;
            this.btn_bipolar_filter_val_12.Tag = "12";
            this.btn_bipolar_filter_val_12.Text = "设置";
            this.btn_bipolar_filter_val_12.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_12.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_12.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);
            //
            // p_bipolar_filter_15
            //
            this.p_bipolar_filter_15.Controls.Add(this.lb_filter_ch16_a);
            this.p_bipolar_filter_15.Controls.Add(this.lb_filter_ch16_lang);
            this.p_bipolar_filter_15.Controls.Add(this.txt_bipolar_filter_val_15);
            this.p_bipolar_filter_15.Controls.Add(this.btn_bipolar_filter_val_15);
            this.p_bipolar_filter_15.Location = new System.Drawing.Point(5, 96);
            this.p_bipolar_filter_15.Name = "p_bipolar_filter_15";
            this.p_bipolar_filter_15.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_15.TabIndex = 12;
            //
            // lb_filter_ch16_a
            //
            this.lb_filter_ch16_a.AutoSize = true;
            this.lb_filter_ch16_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch16_a.Location = new System.Drawing.Point(48, 7);
            this.lb_filter_ch16_a.Name = "lb_filter_ch16_a";
            this.lb_filter_ch16_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch16_a.TabIndex = 14;
            this.lb_filter_ch16_a.Text = "滤波因子a：";
            //
            // lb_filter_ch16_lang
            //
            this.lb_filter_ch16_lang.AutoSize = true;
            this.lb_filter_ch16_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch16_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch16_lang.Name = "lb_filter_ch16_lang";
            this.lb_filter_ch16_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_filter_ch16_lang.TabIndex = 11;
            this.lb_filter_ch16_lang.Text = "通道 16";
            //
            // txt_bipolar_filter_val_15
            //
            this.txt_bipolar_filter_val_15.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_15.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_15.MaxLength = 4;
            this.txt_bipolar_filter_val_15.Name = "txt_bipolar_filter_val_15";
            this.txt_bipolar_filter_val_15.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_15.TabIndex = 8;
            this.txt_bipolar_filter_val_15.Tag = "3";
            this.txt_bipolar_filter_val_15.Text = "0.01";
            this.txt_bipolar_filter_val_15.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            //
            // btn_bipolar_filter_val_15
            //
            this.btn_bipolar_filter_val_15.AutoSize = true;
            this.btn_bipolar_filter_val_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_15.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_15.Location = new System.Drawing.Point(185, 5);
            this.btn_bipolar_filter_val_15.Name = "btn_bipolar_filter_val_15";
            this.btn_bipolar_filter_val_15.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_15.TabIndex = 13;
            this.btn_bipolar_filter_val_15.Tag = "15";
            this.btn_bipolar_filter_val_15.Text = "设置";
            this.btn_bipolar_filter_val_15.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_15.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_15.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);
            //
            // p_bipolar_filter_14
            //
            this.p_bipolar_filter_14.Controls.Add(this.lb_filter_ch15_a);
            this.p_bipolar_filter_14.Controls.Add(this.txt_bipolar_filter_val_14);
            this.p_bipolar_filter_14.Controls.Add(this.lb_filter_ch15_lang);
            this.p_bipolar_filter_14.Controls.Add(this.btn_bipolar_filter_val_14);
            this.p_bipolar_filter_14.Location = new System.Drawing.Point(5, 65);
            this.p_bipolar_filter_14.Name = "p_bipolar_filter_14";
            this.p_bipolar_filter_14.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_14.TabIndex = 12;
            //
            // lb_filter_ch15_a
            //
            this.lb_filter_ch15_a.AutoSize = true;
            this.lb_filter_ch15_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch15_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch15_a.Name = "lb_filter_ch15_a";
            this.lb_filter_ch15_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch15_a.TabIndex = 14;
            this.lb_filter_ch15_a.Text = "滤波因子a：";
            //
            // txt_bipolar_filter_val_14
            //
            this.txt_bipolar_filter_val_14.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_14.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_14.MaxLength = 4;
            this.txt_bipolar_filter_val_14.Name = "txt_bipolar_filter_val_14";
            this.txt_bipolar_filter_val_14.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_14.TabIndex = 8;
            this.txt_bipolar_filter_val_14.Tag = "2";
            this.txt_bipolar_filter_val_14.Text = "0.01";
            this.txt_bipolar_filter_val_14.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            //
            // lb_filter_ch15_lang
            //
            this.lb_filter_ch15_lang.AutoSize = true;
            this.lb_filter_ch15_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch15_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch15_lang.Name = "lb_filter_ch15_lang";
            this.lb_filter_ch15_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_filter_ch15_lang.TabIndex = 11;
            this.lb_filter_ch15_lang.Text = "通道 15";
            //
            // btn_bipolar_filter_val_14
            //
            this.btn_bipolar_filter_val_14.AutoSize = true;
            this.btn_bipolar_filter_val_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_14.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_14.Location = new System.Drawing.Point(185, 6);
            this.btn_bipolar_filter_val_14.Name = "btn_bipolar_filter_val_14";
            this.btn_bipolar_filter_val_14.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_14.TabIndex = 13;
            this.btn_bipolar_filter_val_14.Tag = "14";
            this.btn_bipolar_filter_val_14.Text = "设置";
            this.btn_bipolar_filter_val_14.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_14.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_14.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);
            //
            // p_bipolar_filter_13
            //
            this.p_bipolar_filter_13.Controls.Add(this.lb_filter_ch14_a);
            this.p_bipolar_filter_13.Controls.Add(this.txt_bipolar_filter_val_13);
            this.p_bipolar_filter_13.Controls.Add(this.lb_filter_ch14_lang);
            this.p_bipolar_filter_13.Controls.Add(this.btn_bipolar_filter_val_13);
            this.p_bipolar_filter_13.Location = new System.Drawing.Point(5, 34);
            this.p_bipolar_filter_13.Name = "p_bipolar_filter_13";
            this.p_bipolar_filter_13.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_13.TabIndex = 12;
            //
            // lb_filter_ch14_a
            //
            this.lb_filter_ch14_a.AutoSize = true;
            this.lb_filter_ch14_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch14_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch14_a.Name = "lb_filter_ch14_a";
            this.lb_filter_ch14_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch14_a.TabIndex = 14;
            this.lb_filter_ch14_a.Text = "滤波因子a：";
            //
            // txt_bipolar_filter_val_13
            //
            this.txt_bipolar_filter_val_13.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_13.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_13.MaxLength = 4;
            this.txt_bipolar_filter_val_13.Name = "txt_bipolar_filter_val_13";
            this.txt_bipolar_filter_val_13.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_13.TabIndex = 8;
            this.txt_bipolar_filter_val_13.Tag = "1";
            this.txt_bipolar_filter_val_13.Text = "0.01";
            this.txt_bipolar_filter_val_13.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            //
            // lb_filter_ch14_lang
            //
            this.lb_filter_ch14_lang.AutoSize = true;
            this.lb_filter_ch14_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch14_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch14_lang.Name = "lb_filter_ch14_lang";
            this.lb_filter_ch14_lang.Size = new System.Drawing.Size(50, 17);
            this.lb_filter_ch14_lang.TabIndex = 11;
            this.lb_filter_ch14_lang.Text = "通道 14";
            //
            // btn_bipolar_filter_val_13
            //
            this.btn_bipolar_filter_val_13.AutoSize = true;
            this.btn_bipolar_filter_val_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_13.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_13.Location = new System.Drawing.Point(185, 4);
            this.btn_bipolar_filter_val_13.Name = "btn_bipolar_filter_val_13";
            this.btn_bipolar_filter_val_13.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_13.TabIndex = 13;
            this.btn_bipolar_filter_val_13.Tag = "13";
            this.btn_bipolar_filter_val_13.Text = "设置";
            this.btn_bipolar_filter_val_13.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_13.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_13.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);
            //
            // panel14
            //
            this.panel14.Controls.Add(this.p_bipolar_filter_8);
            this.panel14.Controls.Add(this.p_bipolar_filter_11);
            this.panel14.Controls.Add(this.p_bipolar_filter_10);
            this.panel14.Controls.Add(this.p_bipolar_filter_9);
            this.panel14.Location = new System.Drawing.Point(516, 37);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(239, 130);
            this.panel14.TabIndex = 128;
            //
            // p_bipolar_filter_8
            //
            this.p_bipolar_filter_8.Controls.Add(this.lb_filter_ch9_a);
            this.p_bipolar_filter_8.Controls.Add(this.txt_bipolar_filter_val_8);
            this.p_bipolar_filter_8.Controls.Add(this.lb_filter_ch9_lang);
            this.p_bipolar_filter_8.Controls.Add(this.btn_bipolar_filter_val_8);
            this.p_bipolar_filter_8.Location = new System.Drawing.Point(5, 3);
            this.p_bipolar_filter_8.Name = "p_bipolar_filter_8";
            this.p_bipolar_filter_8.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_8.TabIndex = 12;
            //
            // lb_filter_ch9_a
            //
            this.lb_filter_ch9_a.AutoSize = true;
            this.lb_filter_ch9_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch9_a.Location = new System.Drawing.Point(48, 6);
            this.lb_filter_ch9_a.Name = "lb_filter_ch9_a";
            this.lb_filter_ch9_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch9_a.TabIndex = 14;
            this.lb_filter_ch9_a.Text = "滤波因子a：";
            //
            // txt_bipolar_filter_val_8
            //
            this.txt_bipolar_filter_val_8.BackColor = System.Drawing.Color.White;
            this.txt_bipolar_filter_val_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_bipolar_filter_val_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bipolar_filter_val_8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_bipolar_filter_val_8.Location = new System.Drawing.Point(123, 3);
            this.txt_bipolar_filter_val_8.MaxLength = 4;
            this.txt_bipolar_filter_val_8.Name = "txt_bipolar_filter_val_8";
            this.txt_bipolar_filter_val_8.Size = new System.Drawing.Size(63, 23);
            this.txt_bipolar_filter_val_8.TabIndex = 8;
            this.txt_bipolar_filter_val_8.Tag = "0";
            this.txt_bipolar_filter_val_8.Text = "0.01";
            this.txt_bipolar_filter_val_8.Click += new System.EventHandler(this.txt_bipolar_filter_val_0_Click);
            this.txt_bipolar_filter_val_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bipolar_filter_val_0_KeyPress);
            //
            // lb_filter_ch9_lang
            //
            this.lb_filter_ch9_lang.AutoSize = true;
            this.lb_filter_ch9_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch9_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch9_lang.Name = "lb_filter_ch9_lang";
            this.lb_filter_ch9_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_filter_ch9_lang.TabIndex = 11;
            this.lb_filter_ch9_lang.Text = "通道 9";
            //
            // btn_bipolar_filter_val_8
            //
            this.btn_bipolar_filter_val_8.AutoSize = true;
            this.btn_bipolar_filter_val_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_filter_val_8.ForeColor = System.Drawing.Color.Black;
            this.btn_bipolar_filter_val_8.Location = new System.Drawing.Point(185, 6);
            this.btn_bipolar_filter_val_8.Name = "btn_bipolar_filter_val_8";
            this.btn_bipolar_filter_val_8.Size = new System.Drawing.Size(32, 17);
            this.btn_bipolar_filter_val_8.TabIndex = 13;
            this.btn_bipolar_filter_val_8.Tag = "8";
            this.btn_bipolar_filter_val_8.Text = "设置";
            this.btn_bipolar_filter_val_8.Click += new System.EventHandler(this.btn_bipolar_filter_val_all_Click);
            this.btn_bipolar_filter_val_8.MouseEnter += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseEnter);
            this.btn_bipolar_filter_val_8.MouseLeave += new System.EventHandler(this.btn_bipolar_filter_val_0_MouseLeave);
            //
            // p_bipolar_filter_11
            //
            this.p_bipolar_filter_11.Controls.Add(this.lb_filter_ch12_a);
            this.p_bipolar_filter_11.Controls.Add(this.lb_filter_ch12_lang);
            this.p_bipolar_filter_11.Controls.Add(this.txt_bipolar_filter_val_11);
            this.p_bipolar_filter_11.Controls.Add(this.btn_bipolar_filter_val_11);
            this.p_bipolar_filter_11.Location = new System.Drawing.Point(5, 96);
            this.p_bipolar_filter_11.Name = "p_bipolar_filter_11";
            this.p_bipolar_filter_11.Size = new System.Drawing.Size(229, 30);
            this.p_bipolar_filter_11.TabIndex = 12;
            //
            // lb_filter_ch12_a
            //
            this.lb_filter_ch12_a.AutoSize = true;
            this.lb_filter_ch12_a.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch12_a.Location = new System.Drawing.Point(48, 7);
            this.lb_filter_ch12_a.Name = "lb_filter_ch12_a";
            this.lb_filter_ch12_a.Size = new System.Drawing.Size(75, 17);
            this.lb_filter_ch12_a.TabIndex = 14;
            this.lb_filter_ch12_a.Text = "滤波因子a：";
            //
            // lb_filter_ch12_lang
            //
            this.lb_filter_ch12_lang.AutoSize = true;
            this.lb_filter_ch12_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_filter_ch12_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_filter_ch12_lang.Name = "lb_filter_ch12_lang";
            this.lb_filter_ch12_lang.Size = new System.Drawing.Size(50, 17);
        }
    }
}
