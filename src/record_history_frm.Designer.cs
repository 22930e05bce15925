using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DAM_pro
{
	partial class Record_History_Frm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Record_History_Frm));
            this.chart_rec_show = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.p_tempc = new System.Windows.Forms.Panel();
            this.cb_chl_all_select = new System.Windows.Forms.CheckBox();
            this.cb_chl15_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl14_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl13_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl12_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl11_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl10_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl9_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl8_isshow = new System.Windows.Forms.CheckBox();
            this.p_chl15_temp_val = new System.Windows.Forms.Panel();
            this.p_chl13_temp_val = new System.Windows.Forms.Panel();
            this.p_chl14_temp_val = new System.Windows.Forms.Panel();
            this.p_chl12_temp_val = new System.Windows.Forms.Panel();
            this.p_chl11_temp_val = new System.Windows.Forms.Panel();
            this.p_chl10_temp_val = new System.Windows.Forms.Panel();
            this.p_chl9_temp_val = new System.Windows.Forms.Panel();
            this.p_chl8_temp_val = new System.Windows.Forms.Panel();
            this.lb_chl_15_title = new System.Windows.Forms.Label();
            this.lb_chl_14_title = new System.Windows.Forms.Label();
            this.lb_chl_13_title = new System.Windows.Forms.Label();
            this.lb_chl_12_title = new System.Windows.Forms.Label();
            this.lb_chl_11_title = new System.Windows.Forms.Label();
            this.lb_chl_10_title = new System.Windows.Forms.Label();
            this.lb_chl_9_title = new System.Windows.Forms.Label();
            this.lb_chl_8_title = new System.Windows.Forms.Label();
            this.cb_chl7_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl6_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl5_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl4_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl3_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl2_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl1_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl0_isshow = new System.Windows.Forms.CheckBox();
            this.p_chl7_temp_val = new System.Windows.Forms.Panel();
            this.p_chl5_temp_val = new System.Windows.Forms.Panel();
            this.p_chl6_temp_val = new System.Windows.Forms.Panel();
            this.p_chl4_temp_val = new System.Windows.Forms.Panel();
            this.p_chl3_temp_val = new System.Windows.Forms.Panel();
            this.p_chl2_temp_val = new System.Windows.Forms.Panel();
            this.p_chl1_temp_val = new System.Windows.Forms.Panel();
            this.p_chl0_temp_val = new System.Windows.Forms.Panel();
            this.lb_chl_7_title = new System.Windows.Forms.Label();
            this.lb_chl_6_title = new System.Windows.Forms.Label();
            this.lb_chl_5_title = new System.Windows.Forms.Label();
            this.lb_chl_4_title = new System.Windows.Forms.Label();
            this.lb_chl_3_title = new System.Windows.Forms.Label();
            this.lb_chl_2_title = new System.Windows.Forms.Label();
            this.lb_chl_1_title = new System.Windows.Forms.Label();
            this.lb_chl_0_title = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.p_set = new System.Windows.Forms.Panel();
            this.btn_page_set = new System.Windows.Forms.Button();
            this.txt_page = new System.Windows.Forms.TextBox();
            this.btn_pagesize_set = new System.Windows.Forms.Button();
            this.txt_pagesize = new System.Windows.Forms.TextBox();
            this.btn_page_prev = new System.Windows.Forms.Button();
            this.btn_reflash = new System.Windows.Forms.Button();
            this.btn_page_next = new System.Windows.Forms.Button();
            this.btn_files = new System.Windows.Forms.Button();
            this.btn_set_line_c = new System.Windows.Forms.Button();
            this.lb_cur_page = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_total_page = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_cur_qty = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_rec_cnt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_loading = new System.Windows.Forms.Label();
            this.lb_status = new System.Windows.Forms.Label();
            this.lb_unit_unify = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart_rec_show)).BeginInit();
            this.p_tempc.SuspendLayout();
            this.p_set.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart_rec_show
            // 
            chartArea1.AxisX.InterlacedColor = System.Drawing.Color.White;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea1.AxisX.Title = "点数";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("微软雅黑", 8.25F);
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.MinorGrid.Enabled = true;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.Title = "模拟量（单位）";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.BorderColor = System.Drawing.Color.Gainsboro;
            chartArea1.CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea1.CursorY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea1.Name = "ChartArea1";
            this.chart_rec_show.ChartAreas.Add(chartArea1);
            this.chart_rec_show.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.AutoFitMinFontSize = 12;
            legend1.BackColor = System.Drawing.Color.Azure;
            legend1.BorderWidth = 3;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            legend1.Title = "通道温度记录表";
            this.chart_rec_show.Legends.Add(legend1);
            this.chart_rec_show.Location = new System.Drawing.Point(12, 3);
            this.chart_rec_show.Name = "chart_rec_show";
            this.chart_rec_show.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series1.BorderColor = System.Drawing.Color.White;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.MarkerBorderColor = System.Drawing.Color.White;
            series1.Name = "Series1";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Legend = "Legend1";
            series7.Name = "Series7";
            series8.BorderWidth = 2;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Legend = "Legend1";
            series8.Name = "Series8";
            series9.BorderWidth = 2;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Legend = "Legend1";
            series9.Name = "Series9";
            series10.BorderWidth = 2;
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Legend = "Legend1";
            series10.Name = "Series10";
            series11.BorderWidth = 2;
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Legend = "Legend1";
            series11.Name = "Series11";
            series12.BorderWidth = 2;
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Legend = "Legend1";
            series12.Name = "Series12";
            series13.BorderWidth = 2;
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Legend = "Legend1";
            series13.Name = "Series13";
            series14.BorderWidth = 2;
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.Legend = "Legend1";
            series14.Name = "Series14";
            series15.BorderWidth = 2;
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.Legend = "Legend1";
            series15.Name = "Series15";
            series16.BorderWidth = 2;
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Legend = "Legend1";
            series16.Name = "Series16";
            this.chart_rec_show.Series.Add(series1);
            this.chart_rec_show.Series.Add(series2);
            this.chart_rec_show.Series.Add(series3);
            this.chart_rec_show.Series.Add(series4);
            this.chart_rec_show.Series.Add(series5);
            this.chart_rec_show.Series.Add(series6);
            this.chart_rec_show.Series.Add(series7);
            this.chart_rec_show.Series.Add(series8);
            this.chart_rec_show.Series.Add(series9);
            this.chart_rec_show.Series.Add(series10);
            this.chart_rec_show.Series.Add(series11);
            this.chart_rec_show.Series.Add(series12);
            this.chart_rec_show.Series.Add(series13);
            this.chart_rec_show.Series.Add(series14);
            this.chart_rec_show.Series.Add(series15);
            this.chart_rec_show.Series.Add(series16);
            this.chart_rec_show.Size = new System.Drawing.Size(634, 367);
            this.chart_rec_show.TabIndex = 1;
            this.chart_rec_show.Text = "chart1";
            // 
            // p_tempc
            // 
            this.p_tempc.BackColor = System.Drawing.Color.Azure;
            this.p_tempc.Controls.Add(this.cb_chl_all_select);
            this.p_tempc.Controls.Add(this.cb_chl15_isshow);
            this.p_tempc.Controls.Add(this.cb_chl14_isshow);
            this.p_tempc.Controls.Add(this.cb_chl13_isshow);
            this.p_tempc.Controls.Add(this.cb_chl12_isshow);
            this.p_tempc.Controls.Add(this.cb_chl11_isshow);
            this.p_tempc.Controls.Add(this.cb_chl10_isshow);
            this.p_tempc.Controls.Add(this.cb_chl9_isshow);
            this.p_tempc.Controls.Add(this.cb_chl8_isshow);
            this.p_tempc.Controls.Add(this.p_chl15_temp_val);
            this.p_tempc.Controls.Add(this.p_chl13_temp_val);
            this.p_tempc.Controls.Add(this.p_chl14_temp_val);
            this.p_tempc.Controls.Add(this.p_chl12_temp_val);
            this.p_tempc.Controls.Add(this.p_chl11_temp_val);
            this.p_tempc.Controls.Add(this.p_chl10_temp_val);
            this.p_tempc.Controls.Add(this.p_chl9_temp_val);
            this.p_tempc.Controls.Add(this.p_chl8_temp_val);
            this.p_tempc.Controls.Add(this.lb_chl_15_title);
            this.p_tempc.Controls.Add(this.lb_chl_14_title);
            this.p_tempc.Controls.Add(this.lb_chl_13_title);
            this.p_tempc.Controls.Add(this.lb_chl_12_title);
            this.p_tempc.Controls.Add(this.lb_chl_11_title);
            this.p_tempc.Controls.Add(this.lb_chl_10_title);
            this.p_tempc.Controls.Add(this.lb_chl_9_title);
            this.p_tempc.Controls.Add(this.lb_chl_8_title);
            this.p_tempc.Controls.Add(this.cb_chl7_isshow);
            this.p_tempc.Controls.Add(this.cb_chl6_isshow);
            this.p_tempc.Controls.Add(this.cb_chl5_isshow);
            this.p_tempc.Controls.Add(this.cb_chl4_isshow);
            this.p_tempc.Controls.Add(this.cb_chl3_isshow);
            this.p_tempc.Controls.Add(this.cb_chl2_isshow);
            this.p_tempc.Controls.Add(this.cb_chl1_isshow);
            this.p_tempc.Controls.Add(this.cb_chl0_isshow);
            this.p_tempc.Controls.Add(this.p_chl7_temp_val);
            this.p_tempc.Controls.Add(this.p_chl5_temp_val);
            this.p_tempc.Controls.Add(this.p_chl6_temp_val);
            this.p_tempc.Controls.Add(this.p_chl4_temp_val);
            this.p_tempc.Controls.Add(this.p_chl3_temp_val);
            this.p_tempc.Controls.Add(this.p_chl2_temp_val);
            this.p_tempc.Controls.Add(this.p_chl1_temp_val);
            this.p_tempc.Controls.Add(this.p_chl0_temp_val);
            this.p_tempc.Controls.Add(this.lb_chl_7_title);
            this.p_tempc.Controls.Add(this.lb_chl_6_title);
            this.p_tempc.Controls.Add(this.lb_chl_5_title);
            this.p_tempc.Controls.Add(this.lb_chl_4_title);
            this.p_tempc.Controls.Add(this.lb_chl_3_title);
            this.p_tempc.Controls.Add(this.lb_chl_2_title);
            this.p_tempc.Controls.Add(this.lb_chl_1_title);
            this.p_tempc.Controls.Add(this.lb_chl_0_title);
            this.p_tempc.Controls.Add(this.label34);
            this.p_tempc.Location = new System.Drawing.Point(3, 3);
            this.p_tempc.Name = "p_tempc";
            this.p_tempc.Size = new System.Drawing.Size(239, 189);
            this.p_tempc.TabIndex = 5;
            // 
            // cb_chl_all_select
            // 
            this.cb_chl_all_select.AutoSize = true;
            this.cb_chl_all_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl_all_select.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_chl_all_select.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cb_chl_all_select.Location = new System.Drawing.Point(11, 168);
            this.cb_chl_all_select.Name = "cb_chl_all_select";
            this.cb_chl_all_select.Size = new System.Drawing.Size(51, 21);
            this.cb_chl_all_select.TabIndex = 28;
            this.cb_chl_all_select.Text = "全选";
            this.cb_chl_all_select.UseVisualStyleBackColor = true;
            this.cb_chl_all_select.Click += new System.EventHandler(this.cb_chl_all_select_Click);
            // 
            // cb_chl15_isshow
            // 
            this.cb_chl15_isshow.AutoSize = true;
            this.cb_chl15_isshow.Checked = true;
            this.cb_chl15_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl15_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl15_isshow.Location = new System.Drawing.Point(126, 153);
            this.cb_chl15_isshow.Name = "cb_chl15_isshow";
            this.cb_chl15_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl15_isshow.TabIndex = 27;
            this.cb_chl15_isshow.UseVisualStyleBackColor = true;
            this.cb_chl15_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl14_isshow
            // 
            this.cb_chl14_isshow.AutoSize = true;
            this.cb_chl14_isshow.Checked = true;
            this.cb_chl14_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl14_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl14_isshow.Location = new System.Drawing.Point(126, 133);
            this.cb_chl14_isshow.Name = "cb_chl14_isshow";
            this.cb_chl14_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl14_isshow.TabIndex = 26;
            this.cb_chl14_isshow.UseVisualStyleBackColor = true;
            this.cb_chl14_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl13_isshow
            // 
            this.cb_chl13_isshow.AutoSize = true;
            this.cb_chl13_isshow.Checked = true;
            this.cb_chl13_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl13_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl13_isshow.Location = new System.Drawing.Point(126, 114);
            this.cb_chl13_isshow.Name = "cb_chl13_isshow";
            this.cb_chl13_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl13_isshow.TabIndex = 25;
            this.cb_chl13_isshow.UseVisualStyleBackColor = true;
            this.cb_chl13_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl12_isshow
            // 
            this.cb_chl12_isshow.AutoSize = true;
            this.cb_chl12_isshow.Checked = true;
            this.cb_chl12_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl12_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl12_isshow.Location = new System.Drawing.Point(126, 96);
            this.cb_chl12_isshow.Name = "cb_chl12_isshow";
            this.cb_chl12_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl12_isshow.TabIndex = 24;
            this.cb_chl12_isshow.UseVisualStyleBackColor = true;
            this.cb_chl12_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl11_isshow
            // 
            this.cb_chl11_isshow.AutoSize = true;
            this.cb_chl11_isshow.Checked = true;
            this.cb_chl11_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl11_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl11_isshow.Location = new System.Drawing.Point(126, 79);
            this.cb_chl11_isshow.Name = "cb_chl11_isshow";
            this.cb_chl11_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl11_isshow.TabIndex = 23;
            this.cb_chl11_isshow.UseVisualStyleBackColor = true;
            this.cb_chl11_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl10_isshow
            // 
            this.cb_chl10_isshow.AutoSize = true;
            this.cb_chl10_isshow.Checked = true;
            this.cb_chl10_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl10_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl10_isshow.Location = new System.Drawing.Point(126, 61);
            this.cb_chl10_isshow.Name = "cb_chl10_isshow";
            this.cb_chl10_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl10_isshow.TabIndex = 22;
            this.cb_chl10_isshow.UseVisualStyleBackColor = true;
            this.cb_chl10_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl9_isshow
            // 
            this.cb_chl9_isshow.AutoSize = true;
            this.cb_chl9_isshow.Checked = true;
            this.cb_chl9_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl9_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl9_isshow.Location = new System.Drawing.Point(126, 45);
            this.cb_chl9_isshow.Name = "cb_chl9_isshow";
            this.cb_chl9_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl9_isshow.TabIndex = 21;
            this.cb_chl9_isshow.UseVisualStyleBackColor = true;
            this.cb_chl9_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl8_isshow
            // 
            this.cb_chl8_isshow.AutoSize = true;
            this.cb_chl8_isshow.Checked = true;
            this.cb_chl8_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl8_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl8_isshow.Location = new System.Drawing.Point(126, 28);
            this.cb_chl8_isshow.Name = "cb_chl8_isshow";
            this.cb_chl8_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl8_isshow.TabIndex = 20;
            this.cb_chl8_isshow.UseVisualStyleBackColor = true;
            this.cb_chl8_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // p_chl15_temp_val
            // 
            this.p_chl15_temp_val.BackColor = System.Drawing.Color.LightSalmon;
            this.p_chl15_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl15_temp_val.Location = new System.Drawing.Point(143, 157);
            this.p_chl15_temp_val.Name = "p_chl15_temp_val";
            this.p_chl15_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl15_temp_val.TabIndex = 18;
            // 
            // p_chl13_temp_val
            // 
            this.p_chl13_temp_val.BackColor = System.Drawing.Color.CadetBlue;
            this.p_chl13_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl13_temp_val.Location = new System.Drawing.Point(143, 118);
            this.p_chl13_temp_val.Name = "p_chl13_temp_val";
            this.p_chl13_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl13_temp_val.TabIndex = 17;
            // 
            // p_chl14_temp_val
            // 
            this.p_chl14_temp_val.BackColor = System.Drawing.Color.PeachPuff;
            this.p_chl14_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl14_temp_val.Location = new System.Drawing.Point(143, 138);
            this.p_chl14_temp_val.Name = "p_chl14_temp_val";
            this.p_chl14_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl14_temp_val.TabIndex = 19;
            // 
            // p_chl12_temp_val
            // 
            this.p_chl12_temp_val.BackColor = System.Drawing.Color.CornflowerBlue;
            this.p_chl12_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl12_temp_val.Location = new System.Drawing.Point(143, 100);
            this.p_chl12_temp_val.Name = "p_chl12_temp_val";
            this.p_chl12_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl12_temp_val.TabIndex = 16;
            // 
            // p_chl11_temp_val
            // 
            this.p_chl11_temp_val.BackColor = System.Drawing.Color.LightCoral;
            this.p_chl11_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl11_temp_val.Location = new System.Drawing.Point(143, 84);
            this.p_chl11_temp_val.Name = "p_chl11_temp_val";
            this.p_chl11_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl11_temp_val.TabIndex = 15;
            // 
            // p_chl10_temp_val
            // 
            this.p_chl10_temp_val.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.p_chl10_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl10_temp_val.Location = new System.Drawing.Point(143, 67);
            this.p_chl10_temp_val.Name = "p_chl10_temp_val";
            this.p_chl10_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl10_temp_val.TabIndex = 14;
            // 
            // p_chl9_temp_val
            // 
            this.p_chl9_temp_val.BackColor = System.Drawing.Color.Tan;
            this.p_chl9_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl9_temp_val.Location = new System.Drawing.Point(143, 49);
            this.p_chl9_temp_val.Name = "p_chl9_temp_val";
            this.p_chl9_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl9_temp_val.TabIndex = 13;
            // 
            // p_chl8_temp_val
            // 
            this.p_chl8_temp_val.BackColor = System.Drawing.Color.Khaki;
            this.p_chl8_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl8_temp_val.Location = new System.Drawing.Point(143, 32);
            this.p_chl8_temp_val.Name = "p_chl8_temp_val";
            this.p_chl8_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl8_temp_val.TabIndex = 12;
            // 
            // lb_chl_15_title
            // 
            this.lb_chl_15_title.AutoSize = true;
            this.lb_chl_15_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_15_title.Location = new System.Drawing.Point(184, 153);
            this.lb_chl_15_title.Name = "lb_chl_15_title";
            this.lb_chl_15_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_15_title.TabIndex = 10;
            this.lb_chl_15_title.Text = "通道16";
            // 
            // lb_chl_14_title
            // 
            this.lb_chl_14_title.AutoSize = true;
            this.lb_chl_14_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_14_title.Location = new System.Drawing.Point(184, 134);
            this.lb_chl_14_title.Name = "lb_chl_14_title";
            this.lb_chl_14_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_14_title.TabIndex = 9;
            this.lb_chl_14_title.Text = "通道15";
            // 
            // lb_chl_13_title
            // 
            this.lb_chl_13_title.AutoSize = true;
            this.lb_chl_13_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_13_title.Location = new System.Drawing.Point(184, 114);
            this.lb_chl_13_title.Name = "lb_chl_13_title";
            this.lb_chl_13_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_13_title.TabIndex = 8;
            this.lb_chl_13_title.Text = "通道14";
            // 
            // lb_chl_12_title
            // 
            this.lb_chl_12_title.AutoSize = true;
            this.lb_chl_12_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_12_title.Location = new System.Drawing.Point(184, 96);
            this.lb_chl_12_title.Name = "lb_chl_12_title";
            this.lb_chl_12_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_12_title.TabIndex = 7;
            this.lb_chl_12_title.Text = "通道13";
            // 
            // lb_chl_11_title
            // 
            this.lb_chl_11_title.AutoSize = true;
            this.lb_chl_11_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_11_title.Location = new System.Drawing.Point(184, 78);
            this.lb_chl_11_title.Name = "lb_chl_11_title";
            this.lb_chl_11_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_11_title.TabIndex = 6;
            this.lb_chl_11_title.Text = "通道12";
            // 
            // lb_chl_10_title
            // 
            this.lb_chl_10_title.AutoSize = true;
            this.lb_chl_10_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_10_title.Location = new System.Drawing.Point(184, 61);
            this.lb_chl_10_title.Name = "lb_chl_10_title";
            this.lb_chl_10_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_10_title.TabIndex = 5;
            this.lb_chl_10_title.Text = "通道11";
            // 
            // lb_chl_9_title
            // 
            this.lb_chl_9_title.AutoSize = true;
            this.lb_chl_9_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_9_title.Location = new System.Drawing.Point(184, 44);
            this.lb_chl_9_title.Name = "lb_chl_9_title";
            this.lb_chl_9_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_9_title.TabIndex = 11;
            this.lb_chl_9_title.Text = "通道10";
            // 
            // lb_chl_8_title
            // 
            this.lb_chl_8_title.AutoSize = true;
            this.lb_chl_8_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_8_title.Location = new System.Drawing.Point(184, 25);
            this.lb_chl_8_title.Name = "lb_chl_8_title";
            this.lb_chl_8_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_8_title.TabIndex = 4;
            this.lb_chl_8_title.Text = "通道9";
            // 
            // cb_chl7_isshow
            // 
            this.cb_chl7_isshow.AutoSize = true;
            this.cb_chl7_isshow.Checked = true;
            this.cb_chl7_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl7_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl7_isshow.Location = new System.Drawing.Point(11, 153);
            this.cb_chl7_isshow.Name = "cb_chl7_isshow";
            this.cb_chl7_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl7_isshow.TabIndex = 3;
            this.cb_chl7_isshow.UseVisualStyleBackColor = true;
            this.cb_chl7_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl6_isshow
            // 
            this.cb_chl6_isshow.AutoSize = true;
            this.cb_chl6_isshow.Checked = true;
            this.cb_chl6_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl6_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl6_isshow.Location = new System.Drawing.Point(11, 133);
            this.cb_chl6_isshow.Name = "cb_chl6_isshow";
            this.cb_chl6_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl6_isshow.TabIndex = 3;
            this.cb_chl6_isshow.UseVisualStyleBackColor = true;
            this.cb_chl6_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl5_isshow
            // 
            this.cb_chl5_isshow.AutoSize = true;
            this.cb_chl5_isshow.Checked = true;
            this.cb_chl5_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl5_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl5_isshow.Location = new System.Drawing.Point(11, 114);
            this.cb_chl5_isshow.Name = "cb_chl5_isshow";
            this.cb_chl5_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl5_isshow.TabIndex = 3;
            this.cb_chl5_isshow.UseVisualStyleBackColor = true;
            this.cb_chl5_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl4_isshow
            // 
            this.cb_chl4_isshow.AutoSize = true;
            this.cb_chl4_isshow.Checked = true;
            this.cb_chl4_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl4_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl4_isshow.Location = new System.Drawing.Point(11, 96);
            this.cb_chl4_isshow.Name = "cb_chl4_isshow";
            this.cb_chl4_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl4_isshow.TabIndex = 3;
            this.cb_chl4_isshow.UseVisualStyleBackColor = true;
            this.cb_chl4_isshow.CheckedChanged += new System.EventHandler(this.cb_chl4_isshow_CheckedChanged);
            this.cb_chl4_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl3_isshow
            // 
            this.cb_chl3_isshow.AutoSize = true;
            this.cb_chl3_isshow.Checked = true;
            this.cb_chl3_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl3_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl3_isshow.Location = new System.Drawing.Point(11, 79);
            this.cb_chl3_isshow.Name = "cb_chl3_isshow";
            this.cb_chl3_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl3_isshow.TabIndex = 3;
            this.cb_chl3_isshow.UseVisualStyleBackColor = true;
            this.cb_chl3_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl2_isshow
            // 
            this.cb_chl2_isshow.AutoSize = true;
            this.cb_chl2_isshow.Checked = true;
            this.cb_chl2_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl2_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl2_isshow.Location = new System.Drawing.Point(11, 61);
            this.cb_chl2_isshow.Name = "cb_chl2_isshow";
            this.cb_chl2_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl2_isshow.TabIndex = 3;
            this.cb_chl2_isshow.UseVisualStyleBackColor = true;
            this.cb_chl2_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl1_isshow
            // 
            this.cb_chl1_isshow.AutoSize = true;
            this.cb_chl1_isshow.Checked = true;
            this.cb_chl1_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl1_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl1_isshow.Location = new System.Drawing.Point(11, 45);
            this.cb_chl1_isshow.Name = "cb_chl1_isshow";
            this.cb_chl1_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl1_isshow.TabIndex = 3;
            this.cb_chl1_isshow.UseVisualStyleBackColor = true;
            this.cb_chl1_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl0_isshow
            // 
            this.cb_chl0_isshow.AutoSize = true;
            this.cb_chl0_isshow.Checked = true;
            this.cb_chl0_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl0_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl0_isshow.Location = new System.Drawing.Point(11, 28);
            this.cb_chl0_isshow.Name = "cb_chl0_isshow";
            this.cb_chl0_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl0_isshow.TabIndex = 3;
            this.cb_chl0_isshow.UseVisualStyleBackColor = true;
            this.cb_chl0_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // p_chl7_temp_val
            // 
            this.p_chl7_temp_val.BackColor = System.Drawing.Color.HotPink;
            this.p_chl7_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl7_temp_val.Location = new System.Drawing.Point(28, 157);
            this.p_chl7_temp_val.Name = "p_chl7_temp_val";
            this.p_chl7_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl7_temp_val.TabIndex = 2;
            // 
            // p_chl5_temp_val
            // 
            this.p_chl5_temp_val.BackColor = System.Drawing.Color.YellowGreen;
            this.p_chl5_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl5_temp_val.Location = new System.Drawing.Point(28, 118);
            this.p_chl5_temp_val.Name = "p_chl5_temp_val";
            this.p_chl5_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl5_temp_val.TabIndex = 2;
            // 
            // p_chl6_temp_val
            // 
            this.p_chl6_temp_val.BackColor = System.Drawing.Color.Turquoise;
            this.p_chl6_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl6_temp_val.Location = new System.Drawing.Point(28, 138);
            this.p_chl6_temp_val.Name = "p_chl6_temp_val";
            this.p_chl6_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl6_temp_val.TabIndex = 2;
            // 
            // p_chl4_temp_val
            // 
            this.p_chl4_temp_val.BackColor = System.Drawing.Color.SteelBlue;
            this.p_chl4_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl4_temp_val.Location = new System.Drawing.Point(28, 100);
            this.p_chl4_temp_val.Name = "p_chl4_temp_val";
            this.p_chl4_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl4_temp_val.TabIndex = 2;
            // 
            // p_chl3_temp_val
            // 
            this.p_chl3_temp_val.BackColor = System.Drawing.Color.LightCoral;
            this.p_chl3_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl3_temp_val.Location = new System.Drawing.Point(28, 84);
            this.p_chl3_temp_val.Name = "p_chl3_temp_val";
            this.p_chl3_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl3_temp_val.TabIndex = 2;
            // 
            // p_chl2_temp_val
            // 
            this.p_chl2_temp_val.BackColor = System.Drawing.Color.MediumOrchid;
            this.p_chl2_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl2_temp_val.Location = new System.Drawing.Point(28, 67);
            this.p_chl2_temp_val.Name = "p_chl2_temp_val";
            this.p_chl2_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl2_temp_val.TabIndex = 2;
            // 
            // p_chl1_temp_val
            // 
            this.p_chl1_temp_val.BackColor = System.Drawing.Color.LimeGreen;
            this.p_chl1_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl1_temp_val.Location = new System.Drawing.Point(28, 49);
            this.p_chl1_temp_val.Name = "p_chl1_temp_val";
            this.p_chl1_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl1_temp_val.TabIndex = 2;
            // 
            // p_chl0_temp_val
            // 
            this.p_chl0_temp_val.BackColor = System.Drawing.Color.SkyBlue;
            this.p_chl0_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl0_temp_val.Location = new System.Drawing.Point(28, 31);
            this.p_chl0_temp_val.Name = "p_chl0_temp_val";
            this.p_chl0_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl0_temp_val.TabIndex = 2;
            // 
            // lb_chl_7_title
            // 
            this.lb_chl_7_title.AutoSize = true;
            this.lb_chl_7_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_7_title.Location = new System.Drawing.Point(69, 153);
            this.lb_chl_7_title.Name = "lb_chl_7_title";
            this.lb_chl_7_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_7_title.TabIndex = 1;
            this.lb_chl_7_title.Text = "通道8";
            // 
            // lb_chl_6_title
            // 
            this.lb_chl_6_title.AutoSize = true;
            this.lb_chl_6_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_6_title.Location = new System.Drawing.Point(69, 134);
            this.lb_chl_6_title.Name = "lb_chl_6_title";
            this.lb_chl_6_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_6_title.TabIndex = 1;
            this.lb_chl_6_title.Text = "通道7";
            // 
            // lb_chl_5_title
            // 
            this.lb_chl_5_title.AutoSize = true;
            this.lb_chl_5_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_5_title.Location = new System.Drawing.Point(69, 114);
            this.lb_chl_5_title.Name = "lb_chl_5_title";
            this.lb_chl_5_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_5_title.TabIndex = 1;
            this.lb_chl_5_title.Text = "通道6";
            // 
            // lb_chl_4_title
            // 
            this.lb_chl_4_title.AutoSize = true;
            this.lb_chl_4_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_4_title.Location = new System.Drawing.Point(69, 96);
            this.lb_chl_4_title.Name = "lb_chl_4_title";
            this.lb_chl_4_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_4_title.TabIndex = 1;
            this.lb_chl_4_title.Text = "通道5";
            // 
            // lb_chl_3_title
            // 
            this.lb_chl_3_title.AutoSize = true;
            this.lb_chl_3_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_3_title.Location = new System.Drawing.Point(69, 78);
            this.lb_chl_3_title.Name = "lb_chl_3_title";
            this.lb_chl_3_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_3_title.TabIndex = 1;
            this.lb_chl_3_title.Text = "通道4";
            // 
            // lb_chl_2_title
            // 
            this.lb_chl_2_title.AutoSize = true;
            this.lb_chl_2_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_2_title.Location = new System.Drawing.Point(69, 61);
            this.lb_chl_2_title.Name = "lb_chl_2_title";
            this.lb_chl_2_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_2_title.TabIndex = 1;
            this.lb_chl_2_title.Text = "通道3";
            // 
            // lb_chl_1_title
            // 
            this.lb_chl_1_title.AutoSize = true;
            this.lb_chl_1_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_1_title.Location = new System.Drawing.Point(69, 44);
            this.lb_chl_1_title.Name = "lb_chl_1_title";
            this.lb_chl_1_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_1_title.TabIndex = 1;
            this.lb_chl_1_title.Text = "通道2";
            // 
            // lb_chl_0_title
            // 
            this.lb_chl_0_title.AutoSize = true;
            this.lb_chl_0_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_0_title.Location = new System.Drawing.Point(69, 25);
            this.lb_chl_0_title.Name = "lb_chl_0_title";
            this.lb_chl_0_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_0_title.TabIndex = 1;
            this.lb_chl_0_title.Text = "通道1";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(4, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "通道设置：";
            // 
            // p_set
            // 
            this.p_set.BackColor = System.Drawing.Color.Transparent;
            this.p_set.Controls.Add(this.btn_page_set);
            this.p_set.Controls.Add(this.txt_page);
            this.p_set.Controls.Add(this.btn_pagesize_set);
            this.p_set.Controls.Add(this.txt_pagesize);
            this.p_set.Controls.Add(this.btn_page_prev);
            this.p_set.Controls.Add(this.btn_reflash);
            this.p_set.Controls.Add(this.btn_page_next);
            this.p_set.Controls.Add(this.btn_files);
            this.p_set.Controls.Add(this.btn_set_line_c);
            this.p_set.Controls.Add(this.lb_cur_page);
            this.p_set.Controls.Add(this.label4);
            this.p_set.Controls.Add(this.label6);
            this.p_set.Controls.Add(this.btn_total_page);
            this.p_set.Controls.Add(this.label3);
            this.p_set.Controls.Add(this.label2);
            this.p_set.Controls.Add(this.lb_cur_qty);
            this.p_set.Controls.Add(this.label5);
            this.p_set.Controls.Add(this.lb_rec_cnt);
            this.p_set.Controls.Add(this.label1);
            this.p_set.Controls.Add(this.p_tempc);
            this.p_set.Location = new System.Drawing.Point(652, 9);
            this.p_set.Name = "p_set";
            this.p_set.Size = new System.Drawing.Size(248, 400);
            this.p_set.TabIndex = 9;
            // 
            // btn_page_set
            // 
            this.btn_page_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_page_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_page_set.Location = new System.Drawing.Point(177, 299);
            this.btn_page_set.Name = "btn_page_set";
            this.btn_page_set.Size = new System.Drawing.Size(53, 23);
            this.btn_page_set.TabIndex = 31;
            this.btn_page_set.Text = "跳转";
            this.btn_page_set.UseVisualStyleBackColor = true;
            this.btn_page_set.Click += new System.EventHandler(this.btn_page_set_Click);
            // 
            // txt_page
            // 
            this.txt_page.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_page.Location = new System.Drawing.Point(83, 300);
            this.txt_page.Name = "txt_page";
            this.txt_page.Size = new System.Drawing.Size(88, 23);
            this.txt_page.TabIndex = 29;
            this.txt_page.Text = "1";
            // 
            // btn_pagesize_set
            // 
            this.btn_pagesize_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pagesize_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_pagesize_set.Location = new System.Drawing.Point(177, 270);
            this.btn_pagesize_set.Name = "btn_pagesize_set";
            this.btn_pagesize_set.Size = new System.Drawing.Size(53, 23);
            this.btn_pagesize_set.TabIndex = 30;
            this.btn_pagesize_set.Text = "设置";
            this.btn_pagesize_set.UseVisualStyleBackColor = true;
            this.btn_pagesize_set.Click += new System.EventHandler(this.btn_pagesize_set_Click);
            // 
            // txt_pagesize
            // 
            this.txt_pagesize.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_pagesize.Location = new System.Drawing.Point(83, 271);
            this.txt_pagesize.Name = "txt_pagesize";
            this.txt_pagesize.Size = new System.Drawing.Size(88, 23);
            this.txt_pagesize.TabIndex = 28;
            this.txt_pagesize.Text = "2000";
            this.txt_pagesize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pagesize_KeyPress);
            // 
            // btn_page_prev
            // 
            this.btn_page_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_page_prev.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_page_prev.Location = new System.Drawing.Point(10, 334);
            this.btn_page_prev.Name = "btn_page_prev";
            this.btn_page_prev.Size = new System.Drawing.Size(75, 23);
            this.btn_page_prev.TabIndex = 27;
            this.btn_page_prev.Text = "上一页";
            this.btn_page_prev.UseVisualStyleBackColor = true;
            this.btn_page_prev.Click += new System.EventHandler(this.btn_page_prev_Click);
            // 
            // btn_reflash
            // 
            this.btn_reflash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reflash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_reflash.Location = new System.Drawing.Point(164, 334);
            this.btn_reflash.Name = "btn_reflash";
            this.btn_reflash.Size = new System.Drawing.Size(75, 23);
            this.btn_reflash.TabIndex = 26;
            this.btn_reflash.Text = "刷新";
            this.btn_reflash.UseVisualStyleBackColor = true;
            this.btn_reflash.Click += new System.EventHandler(this.btn_reflash_Click);
            // 
            // btn_page_next
            // 
            this.btn_page_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_page_next.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_page_next.Location = new System.Drawing.Point(87, 334);
            this.btn_page_next.Name = "btn_page_next";
            this.btn_page_next.Size = new System.Drawing.Size(75, 23);
            this.btn_page_next.TabIndex = 25;
            this.btn_page_next.Text = "下一页";
            this.btn_page_next.UseVisualStyleBackColor = true;
            this.btn_page_next.Click += new System.EventHandler(this.btn_page_next_Click);
            // 
            // btn_files
            // 
            this.btn_files.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_files.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_files.Location = new System.Drawing.Point(9, 369);
            this.btn_files.Name = "btn_files";
            this.btn_files.Size = new System.Drawing.Size(118, 25);
            this.btn_files.TabIndex = 23;
            this.btn_files.Text = "当前包含文件";
            this.btn_files.UseVisualStyleBackColor = true;
            this.btn_files.Click += new System.EventHandler(this.btn_files_Click);
            // 
            // btn_set_line_c
            // 
            this.btn_set_line_c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_set_line_c.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_set_line_c.Location = new System.Drawing.Point(131, 369);
            this.btn_set_line_c.Name = "btn_set_line_c";
            this.btn_set_line_c.Size = new System.Drawing.Size(109, 25);
            this.btn_set_line_c.TabIndex = 24;
            this.btn_set_line_c.Text = "采集点显示";
            this.btn_set_line_c.UseVisualStyleBackColor = true;
            this.btn_set_line_c.Click += new System.EventHandler(this.btn_set_line_c_Click_1);
            // 
            // lb_cur_page
            // 
            this.lb_cur_page.AutoSize = true;
            this.lb_cur_page.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_cur_page.Location = new System.Drawing.Point(181, 247);
            this.lb_cur_page.Name = "lb_cur_page";
            this.lb_cur_page.Size = new System.Drawing.Size(15, 17);
            this.lb_cur_page.TabIndex = 22;
            this.lb_cur_page.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(125, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "当前页数：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(9, 302);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.TabIndex = 17;
            this.label6.Text = "页面跳转：";
            // 
            // btn_total_page
            // 
            this.btn_total_page.AutoSize = true;
            this.btn_total_page.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_total_page.Location = new System.Drawing.Point(57, 247);
            this.btn_total_page.Name = "btn_total_page";
            this.btn_total_page.Size = new System.Drawing.Size(15, 17);
            this.btn_total_page.TabIndex = 20;
            this.btn_total_page.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(9, 273);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "分页大小：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(9, 247);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 15;
            this.label2.Text = "总页数：";
            // 
            // lb_cur_qty
            // 
            this.lb_cur_qty.AutoSize = true;
            this.lb_cur_qty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_cur_qty.Location = new System.Drawing.Point(113, 223);
            this.lb_cur_qty.Name = "lb_cur_qty";
            this.lb_cur_qty.Size = new System.Drawing.Size(15, 17);
            this.lb_cur_qty.TabIndex = 19;
            this.lb_cur_qty.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(9, 223);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 17);
            this.label5.TabIndex = 14;
            this.label5.Text = "当前记录点数：";
            // 
            // lb_rec_cnt
            // 
            this.lb_rec_cnt.AutoSize = true;
            this.lb_rec_cnt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_rec_cnt.Location = new System.Drawing.Point(112, 200);
            this.lb_rec_cnt.Name = "lb_rec_cnt";
            this.lb_rec_cnt.Size = new System.Drawing.Size(15, 17);
            this.lb_rec_cnt.TabIndex = 21;
            this.lb_rec_cnt.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "总记录点数：";
            // 
            // lb_loading
            // 
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_loading.Location = new System.Drawing.Point(248, 373);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(378, 17);
            this.lb_loading.TabIndex = 11;
            this.lb_loading.Text = "label2";
            // 
            // lb_status
            // 
            this.lb_status.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_status.Location = new System.Drawing.Point(119, 390);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(399, 19);
            this.lb_status.TabIndex = 12;
            this.lb_status.Text = "label7";
            this.lb_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_unit_unify
            // 
            this.lb_unit_unify.AutoSize = true;
            this.lb_unit_unify.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lb_unit_unify.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_unit_unify.ForeColor = System.Drawing.Color.Black;
            this.lb_unit_unify.Location = new System.Drawing.Point(273, 358);
            this.lb_unit_unify.Name = "lb_unit_unify";
            this.lb_unit_unify.Size = new System.Drawing.Size(45, 17);
            this.lb_unit_unify.TabIndex = 14;
            this.lb_unit_unify.Text = "label6";
            // 
            // Record_History_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(905, 420);
            this.Controls.Add(this.lb_unit_unify);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.lb_loading);
            this.Controls.Add(this.p_set);
            this.Controls.Add(this.chart_rec_show);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Record_History_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "模拟量记录查询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Record_History_Frm_FormClosing);
            this.Load += new System.EventHandler(this.Record_History_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart_rec_show)).EndInit();
            this.p_tempc.ResumeLayout(false);
            this.p_tempc.PerformLayout();
            this.p_set.ResumeLayout(false);
            this.p_set.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_rec_show;

        private System.Windows.Forms.Panel p_tempc;
        private System.Windows.Forms.CheckBox cb_chl7_isshow;
        private System.Windows.Forms.CheckBox cb_chl6_isshow;
        private System.Windows.Forms.CheckBox cb_chl5_isshow;
        private System.Windows.Forms.CheckBox cb_chl4_isshow;
        private System.Windows.Forms.CheckBox cb_chl3_isshow;
        private System.Windows.Forms.CheckBox cb_chl2_isshow;
        private System.Windows.Forms.CheckBox cb_chl1_isshow;
        private System.Windows.Forms.CheckBox cb_chl0_isshow;
        private System.Windows.Forms.Panel p_chl7_temp_val;
        private System.Windows.Forms.Panel p_chl5_temp_val;
        private System.Windows.Forms.Panel p_chl6_temp_val;
        private System.Windows.Forms.Panel p_chl4_temp_val;
        private System.Windows.Forms.Panel p_chl3_temp_val;
        private System.Windows.Forms.Panel p_chl2_temp_val;
        private System.Windows.Forms.Panel p_chl1_temp_val;
        private System.Windows.Forms.Panel p_chl0_temp_val;
        private System.Windows.Forms.Label lb_chl_7_title;
        private System.Windows.Forms.Label lb_chl_6_title;
        private System.Windows.Forms.Label lb_chl_5_title;
        private System.Windows.Forms.Label lb_chl_4_title;
        private System.Windows.Forms.Label lb_chl_3_title;
        private System.Windows.Forms.Label lb_chl_2_title;
        private System.Windows.Forms.Label lb_chl_1_title;
        private System.Windows.Forms.Label lb_chl_0_title;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel p_set;
        private System.Windows.Forms.CheckBox cb_chl15_isshow;
        private System.Windows.Forms.CheckBox cb_chl14_isshow;
        private System.Windows.Forms.CheckBox cb_chl13_isshow;
        private System.Windows.Forms.CheckBox cb_chl12_isshow;
        private System.Windows.Forms.CheckBox cb_chl11_isshow;
        private System.Windows.Forms.CheckBox cb_chl10_isshow;
        private System.Windows.Forms.CheckBox cb_chl9_isshow;
        private System.Windows.Forms.CheckBox cb_chl8_isshow;
        private System.Windows.Forms.Panel p_chl15_temp_val;
        private System.Windows.Forms.Panel p_chl13_temp_val;
        private System.Windows.Forms.Panel p_chl14_temp_val;
        private System.Windows.Forms.Panel p_chl12_temp_val;
        private System.Windows.Forms.Panel p_chl11_temp_val;
        private System.Windows.Forms.Panel p_chl10_temp_val;
        private System.Windows.Forms.Panel p_chl9_temp_val;
        private System.Windows.Forms.Panel p_chl8_temp_val;
        private System.Windows.Forms.Label lb_chl_15_title;
        private System.Windows.Forms.Label lb_chl_14_title;
        private System.Windows.Forms.Label lb_chl_13_title;
        private System.Windows.Forms.Label lb_chl_12_title;
        private System.Windows.Forms.Label lb_chl_11_title;
        private System.Windows.Forms.Label lb_chl_10_title;
        private System.Windows.Forms.Label lb_chl_9_title;
        private System.Windows.Forms.Label lb_chl_8_title;
        private System.Windows.Forms.CheckBox cb_chl_all_select;
        private System.Windows.Forms.Label lb_loading;
        private System.Windows.Forms.Button btn_page_set;
        private System.Windows.Forms.TextBox txt_page;
        private System.Windows.Forms.Button btn_pagesize_set;
        private System.Windows.Forms.TextBox txt_pagesize;
        private System.Windows.Forms.Button btn_page_prev;
        private System.Windows.Forms.Button btn_reflash;
        private System.Windows.Forms.Button btn_page_next;
        private System.Windows.Forms.Button btn_files;
        private System.Windows.Forms.Button btn_set_line_c;
        private System.Windows.Forms.Label lb_cur_page;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label btn_total_page;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_cur_qty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_rec_cnt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_status;
        private System.Windows.Forms.Label lb_unit_unify;
    }
}
