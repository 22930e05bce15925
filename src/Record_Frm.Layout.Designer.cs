using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DAM_pro
{
    public partial class Record_Frm : Form
    {
        /// <summary>
        /// Designer-generated layout: sixteen line series on ChartArea1, settings panels, and the
        /// hidden save-settings panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Record_Frm));
            this.chart_show = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.txt_timer_time = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.timer_temperature = new System.Windows.Forms.Timer(this.components);
            this.button3 = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.p_real_time_show = new System.Windows.Forms.Panel();
            this.lb_ch15_v = new System.Windows.Forms.Label();
            this.lb_ch7_v = new System.Windows.Forms.Label();
            this.lb_ch14_v = new System.Windows.Forms.Label();
            this.lb_ch6_v = new System.Windows.Forms.Label();
            this.lb_ch13_v = new System.Windows.Forms.Label();
            this.lb_ch5_v = new System.Windows.Forms.Label();
            this.lb_ch12_v = new System.Windows.Forms.Label();
            this.lb_ch4_v = new System.Windows.Forms.Label();
            this.lb_ch11_v = new System.Windows.Forms.Label();
            this.lb_ch3_v = new System.Windows.Forms.Label();
            this.lb_ch10_v = new System.Windows.Forms.Label();
            this.lb_ch2_v = new System.Windows.Forms.Label();
            this.lb_ch9_v = new System.Windows.Forms.Label();
            this.lb_ch1_v = new System.Windows.Forms.Label();
            this.lb_ch8_v = new System.Windows.Forms.Label();
            this.lb_ch0_v_15 = new System.Windows.Forms.Label();
            this.lb_ch0_v = new System.Windows.Forms.Label();
            this.lb_ch0_v_14 = new System.Windows.Forms.Label();
            this.lb_ch0_v_7 = new System.Windows.Forms.Label();
            this.lb_ch0_v_13 = new System.Windows.Forms.Label();
            this.lb_ch0_v_6 = new System.Windows.Forms.Label();
            this.lb_ch0_v_12 = new System.Windows.Forms.Label();
            this.lb_ch0_v_5 = new System.Windows.Forms.Label();
            this.lb_ch0_v_11 = new System.Windows.Forms.Label();
            this.lb_ch0_v_4 = new System.Windows.Forms.Label();
            this.lb_ch0_v_10 = new System.Windows.Forms.Label();
            this.lb_ch0_v_3 = new System.Windows.Forms.Label();
            this.lb_ch0_v_9 = new System.Windows.Forms.Label();
            this.lb_ch0_v_2 = new System.Windows.Forms.Label();
            this.lb_ch0_v_8 = new System.Windows.Forms.Label();
            this.lb_ch0_v_1 = new System.Windows.Forms.Label();
            this.lb_ch0_v_0 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_delay_val = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_min_errout_val = new System.Windows.Forms.TextBox();
            this.lb_max_v_unit = new System.Windows.Forms.Label();
            this.lb_min_v_unit = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_max_errout_val = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lb_record_out_cnt = new System.Windows.Forms.Label();
            this.btn_record_err_out_desc = new System.Windows.Forms.Button();
            this.p_chl_show_panel = new System.Windows.Forms.Panel();
            this.cb_chl_all_select = new System.Windows.Forms.CheckBox();
            this.cb_chl15_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl7_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl14_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl6_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl13_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl5_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl12_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl4_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl11_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl3_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl10_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl2_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl9_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl1_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl8_isshow = new System.Windows.Forms.CheckBox();
            this.cb_chl0_isshow = new System.Windows.Forms.CheckBox();
            this.p_chl15_temp_val = new System.Windows.Forms.Panel();
            this.p_chl7_temp_val = new System.Windows.Forms.Panel();
            this.p_chl13_temp_val = new System.Windows.Forms.Panel();
            this.p_chl5_temp_val = new System.Windows.Forms.Panel();
            this.p_chl14_temp_val = new System.Windows.Forms.Panel();
            this.p_chl6_temp_val = new System.Windows.Forms.Panel();
            this.p_chl12_temp_val = new System.Windows.Forms.Panel();
            this.p_chl4_temp_val = new System.Windows.Forms.Panel();
            this.p_chl11_temp_val = new System.Windows.Forms.Panel();
            this.p_chl3_temp_val = new System.Windows.Forms.Panel();
            this.p_chl10_temp_val = new System.Windows.Forms.Panel();
            this.p_chl2_temp_val = new System.Windows.Forms.Panel();
            this.p_chl9_temp_val = new System.Windows.Forms.Panel();
            this.p_chl1_temp_val = new System.Windows.Forms.Panel();
            this.p_chl8_temp_val = new System.Windows.Forms.Panel();
            this.p_chl0_temp_val = new System.Windows.Forms.Panel();
            this.lb_chl_15_title = new System.Windows.Forms.Label();
            this.lb_chl_7_title = new System.Windows.Forms.Label();
            this.lb_chl_14_title = new System.Windows.Forms.Label();
            this.lb_chl_6_title = new System.Windows.Forms.Label();
            this.lb_chl_13_title = new System.Windows.Forms.Label();
            this.lb_chl_5_title = new System.Windows.Forms.Label();
            this.lb_chl_12_title = new System.Windows.Forms.Label();
            this.lb_chl_4_title = new System.Windows.Forms.Label();
            this.lb_chl_11_title = new System.Windows.Forms.Label();
            this.lb_chl_3_title = new System.Windows.Forms.Label();
            this.lb_chl_10_title = new System.Windows.Forms.Label();
            this.lb_chl_2_title = new System.Windows.Forms.Label();
            this.lb_chl_9_title = new System.Windows.Forms.Label();
            this.lb_chl_1_title = new System.Windows.Forms.Label();
            this.lb_chl_8_title = new System.Windows.Forms.Label();
            this.lb_chl_0_title = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.btn_clear_out_cnt = new System.Windows.Forms.Button();
            this.lb_x_point = new System.Windows.Forms.Label();
            this.txt_x_max_val = new System.Windows.Forms.TextBox();
            this.btn_x_val = new System.Windows.Forms.Button();
            this.btn_stop = new System.Windows.Forms.Button();
            this.btn_set_line_c = new System.Windows.Forms.Button();
            this.p_set = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.p_save_set = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_save_set_canel = new System.Windows.Forms.Button();
            this.btn_save_set_confirm = new System.Windows.Forms.Button();
            this.txt_save_set_url = new System.Windows.Forms.TextBox();
            this.txt_save_set_record_qty = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.p_save_set_title_p = new System.Windows.Forms.Panel();
            this.lb_btn_close_param_set = new System.Windows.Forms.Label();
            this.p_save_set_title = new System.Windows.Forms.Label();
            this.lb_unit_unify = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart_show)).BeginInit();
            this.p_real_time_show.SuspendLayout();
            this.p_chl_show_panel.SuspendLayout();
            this.p_set.SuspendLayout();
            this.p_save_set.SuspendLayout();
            this.p_save_set_title_p.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart_show
            // 
            chartArea1.AxisX.InterlacedColor = System.Drawing.Color.White;
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.LabelStyle.Interval = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.MajorTickMark.Interval = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.Size = 2F;
            chartArea1.AxisY.MaximumAutoSize = 100F;
            chartArea1.AxisY.MinorGrid.Enabled = true;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.Title = "模拟量（单位）";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY2.MajorTickMark.Enabled = false;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.BorderColor = System.Drawing.Color.Gainsboro;
            chartArea1.CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea1.CursorY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea1.Name = "ChartArea1";
            this.chart_show.ChartAreas.Add(chartArea1);
            this.chart_show.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.AutoFitMinFontSize = 12;
            legend1.BackColor = System.Drawing.Color.Azure;
            legend1.BorderWidth = 3;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            legend1.Title = "通道温度记录表";
            this.chart_show.Legends.Add(legend1);
            this.chart_show.Location = new System.Drawing.Point(4, 9);
            this.chart_show.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.chart_show.Name = "chart_show";
            this.chart_show.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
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
            this.chart_show.Series.Add(series1);
            this.chart_show.Series.Add(series2);
            this.chart_show.Series.Add(series3);
            this.chart_show.Series.Add(series4);
            this.chart_show.Series.Add(series5);
            this.chart_show.Series.Add(series6);
            this.chart_show.Series.Add(series7);
            this.chart_show.Series.Add(series8);
            this.chart_show.Series.Add(series9);
            this.chart_show.Series.Add(series10);
            this.chart_show.Series.Add(series11);
            this.chart_show.Series.Add(series12);
            this.chart_show.Series.Add(series13);
            this.chart_show.Series.Add(series14);
            this.chart_show.Series.Add(series15);
            this.chart_show.Series.Add(series16);
            this.chart_show.Size = new System.Drawing.Size(723, 388);
            this.chart_show.TabIndex = 0;
            this.chart_show.Text = "chart1";
            // 
            // txt_timer_time
            // 
            this.txt_timer_time.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_timer_time.Location = new System.Drawing.Point(325, 10);
            this.txt_timer_time.Name = "txt_timer_time";
            this.txt_timer_time.Size = new System.Drawing.Size(55, 23);
            this.txt_timer_time.TabIndex = 2;
            this.txt_timer_time.Text = "500";
            this.txt_timer_time.TextChanged += new System.EventHandler(this.txt_timer_time_TextChanged);
            this.txt_timer_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_timer_time_KeyPress);
            this.txt_timer_time.Leave += new System.EventHandler(this.txt_timer_time_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(385, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "ms";
            // 
            // btn_save
            // 
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_save.Location = new System.Drawing.Point(542, 9);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(110, 25);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "实时保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // timer_temperature
            // 
            this.timer_temperature.Interval = 10;
            this.timer_temperature.Tick += new System.EventHandler(this.timer_temperature_Tick);
            // 
            // button3
            // 
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(416, 9);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(108, 25);
            this.button3.TabIndex = 1;
            this.button3.Text = "查看记录";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // p_real_time_show
            // 
            this.p_real_time_show.BackColor = System.Drawing.Color.Azure;
            this.p_real_time_show.Controls.Add(this.lb_ch15_v);
            this.p_real_time_show.Controls.Add(this.lb_ch7_v);
            this.p_real_time_show.Controls.Add(this.lb_ch14_v);
            this.p_real_time_show.Controls.Add(this.lb_ch6_v);
            this.p_real_time_show.Controls.Add(this.lb_ch13_v);
            this.p_real_time_show.Controls.Add(this.lb_ch5_v);
            this.p_real_time_show.Controls.Add(this.lb_ch12_v);
            this.p_real_time_show.Controls.Add(this.lb_ch4_v);
            this.p_real_time_show.Controls.Add(this.lb_ch11_v);
            this.p_real_time_show.Controls.Add(this.lb_ch3_v);
            this.p_real_time_show.Controls.Add(this.lb_ch10_v);
            this.p_real_time_show.Controls.Add(this.lb_ch2_v);
            this.p_real_time_show.Controls.Add(this.lb_ch9_v);
            this.p_real_time_show.Controls.Add(this.lb_ch1_v);
            this.p_real_time_show.Controls.Add(this.lb_ch8_v);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_15);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_14);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_7);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_13);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_6);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_12);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_5);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_11);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_4);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_10);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_3);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_9);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_2);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_8);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_1);
            this.p_real_time_show.Controls.Add(this.lb_ch0_v_0);
            this.p_real_time_show.Controls.Add(this.label2);
            this.p_real_time_show.Location = new System.Drawing.Point(729, 224);
            this.p_real_time_show.Name = "p_real_time_show";
            this.p_real_time_show.Size = new System.Drawing.Size(278, 173);
            this.p_real_time_show.TabIndex = 4;
            this.p_real_time_show.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lb_ch15_v
            // 
            this.lb_ch15_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch15_v.Location = new System.Drawing.Point(187, 147);
            this.lb_ch15_v.Name = "lb_ch15_v";
            this.lb_ch15_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch15_v.TabIndex = 2;
            this.lb_ch15_v.Text = "0";
            // 
            // lb_ch7_v
            // 
            this.lb_ch7_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch7_v.Location = new System.Drawing.Point(54, 147);
            this.lb_ch7_v.Name = "lb_ch7_v";
            this.lb_ch7_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch7_v.TabIndex = 2;
            this.lb_ch7_v.Text = "0";
            // 
            // lb_ch14_v
            // 
            this.lb_ch14_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch14_v.Location = new System.Drawing.Point(187, 130);
            this.lb_ch14_v.Name = "lb_ch14_v";
            this.lb_ch14_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch14_v.TabIndex = 2;
            this.lb_ch14_v.Text = "0";
            // 
            // lb_ch6_v
            // 
            this.lb_ch6_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch6_v.Location = new System.Drawing.Point(54, 130);
            this.lb_ch6_v.Name = "lb_ch6_v";
            this.lb_ch6_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch6_v.TabIndex = 2;
            this.lb_ch6_v.Text = "0";
            // 
            // lb_ch13_v
            // 
            this.lb_ch13_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch13_v.Location = new System.Drawing.Point(187, 113);
            this.lb_ch13_v.Name = "lb_ch13_v";
            this.lb_ch13_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch13_v.TabIndex = 2;
            this.lb_ch13_v.Text = "0";
            // 
            // lb_ch5_v
            // 
            this.lb_ch5_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch5_v.Location = new System.Drawing.Point(54, 113);
            this.lb_ch5_v.Name = "lb_ch5_v";
            this.lb_ch5_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch5_v.TabIndex = 2;
            this.lb_ch5_v.Text = "0";
            // 
            // lb_ch12_v
            // 
            this.lb_ch12_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch12_v.Location = new System.Drawing.Point(187, 96);
            this.lb_ch12_v.Name = "lb_ch12_v";
            this.lb_ch12_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch12_v.TabIndex = 2;
            this.lb_ch12_v.Text = "0";
            // 
            // lb_ch4_v
            // 
            this.lb_ch4_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch4_v.Location = new System.Drawing.Point(54, 96);
            this.lb_ch4_v.Name = "lb_ch4_v";
            this.lb_ch4_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch4_v.TabIndex = 2;
            this.lb_ch4_v.Text = "0";
            // 
            // lb_ch11_v
            // 
            this.lb_ch11_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch11_v.Location = new System.Drawing.Point(187, 79);
            this.lb_ch11_v.Name = "lb_ch11_v";
            this.lb_ch11_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch11_v.TabIndex = 2;
            this.lb_ch11_v.Text = "0";
            // 
            // lb_ch3_v
            // 
            this.lb_ch3_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch3_v.Location = new System.Drawing.Point(54, 79);
            this.lb_ch3_v.Name = "lb_ch3_v";
            this.lb_ch3_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch3_v.TabIndex = 2;
            this.lb_ch3_v.Text = "0";
            // 
            // lb_ch10_v
            // 
            this.lb_ch10_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch10_v.Location = new System.Drawing.Point(187, 62);
            this.lb_ch10_v.Name = "lb_ch10_v";
            this.lb_ch10_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch10_v.TabIndex = 2;
            this.lb_ch10_v.Text = "0";
            // 
            // lb_ch2_v
            // 
            this.lb_ch2_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch2_v.Location = new System.Drawing.Point(54, 62);
            this.lb_ch2_v.Name = "lb_ch2_v";
            this.lb_ch2_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch2_v.TabIndex = 2;
            this.lb_ch2_v.Text = "0";
            // 
            // lb_ch9_v
            // 
            this.lb_ch9_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch9_v.Location = new System.Drawing.Point(187, 45);
            this.lb_ch9_v.Name = "lb_ch9_v";
            this.lb_ch9_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch9_v.TabIndex = 2;
            this.lb_ch9_v.Text = "0";
            // 
            // lb_ch1_v
            // 
            this.lb_ch1_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch1_v.Location = new System.Drawing.Point(54, 45);
            this.lb_ch1_v.Name = "lb_ch1_v";
            this.lb_ch1_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch1_v.TabIndex = 2;
            this.lb_ch1_v.Text = "0";
            // 
            // lb_ch8_v
            // 
            this.lb_ch8_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch8_v.Location = new System.Drawing.Point(186, 27);
            this.lb_ch8_v.Name = "lb_ch8_v";
            this.lb_ch8_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch8_v.TabIndex = 2;
            this.lb_ch8_v.Text = "0";
            // 
            // lb_ch0_v_15
            // 
            this.lb_ch0_v_15.AutoSize = true;
            this.lb_ch0_v_15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_15.Location = new System.Drawing.Point(141, 149);
            this.lb_ch0_v_15.Name = "lb_ch0_v_15";
            this.lb_ch0_v_15.Size = new System.Drawing.Size(53, 12);
            this.lb_ch0_v_15.TabIndex = 1;
            this.lb_ch0_v_15.Text = "通道16：";
            // 
            // lb_ch0_v
            // 
            this.lb_ch0_v.BackColor = System.Drawing.Color.Azure;
            this.lb_ch0_v.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ch0_v.Location = new System.Drawing.Point(54, 27);
            this.lb_ch0_v.Name = "lb_ch0_v";
            this.lb_ch0_v.Size = new System.Drawing.Size(81, 15);
            this.lb_ch0_v.TabIndex = 2;
            this.lb_ch0_v.Text = "0";
            // 
            // lb_ch0_v_14
            // 
            this.lb_ch0_v_14.AutoSize = true;
            this.lb_ch0_v_14.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_14.Location = new System.Drawing.Point(141, 132);
            this.lb_ch0_v_14.Name = "lb_ch0_v_14";
            this.lb_ch0_v_14.Size = new System.Drawing.Size(53, 12);
            this.lb_ch0_v_14.TabIndex = 1;
            this.lb_ch0_v_14.Text = "通道15：";
            // 
            // lb_ch0_v_7
            // 
            this.lb_ch0_v_7.AutoSize = true;
            this.lb_ch0_v_7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_7.Location = new System.Drawing.Point(9, 149);
            this.lb_ch0_v_7.Name = "lb_ch0_v_7";
            this.lb_ch0_v_7.Size = new System.Drawing.Size(47, 12);
            this.lb_ch0_v_7.TabIndex = 1;
            this.lb_ch0_v_7.Text = "通道8：";
            // 
            // lb_ch0_v_13
            // 
            this.lb_ch0_v_13.AutoSize = true;
            this.lb_ch0_v_13.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_13.Location = new System.Drawing.Point(141, 115);
            this.lb_ch0_v_13.Name = "lb_ch0_v_13";
            this.lb_ch0_v_13.Size = new System.Drawing.Size(53, 12);
            this.lb_ch0_v_13.TabIndex = 1;
            this.lb_ch0_v_13.Text = "通道14：";
            // 
            // lb_ch0_v_6
            // 
            this.lb_ch0_v_6.AutoSize = true;
            this.lb_ch0_v_6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_6.Location = new System.Drawing.Point(9, 132);
            this.lb_ch0_v_6.Name = "lb_ch0_v_6";
            this.lb_ch0_v_6.Size = new System.Drawing.Size(47, 12);
            this.lb_ch0_v_6.TabIndex = 1;
            this.lb_ch0_v_6.Text = "通道7：";
            // 
            // lb_ch0_v_12
            // 
            this.lb_ch0_v_12.AutoSize = true;
            this.lb_ch0_v_12.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_12.Location = new System.Drawing.Point(141, 98);
            this.lb_ch0_v_12.Name = "lb_ch0_v_12";
            this.lb_ch0_v_12.Size = new System.Drawing.Size(53, 12);
            this.lb_ch0_v_12.TabIndex = 1;
            this.lb_ch0_v_12.Text = "通道13：";
            // 
            // lb_ch0_v_5
            // 
            this.lb_ch0_v_5.AutoSize = true;
            this.lb_ch0_v_5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_5.Location = new System.Drawing.Point(9, 115);
            this.lb_ch0_v_5.Name = "lb_ch0_v_5";
            this.lb_ch0_v_5.Size = new System.Drawing.Size(47, 12);
            this.lb_ch0_v_5.TabIndex = 1;
            this.lb_ch0_v_5.Text = "通道6：";
            // 
            // lb_ch0_v_11
            // 
            this.lb_ch0_v_11.AutoSize = true;
            this.lb_ch0_v_11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_11.Location = new System.Drawing.Point(141, 81);
            this.lb_ch0_v_11.Name = "lb_ch0_v_11";
            this.lb_ch0_v_11.Size = new System.Drawing.Size(53, 12);
            this.lb_ch0_v_11.TabIndex = 1;
            this.lb_ch0_v_11.Text = "通道12：";
            // 
            // lb_ch0_v_4
            // 
            this.lb_ch0_v_4.AutoSize = true;
            this.lb_ch0_v_4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_4.Location = new System.Drawing.Point(9, 98);
            this.lb_ch0_v_4.Name = "lb_ch0_v_4";
            this.lb_ch0_v_4.Size = new System.Drawing.Size(47, 12);
            this.lb_ch0_v_4.TabIndex = 1;
            this.lb_ch0_v_4.Text = "通道5：";
            // 
            // lb_ch0_v_10
            // 
            this.lb_ch0_v_10.AutoSize = true;
            this.lb_ch0_v_10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_10.Location = new System.Drawing.Point(141, 64);
            this.lb_ch0_v_10.Name = "lb_ch0_v_10";
            this.lb_ch0_v_10.Size = new System.Drawing.Size(53, 12);
            this.lb_ch0_v_10.TabIndex = 1;
            this.lb_ch0_v_10.Text = "通道11：";
            // 
            // lb_ch0_v_3
            // 
            this.lb_ch0_v_3.AutoSize = true;
            this.lb_ch0_v_3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_3.Location = new System.Drawing.Point(9, 81);
            this.lb_ch0_v_3.Name = "lb_ch0_v_3";
            this.lb_ch0_v_3.Size = new System.Drawing.Size(47, 12);
            this.lb_ch0_v_3.TabIndex = 1;
            this.lb_ch0_v_3.Text = "通道4：";
            // 
            // lb_ch0_v_9
            // 
            this.lb_ch0_v_9.AutoSize = true;
            this.lb_ch0_v_9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_9.Location = new System.Drawing.Point(141, 47);
            this.lb_ch0_v_9.Name = "lb_ch0_v_9";
            this.lb_ch0_v_9.Size = new System.Drawing.Size(53, 12);
            this.lb_ch0_v_9.TabIndex = 1;
            this.lb_ch0_v_9.Text = "通道10：";
            // 
            // lb_ch0_v_2
            // 
            this.lb_ch0_v_2.AutoSize = true;
            this.lb_ch0_v_2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_2.Location = new System.Drawing.Point(9, 64);
            this.lb_ch0_v_2.Name = "lb_ch0_v_2";
            this.lb_ch0_v_2.Size = new System.Drawing.Size(47, 12);
            this.lb_ch0_v_2.TabIndex = 1;
            this.lb_ch0_v_2.Text = "通道3：";
            // 
            // lb_ch0_v_8
            // 
            this.lb_ch0_v_8.AutoSize = true;
            this.lb_ch0_v_8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_8.Location = new System.Drawing.Point(141, 30);
            this.lb_ch0_v_8.Name = "lb_ch0_v_8";
            this.lb_ch0_v_8.Size = new System.Drawing.Size(47, 12);
            this.lb_ch0_v_8.TabIndex = 1;
            this.lb_ch0_v_8.Text = "通道9：";
            // 
            // lb_ch0_v_1
            // 
            this.lb_ch0_v_1.AutoSize = true;
            this.lb_ch0_v_1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_1.Location = new System.Drawing.Point(9, 47);
            this.lb_ch0_v_1.Name = "lb_ch0_v_1";
            this.lb_ch0_v_1.Size = new System.Drawing.Size(47, 12);
            this.lb_ch0_v_1.TabIndex = 1;
            this.lb_ch0_v_1.Text = "通道2：";
            // 
            // lb_ch0_v_0
            // 
            this.lb_ch0_v_0.AutoSize = true;
            this.lb_ch0_v_0.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_ch0_v_0.Location = new System.Drawing.Point(9, 30);
            this.lb_ch0_v_0.Name = "lb_ch0_v_0";
            this.lb_ch0_v_0.Size = new System.Drawing.Size(47, 12);
            this.lb_ch0_v_0.TabIndex = 1;
            this.lb_ch0_v_0.Text = "通道1：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(4, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "当前实时值：";
            // 
            // lb_delay_val
            // 
            this.lb_delay_val.AutoSize = true;
            this.lb_delay_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_delay_val.Location = new System.Drawing.Point(262, 13);
            this.lb_delay_val.Name = "lb_delay_val";
            this.lb_delay_val.Size = new System.Drawing.Size(68, 17);
            this.lb_delay_val.TabIndex = 5;
            this.lb_delay_val.Text = "命令延时：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(120, 516);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(116, 17);
            this.label12.TabIndex = 5;
            this.label12.Text = "超限值（最小值）：";
            this.label12.Visible = false;
            // 
            // txt_min_errout_val
            // 
            this.txt_min_errout_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_min_errout_val.Location = new System.Drawing.Point(230, 513);
            this.txt_min_errout_val.Name = "txt_min_errout_val";
            this.txt_min_errout_val.Size = new System.Drawing.Size(63, 23);
            this.txt_min_errout_val.TabIndex = 2;
            this.txt_min_errout_val.Text = "0";
            this.txt_min_errout_val.Visible = false;
            this.txt_min_errout_val.TextChanged += new System.EventHandler(this.txt_min_errout_val_TextChanged);
            this.txt_min_errout_val.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_min_errout_val_KeyPress);
            // 
            // lb_max_v_unit
            // 
            this.lb_max_v_unit.AutoSize = true;
            this.lb_max_v_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_max_v_unit.Location = new System.Drawing.Point(303, 518);
            this.lb_max_v_unit.Name = "lb_max_v_unit";
            this.lb_max_v_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_max_v_unit.TabIndex = 3;
            this.lb_max_v_unit.Text = "V";
            this.lb_max_v_unit.Visible = false;
            // 
            // lb_min_v_unit
            // 
            this.lb_min_v_unit.AutoSize = true;
            this.lb_min_v_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_min_v_unit.Location = new System.Drawing.Point(501, 518);
            this.lb_min_v_unit.Name = "lb_min_v_unit";
            this.lb_min_v_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_min_v_unit.TabIndex = 3;
            this.lb_min_v_unit.Text = "V";
            this.lb_min_v_unit.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(341, 516);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(116, 17);
            this.label15.TabIndex = 5;
            this.label15.Text = "超限值（最大值）：";
            this.label15.Visible = false;
            // 
            // txt_max_errout_val
            // 
            this.txt_max_errout_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_max_errout_val.Location = new System.Drawing.Point(450, 513);
            this.txt_max_errout_val.Name = "txt_max_errout_val";
            this.txt_max_errout_val.Size = new System.Drawing.Size(43, 23);
            this.txt_max_errout_val.TabIndex = 2;
            this.txt_max_errout_val.Text = "10";
            this.txt_max_errout_val.Visible = false;
            this.txt_max_errout_val.TextChanged += new System.EventHandler(this.txt_max_errout_val_TextChanged);
            this.txt_max_errout_val.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_max_errout_val_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(567, 516);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 17);
            this.label16.TabIndex = 6;
            this.label16.Text = "超限值记录数：";
            this.label16.Visible = false;
            // 
            // lb_record_out_cnt
            // 
            this.lb_record_out_cnt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_record_out_cnt.Location = new System.Drawing.Point(651, 516);
            this.lb_record_out_cnt.Name = "lb_record_out_cnt";
            this.lb_record_out_cnt.Size = new System.Drawing.Size(27, 16);
            this.lb_record_out_cnt.TabIndex = 7;
            this.lb_record_out_cnt.Text = "0";
            this.lb_record_out_cnt.Visible = false;
            // 
            // btn_record_err_out_desc
            // 
            this.btn_record_err_out_desc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_record_err_out_desc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_record_err_out_desc.Location = new System.Drawing.Point(688, 512);
            this.btn_record_err_out_desc.Name = "btn_record_err_out_desc";
            this.btn_record_err_out_desc.Size = new System.Drawing.Size(47, 23);
            this.btn_record_err_out_desc.TabIndex = 1;
            this.btn_record_err_out_desc.Text = "详细";
            this.btn_record_err_out_desc.UseVisualStyleBackColor = true;
            this.btn_record_err_out_desc.Visible = false;
            this.btn_record_err_out_desc.Click += new System.EventHandler(this.btn_record_err_out_desc_Click);
            // 
            // p_chl_show_panel
            // 
            this.p_chl_show_panel.BackColor = System.Drawing.Color.Azure;
            this.p_chl_show_panel.Controls.Add(this.cb_chl_all_select);
            this.p_chl_show_panel.Controls.Add(this.cb_chl15_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl7_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl14_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl6_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl13_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl5_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl12_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl4_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl11_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl3_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl10_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl2_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl9_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl1_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl8_isshow);
            this.p_chl_show_panel.Controls.Add(this.cb_chl0_isshow);
            this.p_chl_show_panel.Controls.Add(this.p_chl15_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl7_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl13_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl5_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl14_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl6_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl12_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl4_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl11_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl3_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl10_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl2_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl9_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl1_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl8_temp_val);
            this.p_chl_show_panel.Controls.Add(this.p_chl0_temp_val);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_15_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_7_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_14_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_6_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_13_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_5_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_12_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_4_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_11_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_3_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_10_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_2_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_9_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_1_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_8_title);
            this.p_chl_show_panel.Controls.Add(this.lb_chl_0_title);
            this.p_chl_show_panel.Controls.Add(this.label34);
            this.p_chl_show_panel.Location = new System.Drawing.Point(729, 13);
            this.p_chl_show_panel.Name = "p_chl_show_panel";
            this.p_chl_show_panel.Size = new System.Drawing.Size(278, 191);
            this.p_chl_show_panel.TabIndex = 4;
            this.p_chl_show_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // cb_chl_all_select
            // 
            this.cb_chl_all_select.AutoSize = true;
            this.cb_chl_all_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl_all_select.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_chl_all_select.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cb_chl_all_select.Location = new System.Drawing.Point(17, 170);
            this.cb_chl_all_select.Name = "cb_chl_all_select";
            this.cb_chl_all_select.Size = new System.Drawing.Size(51, 21);
            this.cb_chl_all_select.TabIndex = 4;
            this.cb_chl_all_select.Text = "全选";
            this.cb_chl_all_select.UseVisualStyleBackColor = true;
            this.cb_chl_all_select.CheckedChanged += new System.EventHandler(this.cb_chl_all_select_CheckedChanged);
            this.cb_chl_all_select.Click += new System.EventHandler(this.cb_chl_all_select_CheckStateChanged);
            // 
            // cb_chl15_isshow
            // 
            this.cb_chl15_isshow.AutoSize = true;
            this.cb_chl15_isshow.Checked = true;
            this.cb_chl15_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl15_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl15_isshow.Location = new System.Drawing.Point(146, 153);
            this.cb_chl15_isshow.Name = "cb_chl15_isshow";
            this.cb_chl15_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl15_isshow.TabIndex = 3;
            this.cb_chl15_isshow.Tag = "15";
            this.cb_chl15_isshow.UseVisualStyleBackColor = true;
            this.cb_chl15_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl15_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl7_isshow
            // 
            this.cb_chl7_isshow.AutoSize = true;
            this.cb_chl7_isshow.Checked = true;
            this.cb_chl7_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl7_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl7_isshow.Location = new System.Drawing.Point(17, 153);
            this.cb_chl7_isshow.Name = "cb_chl7_isshow";
            this.cb_chl7_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl7_isshow.TabIndex = 3;
            this.cb_chl7_isshow.Tag = "7";
            this.cb_chl7_isshow.UseVisualStyleBackColor = true;
            this.cb_chl7_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl7_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl14_isshow
            // 
            this.cb_chl14_isshow.AutoSize = true;
            this.cb_chl14_isshow.Checked = true;
            this.cb_chl14_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl14_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl14_isshow.Location = new System.Drawing.Point(146, 133);
            this.cb_chl14_isshow.Name = "cb_chl14_isshow";
            this.cb_chl14_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl14_isshow.TabIndex = 3;
            this.cb_chl14_isshow.Tag = "14";
            this.cb_chl14_isshow.UseVisualStyleBackColor = true;
            this.cb_chl14_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl14_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl6_isshow
            // 
            this.cb_chl6_isshow.AutoSize = true;
            this.cb_chl6_isshow.Checked = true;
            this.cb_chl6_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl6_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl6_isshow.Location = new System.Drawing.Point(17, 133);
            this.cb_chl6_isshow.Name = "cb_chl6_isshow";
            this.cb_chl6_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl6_isshow.TabIndex = 3;
            this.cb_chl6_isshow.Tag = "6";
            this.cb_chl6_isshow.UseVisualStyleBackColor = true;
            this.cb_chl6_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl6_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl13_isshow
            // 
            this.cb_chl13_isshow.AutoSize = true;
            this.cb_chl13_isshow.Checked = true;
            this.cb_chl13_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl13_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl13_isshow.Location = new System.Drawing.Point(146, 114);
            this.cb_chl13_isshow.Name = "cb_chl13_isshow";
            this.cb_chl13_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl13_isshow.TabIndex = 3;
            this.cb_chl13_isshow.Tag = "13";
            this.cb_chl13_isshow.UseVisualStyleBackColor = true;
            this.cb_chl13_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl13_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl5_isshow
            // 
            this.cb_chl5_isshow.AutoSize = true;
            this.cb_chl5_isshow.Checked = true;
            this.cb_chl5_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl5_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl5_isshow.Location = new System.Drawing.Point(17, 114);
            this.cb_chl5_isshow.Name = "cb_chl5_isshow";
            this.cb_chl5_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl5_isshow.TabIndex = 3;
            this.cb_chl5_isshow.Tag = "5";
            this.cb_chl5_isshow.UseVisualStyleBackColor = true;
            this.cb_chl5_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl5_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl12_isshow
            // 
            this.cb_chl12_isshow.AutoSize = true;
            this.cb_chl12_isshow.Checked = true;
            this.cb_chl12_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl12_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl12_isshow.Location = new System.Drawing.Point(146, 96);
            this.cb_chl12_isshow.Name = "cb_chl12_isshow";
            this.cb_chl12_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl12_isshow.TabIndex = 3;
            this.cb_chl12_isshow.Tag = "12";
            this.cb_chl12_isshow.UseVisualStyleBackColor = true;
            this.cb_chl12_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl12_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl4_isshow
            // 
            this.cb_chl4_isshow.AutoSize = true;
            this.cb_chl4_isshow.Checked = true;
            this.cb_chl4_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl4_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl4_isshow.Location = new System.Drawing.Point(17, 96);
            this.cb_chl4_isshow.Name = "cb_chl4_isshow";
            this.cb_chl4_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl4_isshow.TabIndex = 3;
            this.cb_chl4_isshow.Tag = "4";
            this.cb_chl4_isshow.UseVisualStyleBackColor = true;
            this.cb_chl4_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl4_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl11_isshow
            // 
            this.cb_chl11_isshow.AutoSize = true;
            this.cb_chl11_isshow.Checked = true;
            this.cb_chl11_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl11_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl11_isshow.Location = new System.Drawing.Point(146, 79);
            this.cb_chl11_isshow.Name = "cb_chl11_isshow";
            this.cb_chl11_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl11_isshow.TabIndex = 3;
            this.cb_chl11_isshow.Tag = "11";
            this.cb_chl11_isshow.UseVisualStyleBackColor = true;
            this.cb_chl11_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl11_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl3_isshow
            // 
            this.cb_chl3_isshow.AutoSize = true;
            this.cb_chl3_isshow.Checked = true;
            this.cb_chl3_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl3_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl3_isshow.Location = new System.Drawing.Point(17, 79);
            this.cb_chl3_isshow.Name = "cb_chl3_isshow";
            this.cb_chl3_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl3_isshow.TabIndex = 3;
            this.cb_chl3_isshow.Tag = "3";
            this.cb_chl3_isshow.UseVisualStyleBackColor = true;
            this.cb_chl3_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl3_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl10_isshow
            // 
            this.cb_chl10_isshow.AutoSize = true;
            this.cb_chl10_isshow.Checked = true;
            this.cb_chl10_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl10_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl10_isshow.Location = new System.Drawing.Point(146, 61);
            this.cb_chl10_isshow.Name = "cb_chl10_isshow";
            this.cb_chl10_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl10_isshow.TabIndex = 3;
            this.cb_chl10_isshow.Tag = "10";
            this.cb_chl10_isshow.UseVisualStyleBackColor = true;
            this.cb_chl10_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl10_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl2_isshow
            // 
            this.cb_chl2_isshow.AutoSize = true;
            this.cb_chl2_isshow.Checked = true;
            this.cb_chl2_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl2_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl2_isshow.Location = new System.Drawing.Point(17, 61);
            this.cb_chl2_isshow.Name = "cb_chl2_isshow";
            this.cb_chl2_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl2_isshow.TabIndex = 3;
            this.cb_chl2_isshow.Tag = "2";
            this.cb_chl2_isshow.UseVisualStyleBackColor = true;
            this.cb_chl2_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl2_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl9_isshow
            // 
            this.cb_chl9_isshow.AutoSize = true;
            this.cb_chl9_isshow.Checked = true;
            this.cb_chl9_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl9_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl9_isshow.Location = new System.Drawing.Point(146, 45);
            this.cb_chl9_isshow.Name = "cb_chl9_isshow";
            this.cb_chl9_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl9_isshow.TabIndex = 3;
            this.cb_chl9_isshow.Tag = "9";
            this.cb_chl9_isshow.UseVisualStyleBackColor = true;
            this.cb_chl9_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl9_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl1_isshow
            // 
            this.cb_chl1_isshow.AutoSize = true;
            this.cb_chl1_isshow.Checked = true;
            this.cb_chl1_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl1_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl1_isshow.Location = new System.Drawing.Point(17, 45);
            this.cb_chl1_isshow.Name = "cb_chl1_isshow";
            this.cb_chl1_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl1_isshow.TabIndex = 3;
            this.cb_chl1_isshow.Tag = "1";
            this.cb_chl1_isshow.UseVisualStyleBackColor = true;
            this.cb_chl1_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl1_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl8_isshow
            // 
            this.cb_chl8_isshow.AutoSize = true;
            this.cb_chl8_isshow.Checked = true;
            this.cb_chl8_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl8_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl8_isshow.Location = new System.Drawing.Point(146, 28);
            this.cb_chl8_isshow.Name = "cb_chl8_isshow";
            this.cb_chl8_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl8_isshow.TabIndex = 3;
            this.cb_chl8_isshow.Tag = "8";
            this.cb_chl8_isshow.UseVisualStyleBackColor = true;
            this.cb_chl8_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl8_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // cb_chl0_isshow
            // 
            this.cb_chl0_isshow.AutoSize = true;
            this.cb_chl0_isshow.Checked = true;
            this.cb_chl0_isshow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_chl0_isshow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_chl0_isshow.Location = new System.Drawing.Point(17, 28);
            this.cb_chl0_isshow.Name = "cb_chl0_isshow";
            this.cb_chl0_isshow.Size = new System.Drawing.Size(15, 14);
            this.cb_chl0_isshow.TabIndex = 3;
            this.cb_chl0_isshow.Tag = "0";
            this.cb_chl0_isshow.UseVisualStyleBackColor = true;
            this.cb_chl0_isshow.CheckedChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckedChanged);
            this.cb_chl0_isshow.CheckStateChanged += new System.EventHandler(this.cb_chl_all_isshow_CheckStateChanged);
            // 
            // p_chl15_temp_val
            // 
            this.p_chl15_temp_val.BackColor = System.Drawing.Color.LightSalmon;
            this.p_chl15_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl15_temp_val.Location = new System.Drawing.Point(163, 156);
            this.p_chl15_temp_val.Name = "p_chl15_temp_val";
            this.p_chl15_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl15_temp_val.TabIndex = 2;
            this.p_chl15_temp_val.Click += new System.EventHandler(this.p_chl15_temp_val_Click);
            // 
            // p_chl7_temp_val
            // 
            this.p_chl7_temp_val.BackColor = System.Drawing.Color.HotPink;
            this.p_chl7_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl7_temp_val.Location = new System.Drawing.Point(34, 156);
            this.p_chl7_temp_val.Name = "p_chl7_temp_val";
            this.p_chl7_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl7_temp_val.TabIndex = 2;
            this.p_chl7_temp_val.Click += new System.EventHandler(this.panel10_Click);
            // 
            // p_chl13_temp_val
            // 
            this.p_chl13_temp_val.BackColor = System.Drawing.Color.CadetBlue;
            this.p_chl13_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl13_temp_val.Location = new System.Drawing.Point(163, 117);
            this.p_chl13_temp_val.Name = "p_chl13_temp_val";
            this.p_chl13_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl13_temp_val.TabIndex = 2;
            this.p_chl13_temp_val.Click += new System.EventHandler(this.p_chl13_temp_val_Click);
            // 
            // p_chl5_temp_val
            // 
            this.p_chl5_temp_val.BackColor = System.Drawing.Color.YellowGreen;
            this.p_chl5_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl5_temp_val.Location = new System.Drawing.Point(34, 117);
            this.p_chl5_temp_val.Name = "p_chl5_temp_val";
            this.p_chl5_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl5_temp_val.TabIndex = 2;
            this.p_chl5_temp_val.Click += new System.EventHandler(this.p_chl5_temp_val_Click);
            // 
            // p_chl14_temp_val
            // 
            this.p_chl14_temp_val.BackColor = System.Drawing.Color.PeachPuff;
            this.p_chl14_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl14_temp_val.Location = new System.Drawing.Point(163, 137);
            this.p_chl14_temp_val.Name = "p_chl14_temp_val";
            this.p_chl14_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl14_temp_val.TabIndex = 2;
            this.p_chl14_temp_val.Click += new System.EventHandler(this.p_chl14_temp_val_Click);
            // 
            // p_chl6_temp_val
            // 
            this.p_chl6_temp_val.BackColor = System.Drawing.Color.Turquoise;
            this.p_chl6_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl6_temp_val.Location = new System.Drawing.Point(34, 137);
            this.p_chl6_temp_val.Name = "p_chl6_temp_val";
            this.p_chl6_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl6_temp_val.TabIndex = 2;
            this.p_chl6_temp_val.Click += new System.EventHandler(this.p_chl6_temp_val_Click);
            // 
            // p_chl12_temp_val
            // 
            this.p_chl12_temp_val.BackColor = System.Drawing.Color.CornflowerBlue;
            this.p_chl12_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl12_temp_val.Location = new System.Drawing.Point(163, 99);
            this.p_chl12_temp_val.Name = "p_chl12_temp_val";
            this.p_chl12_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl12_temp_val.TabIndex = 2;
            this.p_chl12_temp_val.Click += new System.EventHandler(this.p_chl12_temp_val_Click);
            // 
            // p_chl4_temp_val
            // 
            this.p_chl4_temp_val.BackColor = System.Drawing.Color.SteelBlue;
            this.p_chl4_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl4_temp_val.Location = new System.Drawing.Point(34, 99);
            this.p_chl4_temp_val.Name = "p_chl4_temp_val";
            this.p_chl4_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl4_temp_val.TabIndex = 2;
            this.p_chl4_temp_val.Click += new System.EventHandler(this.p_chl4_temp_val_Click);
            // 
            // p_chl11_temp_val
            // 
            this.p_chl11_temp_val.BackColor = System.Drawing.Color.LightCoral;
            this.p_chl11_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl11_temp_val.Location = new System.Drawing.Point(163, 83);
            this.p_chl11_temp_val.Name = "p_chl11_temp_val";
            this.p_chl11_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl11_temp_val.TabIndex = 2;
            this.p_chl11_temp_val.Click += new System.EventHandler(this.p_chl11_temp_val_Click);
            // 
            // p_chl3_temp_val
            // 
            this.p_chl3_temp_val.BackColor = System.Drawing.Color.LightCoral;
            this.p_chl3_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl3_temp_val.Location = new System.Drawing.Point(34, 83);
            this.p_chl3_temp_val.Name = "p_chl3_temp_val";
            this.p_chl3_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl3_temp_val.TabIndex = 2;
            this.p_chl3_temp_val.Click += new System.EventHandler(this.p_chl3_temp_val_Click);
            // 
            // p_chl10_temp_val
            // 
            this.p_chl10_temp_val.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.p_chl10_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl10_temp_val.Location = new System.Drawing.Point(163, 66);
            this.p_chl10_temp_val.Name = "p_chl10_temp_val";
            this.p_chl10_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl10_temp_val.TabIndex = 2;
            this.p_chl10_temp_val.Click += new System.EventHandler(this.p_chl10_temp_val_Click);
            // 
            // p_chl2_temp_val
            // 
            this.p_chl2_temp_val.BackColor = System.Drawing.Color.MediumOrchid;
            this.p_chl2_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl2_temp_val.Location = new System.Drawing.Point(34, 66);
            this.p_chl2_temp_val.Name = "p_chl2_temp_val";
            this.p_chl2_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl2_temp_val.TabIndex = 2;
            this.p_chl2_temp_val.Click += new System.EventHandler(this.p_chl2_temp_val_Click);
            // 
            // p_chl9_temp_val
            // 
            this.p_chl9_temp_val.BackColor = System.Drawing.Color.Tan;
            this.p_chl9_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl9_temp_val.Location = new System.Drawing.Point(163, 48);
            this.p_chl9_temp_val.Name = "p_chl9_temp_val";
            this.p_chl9_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl9_temp_val.TabIndex = 2;
            this.p_chl9_temp_val.Click += new System.EventHandler(this.p_chl9_temp_val_Click);
            // 
            // p_chl1_temp_val
            // 
            this.p_chl1_temp_val.BackColor = System.Drawing.Color.LimeGreen;
            this.p_chl1_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl1_temp_val.Location = new System.Drawing.Point(34, 48);
            this.p_chl1_temp_val.Name = "p_chl1_temp_val";
            this.p_chl1_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl1_temp_val.TabIndex = 2;
            this.p_chl1_temp_val.Click += new System.EventHandler(this.p_chl1_temp_val_Click);
            // 
            // p_chl8_temp_val
            // 
            this.p_chl8_temp_val.BackColor = System.Drawing.Color.Khaki;
            this.p_chl8_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl8_temp_val.Location = new System.Drawing.Point(163, 31);
            this.p_chl8_temp_val.Name = "p_chl8_temp_val";
            this.p_chl8_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl8_temp_val.TabIndex = 2;
            this.p_chl8_temp_val.Click += new System.EventHandler(this.p_chl8_temp_val_Click);
            // 
            // p_chl0_temp_val
            // 
            this.p_chl0_temp_val.BackColor = System.Drawing.Color.SkyBlue;
            this.p_chl0_temp_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_chl0_temp_val.Location = new System.Drawing.Point(34, 31);
            this.p_chl0_temp_val.Name = "p_chl0_temp_val";
            this.p_chl0_temp_val.Size = new System.Drawing.Size(37, 5);
            this.p_chl0_temp_val.TabIndex = 2;
            this.p_chl0_temp_val.Click += new System.EventHandler(this.p_chl0_temp_val_Click);
            // 
            // lb_chl_15_title
            // 
            this.lb_chl_15_title.AutoSize = true;
            this.lb_chl_15_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_15_title.Location = new System.Drawing.Point(204, 153);
            this.lb_chl_15_title.Name = "lb_chl_15_title";
            this.lb_chl_15_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_15_title.TabIndex = 1;
            this.lb_chl_15_title.Text = "通道16";
            // 
            // lb_chl_7_title
            // 
            this.lb_chl_7_title.AutoSize = true;
            this.lb_chl_7_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_7_title.Location = new System.Drawing.Point(75, 153);
            this.lb_chl_7_title.Name = "lb_chl_7_title";
            this.lb_chl_7_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_7_title.TabIndex = 1;
            this.lb_chl_7_title.Text = "通道8";
            // 
            // lb_chl_14_title
            // 
            this.lb_chl_14_title.AutoSize = true;
            this.lb_chl_14_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_14_title.Location = new System.Drawing.Point(204, 134);
            this.lb_chl_14_title.Name = "lb_chl_14_title";
            this.lb_chl_14_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_14_title.TabIndex = 1;
            this.lb_chl_14_title.Text = "通道15";
            // 
            // lb_chl_6_title
            // 
            this.lb_chl_6_title.AutoSize = true;
            this.lb_chl_6_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_6_title.Location = new System.Drawing.Point(75, 134);
            this.lb_chl_6_title.Name = "lb_chl_6_title";
            this.lb_chl_6_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_6_title.TabIndex = 1;
            this.lb_chl_6_title.Text = "通道7";
            // 
            // lb_chl_13_title
            // 
            this.lb_chl_13_title.AutoSize = true;
            this.lb_chl_13_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_13_title.Location = new System.Drawing.Point(204, 114);
            this.lb_chl_13_title.Name = "lb_chl_13_title";
            this.lb_chl_13_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_13_title.TabIndex = 1;
            this.lb_chl_13_title.Text = "通道14";
            // 
            // lb_chl_5_title
            // 
            this.lb_chl_5_title.AutoSize = true;
            this.lb_chl_5_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_5_title.Location = new System.Drawing.Point(75, 114);
            this.lb_chl_5_title.Name = "lb_chl_5_title";
            this.lb_chl_5_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_5_title.TabIndex = 1;
            this.lb_chl_5_title.Text = "通道6";
            // 
            // lb_chl_12_title
            // 
            this.lb_chl_12_title.AutoSize = true;
            this.lb_chl_12_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_12_title.Location = new System.Drawing.Point(204, 96);
            this.lb_chl_12_title.Name = "lb_chl_12_title";
            this.lb_chl_12_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_12_title.TabIndex = 1;
            this.lb_chl_12_title.Text = "通道13";
            // 
            // lb_chl_4_title
            // 
            this.lb_chl_4_title.AutoSize = true;
            this.lb_chl_4_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_4_title.Location = new System.Drawing.Point(75, 96);
            this.lb_chl_4_title.Name = "lb_chl_4_title";
            this.lb_chl_4_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_4_title.TabIndex = 1;
            this.lb_chl_4_title.Text = "通道5";
            // 
            // lb_chl_11_title
            // 
            this.lb_chl_11_title.AutoSize = true;
            this.lb_chl_11_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_11_title.Location = new System.Drawing.Point(204, 78);
            this.lb_chl_11_title.Name = "lb_chl_11_title";
            this.lb_chl_11_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_11_title.TabIndex = 1;
            this.lb_chl_11_title.Text = "通道12";
            // 
            // lb_chl_3_title
            // 
            this.lb_chl_3_title.AutoSize = true;
            this.lb_chl_3_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_3_title.Location = new System.Drawing.Point(75, 78);
            this.lb_chl_3_title.Name = "lb_chl_3_title";
            this.lb_chl_3_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_3_title.TabIndex = 1;
            this.lb_chl_3_title.Text = "通道4";
            // 
            // lb_chl_10_title
            // 
            this.lb_chl_10_title.AutoSize = true;
            this.lb_chl_10_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_10_title.Location = new System.Drawing.Point(204, 61);
            this.lb_chl_10_title.Name = "lb_chl_10_title";
            this.lb_chl_10_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_10_title.TabIndex = 1;
            this.lb_chl_10_title.Text = "通道11";
            // 
            // lb_chl_2_title
            // 
            this.lb_chl_2_title.AutoSize = true;
            this.lb_chl_2_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_2_title.Location = new System.Drawing.Point(75, 61);
            this.lb_chl_2_title.Name = "lb_chl_2_title";
            this.lb_chl_2_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_2_title.TabIndex = 1;
            this.lb_chl_2_title.Text = "通道3";
            // 
            // lb_chl_9_title
            // 
            this.lb_chl_9_title.AutoSize = true;
            this.lb_chl_9_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_9_title.Location = new System.Drawing.Point(204, 44);
            this.lb_chl_9_title.Name = "lb_chl_9_title";
            this.lb_chl_9_title.Size = new System.Drawing.Size(41, 12);
            this.lb_chl_9_title.TabIndex = 1;
            this.lb_chl_9_title.Text = "通道10";
            // 
            // lb_chl_1_title
            // 
            this.lb_chl_1_title.AutoSize = true;
            this.lb_chl_1_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_1_title.Location = new System.Drawing.Point(75, 44);
            this.lb_chl_1_title.Name = "lb_chl_1_title";
            this.lb_chl_1_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_1_title.TabIndex = 1;
            this.lb_chl_1_title.Text = "通道2";
            // 
            // lb_chl_8_title
            // 
            this.lb_chl_8_title.AutoSize = true;
            this.lb_chl_8_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_8_title.Location = new System.Drawing.Point(204, 25);
            this.lb_chl_8_title.Name = "lb_chl_8_title";
            this.lb_chl_8_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_8_title.TabIndex = 1;
            this.lb_chl_8_title.Text = "通道9";
            // 
            // lb_chl_0_title
            // 
            this.lb_chl_0_title.AutoSize = true;
            this.lb_chl_0_title.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_chl_0_title.Location = new System.Drawing.Point(75, 25);
            this.lb_chl_0_title.Name = "lb_chl_0_title";
            this.lb_chl_0_title.Size = new System.Drawing.Size(35, 12);
            this.lb_chl_0_title.TabIndex = 1;
            this.lb_chl_0_title.Text = "通道1";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(4, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(68, 17);
            this.label34.TabIndex = 0;
            this.label34.Text = "通道设置：";
            // 
            // btn_clear_out_cnt
            // 
            this.btn_clear_out_cnt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_clear_out_cnt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_clear_out_cnt.Location = new System.Drawing.Point(748, 512);
            this.btn_clear_out_cnt.Name = "btn_clear_out_cnt";
            this.btn_clear_out_cnt.Size = new System.Drawing.Size(47, 23);
            this.btn_clear_out_cnt.TabIndex = 1;
            this.btn_clear_out_cnt.Text = "清除";
            this.btn_clear_out_cnt.UseVisualStyleBackColor = true;
            this.btn_clear_out_cnt.Visible = false;
            this.btn_clear_out_cnt.Click += new System.EventHandler(this.btn_clear_out_cnt_Click);
            // 
            // lb_x_point
            // 
            this.lb_x_point.AutoSize = true;
            this.lb_x_point.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_x_point.Location = new System.Drawing.Point(60, 13);
            this.lb_x_point.Name = "lb_x_point";
            this.lb_x_point.Size = new System.Drawing.Size(80, 17);
            this.lb_x_point.TabIndex = 5;
            this.lb_x_point.Text = "横坐标点数：";
            // 
            // txt_x_max_val
            // 
            this.txt_x_max_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_x_max_val.Location = new System.Drawing.Point(136, 10);
            this.txt_x_max_val.MaxLength = 5;
            this.txt_x_max_val.Name = "txt_x_max_val";
            this.txt_x_max_val.Size = new System.Drawing.Size(55, 23);
            this.txt_x_max_val.TabIndex = 2;
            this.txt_x_max_val.Text = "1000";
            this.txt_x_max_val.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_x_max_val_KeyPress);
            this.txt_x_max_val.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_x_max_val_KeyUp);
            // 
            // btn_x_val
            // 
            this.btn_x_val.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_x_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_x_val.Location = new System.Drawing.Point(193, 9);
            this.btn_x_val.Name = "btn_x_val";
            this.btn_x_val.Size = new System.Drawing.Size(48, 23);
            this.btn_x_val.TabIndex = 8;
            this.btn_x_val.Text = "设置";
            this.btn_x_val.UseVisualStyleBackColor = true;
            this.btn_x_val.Click += new System.EventHandler(this.btn_x_val_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_stop.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_stop.Location = new System.Drawing.Point(670, 9);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(98, 25);
            this.btn_stop.TabIndex = 9;
            this.btn_stop.Text = "停止采集";
            this.btn_stop.UseVisualStyleBackColor = false;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // btn_set_line_c
            // 
            this.btn_set_line_c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_set_line_c.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_set_line_c.Location = new System.Drawing.Point(383, 39);
            this.btn_set_line_c.Name = "btn_set_line_c";
            this.btn_set_line_c.Size = new System.Drawing.Size(98, 25);
            this.btn_set_line_c.TabIndex = 1;
            this.btn_set_line_c.Text = "采集点显示";
            this.btn_set_line_c.UseVisualStyleBackColor = true;
            this.btn_set_line_c.Visible = false;
            this.btn_set_line_c.Click += new System.EventHandler(this.btn_set_line_c_Click);
            // 
            // p_set
            // 
            this.p_set.Controls.Add(this.btn_stop);
            this.p_set.Controls.Add(this.btn_x_val);
            this.p_set.Controls.Add(this.txt_x_max_val);
            this.p_set.Controls.Add(this.txt_timer_time);
            this.p_set.Controls.Add(this.lb_x_point);
            this.p_set.Controls.Add(this.lb_delay_val);
            this.p_set.Controls.Add(this.label1);
            this.p_set.Controls.Add(this.button3);
            this.p_set.Controls.Add(this.btn_set_line_c);
            this.p_set.Controls.Add(this.btn_save);
            this.p_set.Location = new System.Drawing.Point(97, 401);
            this.p_set.Name = "p_set";
            this.p_set.Size = new System.Drawing.Size(815, 80);
            this.p_set.TabIndex = 10;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(236, 680);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // p_save_set
            // 
            this.p_save_set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_save_set.Controls.Add(this.label5);
            this.p_save_set.Controls.Add(this.btn_save_set_canel);
            this.p_save_set.Controls.Add(this.btn_save_set_confirm);
            this.p_save_set.Controls.Add(this.txt_save_set_url);
            this.p_save_set.Controls.Add(this.txt_save_set_record_qty);
            this.p_save_set.Controls.Add(this.label4);
            this.p_save_set.Controls.Add(this.label3);
            this.p_save_set.Controls.Add(this.p_save_set_title_p);
            this.p_save_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.p_save_set.Location = new System.Drawing.Point(317, 558);
            this.p_save_set.Name = "p_save_set";
            this.p_save_set.Size = new System.Drawing.Size(380, 145);
            this.p_save_set.TabIndex = 12;
            this.p_save_set.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(232, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "范围：0~1000000";
            // 
            // btn_save_set_canel
            // 
            this.btn_save_set_canel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_set_canel.Location = new System.Drawing.Point(212, 116);
            this.btn_save_set_canel.Name = "btn_save_set_canel";
            this.btn_save_set_canel.Size = new System.Drawing.Size(75, 23);
            this.btn_save_set_canel.TabIndex = 4;
            this.btn_save_set_canel.Text = "取消";
            this.btn_save_set_canel.UseVisualStyleBackColor = true;
            this.btn_save_set_canel.Click += new System.EventHandler(this.btn_save_set_canel_Click);
            // 
            // btn_save_set_confirm
            // 
            this.btn_save_set_confirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_set_confirm.Location = new System.Drawing.Point(111, 116);
            this.btn_save_set_confirm.Name = "btn_save_set_confirm";
            this.btn_save_set_confirm.Size = new System.Drawing.Size(75, 23);
            this.btn_save_set_confirm.TabIndex = 4;
            this.btn_save_set_confirm.Text = "确定";
            this.btn_save_set_confirm.UseVisualStyleBackColor = true;
            this.btn_save_set_confirm.Click += new System.EventHandler(this.btn_save_set_confirm_Click);
            // 
            // txt_save_set_url
            // 
            this.txt_save_set_url.Location = new System.Drawing.Point(98, 59);
            this.txt_save_set_url.Multiline = true;
            this.txt_save_set_url.Name = "txt_save_set_url";
            this.txt_save_set_url.Size = new System.Drawing.Size(254, 51);
            this.txt_save_set_url.TabIndex = 3;
            this.txt_save_set_url.Click += new System.EventHandler(this.txt_save_set_url_Click);
            this.txt_save_set_url.TextChanged += new System.EventHandler(this.txt_save_set_url_TextChanged);
            // 
            // txt_save_set_record_qty
            // 
            this.txt_save_set_record_qty.Location = new System.Drawing.Point(98, 33);
            this.txt_save_set_record_qty.Name = "txt_save_set_record_qty";
            this.txt_save_set_record_qty.Size = new System.Drawing.Size(128, 23);
            this.txt_save_set_record_qty.TabIndex = 2;
            this.txt_save_set_record_qty.Text = "50000";
            this.txt_save_set_record_qty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_save_set_record_qty_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "文件夹位置：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "保存记录数：";
            // 
            // p_save_set_title_p
            // 
            this.p_save_set_title_p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.p_save_set_title_p.Controls.Add(this.lb_btn_close_param_set);
            this.p_save_set_title_p.Controls.Add(this.p_save_set_title);
            this.p_save_set_title_p.Location = new System.Drawing.Point(0, -1);
            this.p_save_set_title_p.Name = "p_save_set_title_p";
            this.p_save_set_title_p.Size = new System.Drawing.Size(379, 27);
            this.p_save_set_title_p.TabIndex = 0;
            // 
            // lb_btn_close_param_set
            // 
            this.lb_btn_close_param_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_btn_close_param_set.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_btn_close_param_set.ForeColor = System.Drawing.Color.White;
            this.lb_btn_close_param_set.Location = new System.Drawing.Point(351, 6);
            this.lb_btn_close_param_set.Name = "lb_btn_close_param_set";
            this.lb_btn_close_param_set.Size = new System.Drawing.Size(24, 15);
            this.lb_btn_close_param_set.TabIndex = 2;
            this.lb_btn_close_param_set.Text = "✖";
            this.lb_btn_close_param_set.Click += new System.EventHandler(this.lb_btn_close_param_set_Click);
            this.lb_btn_close_param_set.MouseEnter += new System.EventHandler(this.lb_btn_close_param_set_MouseEnter);
            this.lb_btn_close_param_set.MouseLeave += new System.EventHandler(this.lb_btn_close_param_set_MouseLeave);
            // 
            // p_save_set_title
            // 
            this.p_save_set_title.AutoSize = true;
            this.p_save_set_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.p_save_set_title.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.p_save_set_title.Location = new System.Drawing.Point(2, 6);
            this.p_save_set_title.Name = "p_save_set_title";
            this.p_save_set_title.Size = new System.Drawing.Size(104, 17);
            this.p_save_set_title.TabIndex = 1;
            this.p_save_set_title.Text = "实时保存参数设置";
            // 
            // lb_unit_unify
            // 
            this.lb_unit_unify.AutoSize = true;
            this.lb_unit_unify.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lb_unit_unify.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_unit_unify.ForeColor = System.Drawing.Color.Black;
            this.lb_unit_unify.Location = new System.Drawing.Point(731, 206);
            this.lb_unit_unify.Name = "lb_unit_unify";
            this.lb_unit_unify.Size = new System.Drawing.Size(45, 17);
            this.lb_unit_unify.TabIndex = 13;
            this.lb_unit_unify.Text = "label6";
            // 
            // Record_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1013, 698);
            this.Controls.Add(this.lb_unit_unify);
            this.Controls.Add(this.p_save_set);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.p_set);
            this.Controls.Add(this.p_chl_show_panel);
            this.Controls.Add(this.lb_record_out_cnt);
            this.Controls.Add(this.p_real_time_show);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.chart_show);
            this.Controls.Add(this.txt_max_errout_val);
            this.Controls.Add(this.txt_min_errout_val);
            this.Controls.Add(this.btn_record_err_out_desc);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btn_clear_out_cnt);
            this.Controls.Add(this.lb_max_v_unit);
            this.Controls.Add(this.lb_min_v_unit);
            this.Controls.Add(this.label12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Record_Frm";
            this.Text = "通道记录-图表分析";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Record_Frm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Record_Frm_FormClosed);
            this.Load += new System.EventHandler(this.Record_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart_show)).EndInit();
            this.p_real_time_show.ResumeLayout(false);
            this.p_real_time_show.PerformLayout();
            this.p_chl_show_panel.ResumeLayout(false);
            this.p_chl_show_panel.PerformLayout();
            this.p_set.ResumeLayout(false);
            this.p_set.PerformLayout();
            this.p_save_set.ResumeLayout(false);
            this.p_save_set.PerformLayout();
            this.p_save_set_title_p.ResumeLayout(false);
            this.p_save_set_title_p.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
