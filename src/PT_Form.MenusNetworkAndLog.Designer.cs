namespace DAM_pro
{
    public partial class PT_Form
    {
		

		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PT_Form));
			this.tb_status.Text = "...";
			this.menuStrip_header.BackColor = System.Drawing.Color.AliceBlue;
			this.menuStrip_header.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.menuStrip_header.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.menuStrip_header.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_upg_lang,
            this.toolStripMenuItem1,
            this.languageToolStripMenuItem,
            this.tsm_tool_lang,
            this.tsm_help_lang});
			this.menuStrip_header.Location = new System.Drawing.Point(0, 0);
			this.menuStrip_header.Name = "menuStrip_header";
			this.menuStrip_header.Size = new System.Drawing.Size(1566, 28);
			this.menuStrip_header.TabIndex = 141;
			this.menuStrip_header.Text = "menuStrip1";
			// 
			// tsm_upg_lang
			// 
			this.tsm_upg_lang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_upg__lang,
            this.tsm_change_v_set_lang});
			this.tsm_upg_lang.Image = global::DAM_pro.Properties.Resources.dev_2;
			this.tsm_upg_lang.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsm_upg_lang.Name = "tsm_upg_lang";
			this.tsm_upg_lang.Size = new System.Drawing.Size(65, 24);
			this.tsm_upg_lang.Text = "设备";
			// 
			// tsm_upg__lang
			// 
			this.tsm_upg__lang.Name = "tsm_upg__lang";
			this.tsm_upg__lang.Size = new System.Drawing.Size(134, 24);
			this.tsm_upg__lang.Text = "固件升级";
			this.tsm_upg__lang.Click += new System.EventHandler(this.tsm_upg__Click);
			// 
			// tsm_change_v_set_lang
			// 
			this.tsm_change_v_set_lang.Name = "tsm_change_v_set_lang";
			this.tsm_change_v_set_lang.Size = new System.Drawing.Size(134, 24);
			this.tsm_change_v_set_lang.Text = "转换系数";
			this.tsm_change_v_set_lang.Click += new System.EventHandler(this.tsm_change_v_set_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_show_black_set,
            this.tsm_show_default_set});
			this.toolStripMenuItem1.Image = global::DAM_pro.Properties.Resources.show_1;
			this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(65, 24);
			this.toolStripMenuItem1.Text = "显示";
			this.toolStripMenuItem1.Visible = false;
			// 
			// tsm_show_black_set
			// 
			this.tsm_show_black_set.Enabled = false;
			this.tsm_show_black_set.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tsm_show_black_set.Name = "tsm_show_black_set";
			this.tsm_show_black_set.Size = new System.Drawing.Size(134, 24);
			this.tsm_show_black_set.Text = "黑色主题";
			this.tsm_show_black_set.Click += new System.EventHandler(this.tsm_show_black_set_Click);
			// 
			// tsm_show_default_set
			// 
			this.tsm_show_default_set.Name = "tsm_show_default_set";
			this.tsm_show_default_set.Size = new System.Drawing.Size(134, 24);
			this.tsm_show_default_set.Text = "默认主题";
			this.tsm_show_default_set.Visible = false;
			this.tsm_show_default_set.Click += new System.EventHandler(this.tsm_show_default_set_Click);
			// 
			// tsm_tool_lang
			// 
			this.tsm_tool_lang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ai_get_freq_lang,
            this.tsm_pola_get_ctr_lang,
            this.tsm_change_v_set__lang,
            this.tsm_comConSetFrm_lang});
			this.tsm_tool_lang.Image = global::DAM_pro.Properties.Resources.set2;
			this.tsm_tool_lang.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsm_tool_lang.Name = "tsm_tool_lang";
			this.tsm_tool_lang.Size = new System.Drawing.Size(93, 24);
			this.tsm_tool_lang.Text = "其他设置";
			this.tsm_tool_lang.ToolTipText = "AI采集频率";
			// 
			// ai_get_freq_lang
			// 
			this.ai_get_freq_lang.Name = "ai_get_freq_lang";
			this.ai_get_freq_lang.Size = new System.Drawing.Size(162, 24);
			this.ai_get_freq_lang.Text = "AI采集频率";
			this.ai_get_freq_lang.Visible = false;
			this.ai_get_freq_lang.Click += new System.EventHandler(this.ai_get_freq_Click);
			// 
			// tsm_pola_get_ctr_lang
			// 
			this.tsm_pola_get_ctr_lang.Name = "tsm_pola_get_ctr_lang";
			this.tsm_pola_get_ctr_lang.Size = new System.Drawing.Size(162, 24);
			this.tsm_pola_get_ctr_lang.Text = "采集极性控制";
			this.tsm_pola_get_ctr_lang.Visible = false;
			this.tsm_pola_get_ctr_lang.Click += new System.EventHandler(this.tsm_pola_get_ctr_Click);
			// 
			// tsm_change_v_set__lang
			// 
			this.tsm_change_v_set__lang.Name = "tsm_change_v_set__lang";
			this.tsm_change_v_set__lang.Size = new System.Drawing.Size(162, 24);
			this.tsm_change_v_set__lang.Text = "转换系数设置";
			this.tsm_change_v_set__lang.Visible = false;
			this.tsm_change_v_set__lang.Click += new System.EventHandler(this.tsm_change_v_set_Click);
			// 
			// tsm_comConSetFrm_lang
			// 
			this.tsm_comConSetFrm_lang.Name = "tsm_comConSetFrm_lang";
			this.tsm_comConSetFrm_lang.Size = new System.Drawing.Size(162, 24);
			this.tsm_comConSetFrm_lang.Text = "串口连接设置";
			this.tsm_comConSetFrm_lang.Click += new System.EventHandler(this.tsm_comConSetFrm_Click);
			// 
			// languageToolStripMenuItem
			// 
			this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsm_lang_sim_cn_lang,
            this.tsm_lang_en_lang});
			this.languageToolStripMenuItem.Image = global::DAM_pro.Properties.Resources.lang_1;
			this.languageToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			this.languageToolStripMenuItem.Size = new System.Drawing.Size(104, 24);
			this.languageToolStripMenuItem.Text = "Language";
			// 
			// tsm_lang_sim_cn_lang
			// 
			this.tsm_lang_sim_cn_lang.Name = "tsm_lang_sim_cn_lang";
			this.tsm_lang_sim_cn_lang.Size = new System.Drawing.Size(294, 24);
			this.tsm_lang_sim_cn_lang.Text = "✔ 简体中文(Chinese-Simplified)";
			this.tsm_lang_sim_cn_lang.Click += new System.EventHandler(this.tsm_lang_sim_cn_lang_Click);
			// 
			// tsm_lang_en_lang
			// 
			this.tsm_lang_en_lang.Name = "tsm_lang_en_lang";
			this.tsm_lang_en_lang.Size = new System.Drawing.Size(294, 24);
			this.tsm_lang_en_lang.Text = "     English";
			this.tsm_lang_en_lang.Click += new System.EventHandler(this.tsm_lang_en_lang_Click);
			// 
			// tsm_help_lang
			// 
			this.tsm_help_lang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_about_lang,
            this.tsm_url_website_lang,
            this.tsm_use_manaul_lang});
			this.tsm_help_lang.Image = global::DAM_pro.Properties.Resources.help_4;
			this.tsm_help_lang.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsm_help_lang.Name = "tsm_help_lang";
			this.tsm_help_lang.Size = new System.Drawing.Size(65, 24);
			this.tsm_help_lang.Text = "帮助";
			// 
			// tsm_about_lang
			// 
			this.tsm_about_lang.Name = "tsm_about_lang";
			this.tsm_about_lang.Size = new System.Drawing.Size(134, 24);
			this.tsm_about_lang.Text = "关于";
			this.tsm_about_lang.Click += new System.EventHandler(this.tsm_about_Click);
			// 
			// tsm_url_website_lang
			// 
			this.tsm_url_website_lang.Name = "tsm_url_website_lang";
			this.tsm_url_website_lang.Size = new System.Drawing.Size(134, 24);
			this.tsm_url_website_lang.Text = "官网";
			this.tsm_url_website_lang.Click += new System.EventHandler(this.tsm_url_website_Click);
			// 
			// tsm_use_manaul_lang
			// 
			this.tsm_use_manaul_lang.Name = "tsm_use_manaul_lang";
			this.tsm_use_manaul_lang.Size = new System.Drawing.Size(134, 24);
			this.tsm_use_manaul_lang.Text = "使用手册";
			this.tsm_use_manaul_lang.Click += new System.EventHandler(this.tsm_use_manaul_Click);
			// 
			// gb_debug_rec_lang
			// 
			this.gb_debug_rec_lang.Controls.Add(button1);
			this.gb_debug_rec_lang.Controls.Add(this.btn_show_get_t_lang);
			this.gb_debug_rec_lang.Controls.Add(this.panel1);
			this.gb_debug_rec_lang.Controls.Add(this.cb_show_get_t_lang);
			this.gb_debug_rec_lang.Controls.Add(this.btn_clear_debug_rec_lang);
			this.gb_debug_rec_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gb_debug_rec_lang.Location = new System.Drawing.Point(3, 578);
			this.gb_debug_rec_lang.Name = "gb_debug_rec_lang";
			this.gb_debug_rec_lang.Size = new System.Drawing.Size(1203, 142);
			this.gb_debug_rec_lang.TabIndex = 142;
			this.gb_debug_rec_lang.TabStop = false;
			this.gb_debug_rec_lang.Text = " 调试日志";
			this.gb_debug_rec_lang.Enter += new System.EventHandler(this.gb_debug_rec_Enter);
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(1110, 19);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(75, 23);
			button1.TabIndex = 5;
			button1.Text = "button1";
			button1.UseVisualStyleBackColor = true;
			button1.Visible = false;
			button1.Click += new System.EventHandler(this.button1_Click_2);
			// 
			// btn_show_get_t_lang
			// 
			this.btn_show_get_t_lang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_show_get_t_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_show_get_t_lang.Location = new System.Drawing.Point(1110, 109);
			this.btn_show_get_t_lang.Name = "btn_show_get_t_lang";
			this.btn_show_get_t_lang.Size = new System.Drawing.Size(75, 27);
			this.btn_show_get_t_lang.TabIndex = 4;
			this.btn_show_get_t_lang.Text = "显示采集";
			this.btn_show_get_t_lang.UseVisualStyleBackColor = true;
			this.btn_show_get_t_lang.Visible = false;
			this.btn_show_get_t_lang.Click += new System.EventHandler(this.btn_show_get_t_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Gainsboro;
			this.panel1.Controls.Add(this.rt_debug_rec);
			this.panel1.Location = new System.Drawing.Point(12, 17);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1083, 119);
			this.panel1.TabIndex = 3;
			// 
			// rt_debug_rec
			// 
			this.rt_debug_rec.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rt_debug_rec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rt_debug_rec.Location = new System.Drawing.Point(1, 1);
			this.rt_debug_rec.Name = "rt_debug_rec";
			this.rt_debug_rec.Size = new System.Drawing.Size(1081, 117);
			this.rt_debug_rec.TabIndex = 0;
			this.rt_debug_rec.Text = "";
			this.rt_debug_rec.TextChanged += new System.EventHandler(this.rt_debug_rec_TextChanged);
			// 
			// cb_show_get_t_lang
			// 
			this.cb_show_get_t_lang.AutoSize = true;
			this.cb_show_get_t_lang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cb_show_get_t_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cb_show_get_t_lang.Location = new System.Drawing.Point(1112, 49);
			this.cb_show_get_t_lang.Name = "cb_show_get_t_lang";
			this.cb_show_get_t_lang.Size = new System.Drawing.Size(75, 21);
			this.cb_show_get_t_lang.TabIndex = 2;
			this.cb_show_get_t_lang.Text = "显示采集";
			this.cb_show_get_t_lang.UseVisualStyleBackColor = true;
			this.cb_show_get_t_lang.CheckedChanged += new System.EventHandler(this.cb_show_get_t_CheckedChanged);
			// 
			// btn_clear_debug_rec_lang
			// 
			this.btn_clear_debug_rec_lang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_clear_debug_rec_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_clear_debug_rec_lang.Location = new System.Drawing.Point(1111, 79);
			this.btn_clear_debug_rec_lang.Name = "btn_clear_debug_rec_lang";
			this.btn_clear_debug_rec_lang.Size = new System.Drawing.Size(75, 27);
			this.btn_clear_debug_rec_lang.TabIndex = 1;
			this.btn_clear_debug_rec_lang.Text = "清空";
			this.btn_clear_debug_rec_lang.UseVisualStyleBackColor = true;
			this.btn_clear_debug_rec_lang.Click += new System.EventHandler(this.btn_clear_debug_rec_Click);
			// 
			// timer_show_analog
			// 
			this.timer_show_analog.Enabled = true;
			this.timer_show_analog.Interval = 10;
			this.timer_show_analog.Tick += new System.EventHandler(this.timer_show_analog_Tick);
			// 
			// timer_show_debug
			// 
			this.timer_show_debug.Enabled = true;
			this.timer_show_debug.Interval = 50;
			this.timer_show_debug.Tick += new System.EventHandler(this.timer_show_debug_Tick);
			// 
			// p_bipolar_filter_set
			// 
			this.p_bipolar_filter_set.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.p_bipolar_filter_set.Controls.Add(this.lb_filter_set_about2_lang);
			this.p_bipolar_filter_set.Controls.Add(this.label85);
			this.p_bipolar_filter_set.Controls.Add(this.textBox1);
			this.p_bipolar_filter_set.Controls.Add(this.label73);
			this.p_bipolar_filter_set.Controls.Add(this.label82);
			this.p_bipolar_filter_set.Controls.Add(this.label75);
			this.p_bipolar_filter_set.Controls.Add(this.label71);
			this.p_bipolar_filter_set.Controls.Add(this.label69);
			this.p_bipolar_filter_set.Controls.Add(this.pictureBox3);
			this.p_bipolar_filter_set.Controls.Add(this.pictureBox2);
			this.p_bipolar_filter_set.Controls.Add(this.pictureBox1);
			this.p_bipolar_filter_set.Controls.Add(this.p_bipolar_all_val_set);
			this.p_bipolar_filter_set.Controls.Add(this.p_bipolar_filter_set_p);
			this.p_bipolar_filter_set.Controls.Add(this.panel9);
			this.p_bipolar_filter_set.Controls.Add(this.panel2);
			this.p_bipolar_filter_set.Controls.Add(this.panel19);
			this.p_bipolar_filter_set.Controls.Add(this.panel14);
			this.p_bipolar_filter_set.Cursor = System.Windows.Forms.Cursors.Hand;
			this.p_bipolar_filter_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.p_bipolar_filter_set.Location = new System.Drawing.Point(9, 902);
			this.p_bipolar_filter_set.Name = "p_bipolar_filter_set";
			this.p_bipolar_filter_set.Size = new System.Drawing.Size(1176, 200);
			this.p_bipolar_filter_set.TabIndex = 146;
			// 
			// lb_filter_set_about2_lang
			// 
			this.lb_filter_set_about2_lang.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.lb_filter_set_about2_lang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			lb_filter_set_about2_lang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lb_filter_set_about2_lang.Location = new System.Drawing.Point(1046, 31);
			this.lb_filter_set_about2_lang.Margin = new System.Windows.Forms.Padding(0);
			this.lb_filter_set_about2_lang.Name = "lb_filter_set_about2_lang";
			this.lb_filter_set_about2_lang.Size = new System.Drawing.Size(38, 18);
			this.lb_filter_set_about2_lang.TabIndex = 165;
			this.lb_filter_set_about2_lang.Text = "帮助";
			this.lb_filter_set_about2_lang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lb_filter_set_about2_lang.Visible = false;
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(16, 303);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(296, 17);
			this.label85.TabIndex = 164;
			this.label85.Text = "输出值即为采样的原始值，此时不具有任何滤波效果。";
			this.label85.Visible = false;
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new System.Drawing.Point(15, 343);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(1042, 67);
			this.textBox1.TabIndex = 163;
			this.textBox1.Text = "由上图可以看到，经过平滑滤波后，曲线变得更加平滑一些（相对a=0.1时），但是信号上升时间变得更大。\r\n综上，平滑滤" +
    "波因子a对于模拟量的采集影响比较大。\r\n一般情况下，对于变化较快的信号（如压力等）可以将a设置大一些，以提高系统的响应速度；对" +
    "于变化比较慢的信号（如温度等），可以将a设置小一些，以过滤掉抖动等干扰信号。\r\n";
			this.textBox1.Visible = false;
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label73.Location = new System.Drawing.Point(761, 185);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(204, 17);
			this.label73.TabIndex = 162;
			this.label73.Text = "③a=0.01时，对阶跃信号的滤波效果";
			this.label73.Visible = false;
			// 
			// label82
			// 
			this.label82.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label82.Location = new System.Drawing.Point(763, 303);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(321, 37);
			this.label82.TabIndex = 162;
			this.label82.Text = "由上图可以看到，经过平滑滤波后，曲线变得更加平滑一些（相对a=0.1时），但是信号上升时间变得更大。";
			this.label82.Visible = false;
			// 
			// label75
			// 
			this.label75.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label75.Location = new System.Drawing.Point(394, 303);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(344, 37);
			this.label75.TabIndex = 162;
			this.label75.Text = "经过平滑滤波后，曲线变得平滑一些（相对a=1时），但是信号上升时间变大。";
			this.label75.Visible = false;
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label71.Location = new System.Drawing.Point(390, 185);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(281, 17);
			this.label71.TabIndex = 162;
			this.label71.Text = "②a=0.1时（出厂默认值），对阶跃信号的滤波效果";
			this.label71.Visible = false;
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label69.Location = new System.Drawing.Point(14, 185);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(247, 17);
			this.label69.TabIndex = 162;
			this.label69.Text = "①a=1时（最大值），对阶跃信号的滤波效果";
			this.label69.Visible = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::DAM_pro.Properties.Resources.img_filter_input_notext_2;
			this.pictureBox3.Location = new System.Drawing.Point(764, 204);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(278, 96);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 161;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Visible = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(393, 204);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(278, 96);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 161;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(15, 204);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(278, 96);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 161;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// p_bipolar_filter_set_p
			// 
			this.p_bipolar_filter_set_p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
			this.p_bipolar_filter_set_p.Controls.Add(this.lb_filter_set_about2_);
			this.p_bipolar_filter_set_p.Controls.Add(this.lb_btn_close_param_set);
			this.p_bipolar_filter_set_p.Controls.Add(this.p_bipolar_filter_set_title_lang);
			this.p_bipolar_filter_set_p.Location = new System.Drawing.Point(-3, 0);
			this.p_bipolar_filter_set_p.Name = "p_bipolar_filter_set_p";
			this.p_bipolar_filter_set_p.Size = new System.Drawing.Size(1180, 28);
			this.p_bipolar_filter_set_p.TabIndex = 160;
			// 
			// lb_filter_set_about2_
			// 
			this.lb_filter_set_about2_.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold);
			this.lb_filter_set_about2_.ForeColor = System.Drawing.Color.White;
			this.lb_filter_set_about2_.Location = new System.Drawing.Point(1126, 6);
			this.lb_filter_set_about2_.Name = "lb_filter_set_about2_";
			this.lb_filter_set_about2_.Size = new System.Drawing.Size(16, 15);
			this.lb_filter_set_about2_.TabIndex = 2;
			this.lb_filter_set_about2_.Text = "?";
			this.lb_filter_set_about2_.Click += new System.EventHandler(this.lb_filter_set_about2__Click);
			this.lb_filter_set_about2_.MouseEnter += new System.EventHandler(this.lb_filter_set_about2__MouseEnter);
			this.lb_filter_set_about2_.MouseLeave += new System.EventHandler(this.lb_filter_set_about2__MouseLeave);
			// 
			// lb_btn_close_param_set
			// 
			this.lb_btn_close_param_set.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lb_btn_close_param_set.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_btn_close_param_set.ForeColor = System.Drawing.Color.White;
			this.lb_btn_close_param_set.Location = new System.Drawing.Point(1150, 6);
			this.lb_btn_close_param_set.Name = "lb_btn_close_param_set";
			this.lb_btn_close_param_set.Size = new System.Drawing.Size(16, 15);
			this.lb_btn_close_param_set.TabIndex = 1;
			this.lb_btn_close_param_set.Text = "✖";
			this.lb_btn_close_param_set.Click += new System.EventHandler(this.lb_btn_close_param_set_Click);
			this.lb_btn_close_param_set.MouseEnter += new System.EventHandler(this.lb_btn_close_param_set_MouseEnter);
			this.lb_btn_close_param_set.MouseLeave += new System.EventHandler(this.lb_btn_close_param_set_MouseLeave);
			// 
			// p_bipolar_filter_set_title_lang
			// 
			this.p_bipolar_filter_set_title_lang.AutoSize = true;
			this.p_bipolar_filter_set_title_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.p_bipolar_filter_set_title_lang.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.p_bipolar_filter_set_title_lang.Location = new System.Drawing.Point(6, 7);
			this.p_bipolar_filter_set_title_lang.Name = "p_bipolar_filter_set_title_lang";
			this.p_bipolar_filter_set_title_lang.Size = new System.Drawing.Size(140, 17);
			this.p_bipolar_filter_set_title_lang.TabIndex = 0;
			this.p_bipolar_filter_set_title_lang.Text = "模拟量输入滤波参数设置";
			// 
			// p_net_con
			// 
			this.p_net_con.BackColor = System.Drawing.Color.White;
			this.p_net_con.Controls.Add(this.p_net_dev_addr);
			this.p_net_con.Controls.Add(this.p_remote_info_set);
			this.p_net_con.Controls.Add(this.p_local_info_set);
			this.p_net_con.Controls.Add(this.com_net_con_type);
			this.p_net_con.Controls.Add(this.cb_enable_con_lang);
			this.p_net_con.Controls.Add(this.p_tcp_con_type);
			this.p_net_con.Controls.Add(this.lb_net_work_type_lang);
			this.p_net_con.Controls.Add(this.p_net_client);
			this.p_net_con.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.p_net_con.Location = new System.Drawing.Point(15, 753);
			this.p_net_con.Name = "p_net_con";
			this.p_net_con.Size = new System.Drawing.Size(873, 134);
			this.p_net_con.TabIndex = 147;
			this.p_net_con.Visible = false;
			this.p_net_con.Paint += new System.Windows.Forms.PaintEventHandler(this.p_net_con_Paint);
			// 
			// p_net_dev_addr
			// 
			this.p_net_dev_addr.BackColor = System.Drawing.Color.White;
			this.p_net_dev_addr.Controls.Add(this.txt_net_dev_addr);
			this.p_net_dev_addr.Controls.Add(this.lb_net_dev_addr_lang);
			this.p_net_dev_addr.Location = new System.Drawing.Point(603, 103);
			this.p_net_dev_addr.Name = "p_net_dev_addr";
			this.p_net_dev_addr.Size = new System.Drawing.Size(199, 28);
			this.p_net_dev_addr.TabIndex = 166;
			this.p_net_dev_addr.Visible = false;
			// 
			// txt_net_dev_addr
			// 
			this.txt_net_dev_addr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_net_dev_addr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_net_dev_addr.Location = new System.Drawing.Point(91, 2);
			this.txt_net_dev_addr.MaxLength = 3;
			this.txt_net_dev_addr.Name = "txt_net_dev_addr";
			this.txt_net_dev_addr.Size = new System.Drawing.Size(60, 23);
			this.txt_net_dev_addr.TabIndex = 114;
			this.txt_net_dev_addr.Text = "1";
			// 
			// lb_net_dev_addr_lang
			// 
			this.lb_net_dev_addr_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_net_dev_addr_lang.Location = new System.Drawing.Point(5, 6);
			this.lb_net_dev_addr_lang.Name = "lb_net_dev_addr_lang";
			this.lb_net_dev_addr_lang.Size = new System.Drawing.Size(80, 17);
			this.lb_net_dev_addr_lang.TabIndex = 113;
			this.lb_net_dev_addr_lang.Text = "设备地址：";
			this.lb_net_dev_addr_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// p_remote_info_set
			// 
			this.p_remote_info_set.Controls.Add(this.txt_net_remote_port);
			this.p_remote_info_set.Controls.Add(this.com_net_remote_addr);
			this.p_remote_info_set.Controls.Add(this.lb_con_dev_port_lang);
			this.p_remote_info_set.Controls.Add(this.lb_remote_title_lang);
			this.p_remote_info_set.Location = new System.Drawing.Point(601, 41);
			this.p_remote_info_set.Name = "p_remote_info_set";
			this.p_remote_info_set.Size = new System.Drawing.Size(264, 60);
			this.p_remote_info_set.TabIndex = 158;
			// 
			// txt_net_remote_port
			// 
			this.txt_net_remote_port.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txt_net_remote_port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_net_remote_port.Location = new System.Drawing.Point(92, 33);
			this.txt_net_remote_port.MaxLength = 5;
			this.txt_net_remote_port.Name = "txt_net_remote_port";
			this.txt_net_remote_port.Size = new System.Drawing.Size(119, 23);
			this.txt_net_remote_port.TabIndex = 156;
			this.txt_net_remote_port.Text = "1030";
			this.txt_net_remote_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auto_upload_start_addr_KeyPress);
			// 
			// com_net_remote_addr
			// 
			this.com_net_remote_addr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.com_net_remote_addr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.com_net_remote_addr.FormattingEnabled = true;
			this.com_net_remote_addr.Location = new System.Drawing.Point(92, 2);
			this.com_net_remote_addr.Name = "com_net_remote_addr";
			this.com_net_remote_addr.Size = new System.Drawing.Size(119, 25);
			this.com_net_remote_addr.TabIndex = 5;
			this.com_net_remote_addr.Text = "192.168.1.253";
			// 
			// lb_con_dev_port_lang
			// 
			this.lb_con_dev_port_lang.AutoSize = true;
			this.lb_con_dev_port_lang.Location = new System.Drawing.Point(-5, 36);
			this.lb_con_dev_port_lang.Name = "lb_con_dev_port_lang";
			this.lb_con_dev_port_lang.Size = new System.Drawing.Size(96, 17);
			this.lb_con_dev_port_lang.TabIndex = 6;
			this.lb_con_dev_port_lang.Text = " 远程设备端口：";
			// 
			// lb_remote_title_lang
			// 
			this.lb_remote_title_lang.AutoSize = true;
			this.lb_remote_title_lang.Location = new System.Drawing.Point(-5, 7);
			this.lb_remote_title_lang.Name = "lb_remote_title_lang";
			this.lb_remote_title_lang.Size = new System.Drawing.Size(96, 17);
			this.lb_remote_title_lang.TabIndex = 6;
			this.lb_remote_title_lang.Text = " 远程设备地址：";
			// 
			// p_local_info_set
			// 
			this.p_local_info_set.Controls.Add(this.txt_net_local_port);
			this.p_local_info_set.Controls.Add(this.com_net_local_addr);
			this.p_local_info_set.Controls.Add(this.lb_net_local_pc_lang);
			this.p_local_info_set.Controls.Add(this.lb_not_local_addr_lang);
			this.p_local_info_set.Location = new System.Drawing.Point(24, 37);
			this.p_local_info_set.Name = "p_local_info_set";
			this.p_local_info_set.Size = new System.Drawing.Size(290, 62);
			this.p_local_info_set.TabIndex = 157;
			// 
			// txt_net_local_port
			// 
			this.txt_net_local_port.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txt_net_local_port.Enabled = false;
			this.txt_net_local_port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_net_local_port.Location = new System.Drawing.Point(108, 35);
			this.txt_net_local_port.MaxLength = 5;
			this.txt_net_local_port.Name = "txt_net_local_port";
			this.txt_net_local_port.Size = new System.Drawing.Size(119, 23);
			this.txt_net_local_port.TabIndex = 156;
			this.txt_net_local_port.Text = "0";
			this.txt_net_local_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auto_upload_start_addr_KeyPress);
			// 
			// com_net_local_addr
			// 
			this.com_net_local_addr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.com_net_local_addr.Enabled = false;
			this.com_net_local_addr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.com_net_local_addr.FormattingEnabled = true;
			this.com_net_local_addr.Location = new System.Drawing.Point(107, 3);
			this.com_net_local_addr.Name = "com_net_local_addr";
			this.com_net_local_addr.Size = new System.Drawing.Size(119, 25);
			this.com_net_local_addr.TabIndex = 5;
			// 
			// lb_net_local_pc_lang
			// 
			this.lb_net_local_pc_lang.Location = new System.Drawing.Point(0, 38);
			this.lb_net_local_pc_lang.Name = "lb_net_local_pc_lang";
			this.lb_net_local_pc_lang.Size = new System.Drawing.Size(101, 17);
			this.lb_net_local_pc_lang.TabIndex = 6;
			this.lb_net_local_pc_lang.Text = "本地(PC)端口:";
			this.lb_net_local_pc_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lb_not_local_addr_lang
			// 
			this.lb_not_local_addr_lang.Location = new System.Drawing.Point(0, 8);
			this.lb_not_local_addr_lang.Name = "lb_not_local_addr_lang";
			this.lb_not_local_addr_lang.Size = new System.Drawing.Size(101, 17);
			this.lb_not_local_addr_lang.TabIndex = 6;
			this.lb_not_local_addr_lang.Text = "本地(PC)地址:";
			this.lb_not_local_addr_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// com_net_con_type
			// 
			this.com_net_con_type.Cursor = System.Windows.Forms.Cursors.Hand;
			this.com_net_con_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.com_net_con_type.FormattingEnabled = true;
			this.com_net_con_type.Items.AddRange(new object[] {
            "TCP Client",
            "TCP Server",
            "UDP"});
			this.com_net_con_type.Location = new System.Drawing.Point(132, 10);
			this.com_net_con_type.Name = "com_net_con_type";
			this.com_net_con_type.Size = new System.Drawing.Size(119, 25);
			this.com_net_con_type.TabIndex = 5;
			this.com_net_con_type.Text = "TCP Client";
			this.com_net_con_type.SelectionChangeCommitted += new System.EventHandler(this.com_net_con_type_SelectionChangeCommitted);
			this.com_net_con_type.Click += new System.EventHandler(this.com_net_con_type_Click);
			// 
			// cb_enable_con_lang
			// 
			this.cb_enable_con_lang.AutoSize = true;
			this.cb_enable_con_lang.BackColor = System.Drawing.Color.White;
			this.cb_enable_con_lang.Checked = true;
			this.cb_enable_con_lang.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_enable_con_lang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cb_enable_con_lang.Enabled = false;
			this.cb_enable_con_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cb_enable_con_lang.Location = new System.Drawing.Point(255, 12);
			this.cb_enable_con_lang.Name = "cb_enable_con_lang";
			this.cb_enable_con_lang.Size = new System.Drawing.Size(75, 21);
			this.cb_enable_con_lang.TabIndex = 149;
			this.cb_enable_con_lang.Text = "断网重连";
			this.cb_enable_con_lang.UseVisualStyleBackColor = false;
			// 
			// p_tcp_con_type
			// 
			this.p_tcp_con_type.Controls.Add(this.com_net_mode);
			this.p_tcp_con_type.Controls.Add(this.lb_net_type_desc_lang);
			this.p_tcp_con_type.Location = new System.Drawing.Point(360, 7);
			this.p_tcp_con_type.Name = "p_tcp_con_type";
			this.p_tcp_con_type.Size = new System.Drawing.Size(219, 29);
			this.p_tcp_con_type.TabIndex = 148;
			// 
			// com_net_mode
			// 
			this.com_net_mode.Cursor = System.Windows.Forms.Cursors.Hand;
			this.com_net_mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.com_net_mode.FormattingEnabled = true;
			this.com_net_mode.Items.AddRange(new object[] {
            "Modbus RTU",
            "Modbus TCP"});
			this.com_net_mode.Location = new System.Drawing.Point(105, 2);
			this.com_net_mode.Name = "com_net_mode";
			this.com_net_mode.Size = new System.Drawing.Size(110, 25);
			this.com_net_mode.TabIndex = 5;
			this.com_net_mode.Text = "Modbus RTU";
			this.com_net_mode.Click += new System.EventHandler(this.com_net_mode_Click);
			this.com_net_mode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_net_mode_KeyPress);
			// 
			// lb_net_type_desc_lang
			// 
			this.lb_net_type_desc_lang.Location = new System.Drawing.Point(3, 6);
			this.lb_net_type_desc_lang.Name = "lb_net_type_desc_lang";
			this.lb_net_type_desc_lang.Size = new System.Drawing.Size(102, 17);
			this.lb_net_type_desc_lang.TabIndex = 6;
			this.lb_net_type_desc_lang.Text = "协议类型：";
			this.lb_net_type_desc_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lb_net_work_type_lang
			// 
			this.lb_net_work_type_lang.Location = new System.Drawing.Point(21, 13);
			this.lb_net_work_type_lang.Name = "lb_net_work_type_lang";
			this.lb_net_work_type_lang.Size = new System.Drawing.Size(104, 17);
			this.lb_net_work_type_lang.TabIndex = 0;
			this.lb_net_work_type_lang.Text = "工作模式:";
			this.lb_net_work_type_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// p_net_client
			// 
			this.p_net_client.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.p_net_client.Controls.Add(this.com_net_client);
			this.p_net_client.Controls.Add(this.lb_net_client_lang);
			this.p_net_client.Location = new System.Drawing.Point(613, 7);
			this.p_net_client.Name = "p_net_client";
			this.p_net_client.Size = new System.Drawing.Size(257, 31);
			this.p_net_client.TabIndex = 149;
			// 
			// com_net_client
			// 
			this.com_net_client.Cursor = System.Windows.Forms.Cursors.Hand;
			this.com_net_client.Enabled = false;
			this.com_net_client.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.com_net_client.FormattingEnabled = true;
			this.com_net_client.Location = new System.Drawing.Point(52, 2);
			this.com_net_client.Name = "com_net_client";
			this.com_net_client.Size = new System.Drawing.Size(181, 25);
			this.com_net_client.TabIndex = 5;
			this.com_net_client.Text = "192.168.100.110:55555";
			this.com_net_client.SelectionChangeCommitted += new System.EventHandler(this.com_net_client_SelectionChangeCommitted);
			this.com_net_client.Click += new System.EventHandler(this.com_net_client_Click);
			this.com_net_client.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_net_client_KeyPress);
			// 
			// lb_net_client_lang
			// 
			this.lb_net_client_lang.AutoSize = true;
			this.lb_net_client_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_net_client_lang.Location = new System.Drawing.Point(2, 7);
			this.lb_net_client_lang.Name = "lb_net_client_lang";
			this.lb_net_client_lang.Size = new System.Drawing.Size(56, 17);
			this.lb_net_client_lang.TabIndex = 6;
			this.lb_net_client_lang.Text = "客户端：";
			// 
			// btn_open_net_ctr
			// 
			this.btn_open_net_ctr.BackColor = System.Drawing.Color.Gainsboro;
			this.btn_open_net_ctr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_open_net_ctr.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btn_open_net_ctr.Location = new System.Drawing.Point(1227, 258);
			this.btn_open_net_ctr.Name = "btn_open_net_ctr";
			this.btn_open_net_ctr.Size = new System.Drawing.Size(103, 29);
			this.btn_open_net_ctr.TabIndex = 148;
			this.btn_open_net_ctr.Text = "设备设置";
			this.btn_open_net_ctr.UseVisualStyleBackColor = false;
			this.btn_open_net_ctr.Visible = false;
			this.btn_open_net_ctr.Click += new System.EventHandler(this.btn_open_net_ctr_Click);
			// 
			// p_autoupload_about
			// 
			this.p_autoupload_about.BackColor = System.Drawing.SystemColors.HighlightText;
			this.p_autoupload_about.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.p_autoupload_about.Controls.Add(this.lb_autoupload_title);
			this.p_autoupload_about.Controls.Add(this.pictureBox4);
			this.p_autoupload_about.Controls.Add(this.lb_autoupload_text);
			this.p_autoupload_about.Location = new System.Drawing.Point(1224, 578);
			this.p_autoupload_about.Name = "p_autoupload_about";
			this.p_autoupload_about.Size = new System.Drawing.Size(122, 42);
			this.p_autoupload_about.TabIndex = 149;
			this.p_autoupload_about.Visible = false;
			// 
			// lb_autoupload_title
			// 
			this.lb_autoupload_title.BackColor = System.Drawing.Color.White;
			this.lb_autoupload_title.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lb_autoupload_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_autoupload_title.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lb_autoupload_title.Location = new System.Drawing.Point(26, -1);
			this.lb_autoupload_title.Name = "lb_autoupload_title";
			this.lb_autoupload_title.Size = new System.Drawing.Size(254, 23);
			this.lb_autoupload_title.TabIndex = 170;
			this.lb_autoupload_title.Text = "版本信息";
			this.lb_autoupload_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pictureBox4.Image = global::DAM_pro.Properties.Resources.about;
			this.pictureBox4.Location = new System.Drawing.Point(4, 1);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(22, 19);
			this.pictureBox4.TabIndex = 169;
			this.pictureBox4.TabStop = false;
			// 
			// lb_autoupload_text
			// 
			this.lb_autoupload_text.AutoSize = true;
			this.lb_autoupload_text.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_autoupload_text.Location = new System.Drawing.Point(8, 23);
			this.lb_autoupload_text.Name = "lb_autoupload_text";
			this.lb_autoupload_text.Size = new System.Drawing.Size(43, 17);
			this.lb_autoupload_text.TabIndex = 168;
			this.lb_autoupload_text.Text = "label1";
			this.lb_autoupload_text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// p_mask
			// 
			this.p_mask.Location = new System.Drawing.Point(1229, 306);
			this.p_mask.Name = "p_mask";
			this.p_mask.Size = new System.Drawing.Size(101, 75);
			this.p_mask.TabIndex = 150;
			this.p_mask.Visible = false;
			// 
			// btn_out_min_val_set
			// 
			this.btn_out_min_val_set.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_out_min_val_set.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btn_out_min_val_set.Location = new System.Drawing.Point(1237, 54);
			this.btn_out_min_val_set.Name = "btn_out_min_val_set";
			this.btn_out_min_val_set.Size = new System.Drawing.Size(68, 47);
			this.btn_out_min_val_set.TabIndex = 3;
			this.btn_out_min_val_set.Text = "输出最小值设置";
			this.btn_out_min_val_set.UseVisualStyleBackColor = true;
			this.btn_out_min_val_set.Visible = false;
			this.btn_out_min_val_set.Click += new System.EventHandler(this.btn_out_min_val_set_Click);
			// 
			// print_panel
			// 
			this.print_panel.BackColor = System.Drawing.Color.White;
			this.print_panel.Controls.Add(this.btn_remove_cloud);
			this.print_panel.Controls.Add(this.btn_neutral_print);
			this.print_panel.Controls.Add(this.btn_print_tag);
			this.print_panel.Location = new System.Drawing.Point(1223, 641);
			this.print_panel.Name = "print_panel";
			this.print_panel.Size = new System.Drawing.Size(331, 43);
			this.print_panel.TabIndex = 151;
			this.print_panel.Visible = false;
			// 
			// btn_remove_cloud
			// 
			this.btn_remove_cloud.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_remove_cloud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_remove_cloud.Location = new System.Drawing.Point(197, 10);
			this.btn_remove_cloud.Name = "btn_remove_cloud";
			this.btn_remove_cloud.Size = new System.Drawing.Size(118, 25);
			this.btn_remove_cloud.TabIndex = 0;
			this.btn_remove_cloud.Text = "返仓移除云平台";
			this.btn_remove_cloud.UseVisualStyleBackColor = true;
			this.btn_remove_cloud.Click += new System.EventHandler(this.btn_remove_cloud_Click);
			// 
			// btn_neutral_print
			// 
			this.btn_neutral_print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_neutral_print.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_neutral_print.Location = new System.Drawing.Point(104, 10);
			this.btn_neutral_print.Name = "btn_neutral_print";
			this.btn_neutral_print.Size = new System.Drawing.Size(82, 25);
			this.btn_neutral_print.TabIndex = 0;
			this.btn_neutral_print.Text = "中性标签";
			this.btn_neutral_print.UseVisualStyleBackColor = true;
			this.btn_neutral_print.Click += new System.EventHandler(this.btn_neutral_print_Click);
			// 
			// btn_print_tag
			// 
			this.btn_print_tag.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_print_tag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_print_tag.Location = new System.Drawing.Point(11, 10);
			this.btn_print_tag.Name = "btn_print_tag";
			this.btn_print_tag.Size = new System.Drawing.Size(82, 25);
			this.btn_print_tag.TabIndex = 0;
			this.btn_print_tag.Text = "打印标签";
			this.btn_print_tag.UseVisualStyleBackColor = true;
			this.btn_print_tag.Click += new System.EventHandler(this.btn_print_tag_Click);
			// 
			// btn_tcouple_operate_lang
			// 
			this.btn_tcouple_operate_lang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_tcouple_operate_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_tcouple_operate_lang.Location = new System.Drawing.Point(1357, 257);
			this.btn_tcouple_operate_lang.Name = "btn_tcouple_operate_lang";
			this.btn_tcouple_operate_lang.Size = new System.Drawing.Size(95, 45);
			this.btn_tcouple_operate_lang.TabIndex = 160;
			this.btn_tcouple_operate_lang.Text = "热电偶冷端温度校正";
			this.btn_tcouple_operate_lang.UseVisualStyleBackColor = true;
			this.btn_tcouple_operate_lang.Visible = false;
			this.btn_tcouple_operate_lang.Click += new System.EventHandler(this.btn_tcouple_operate_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(8, 75);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(61, 23);
			this.button2.TabIndex = 144;
			this.button2.Text = "istest";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// PT_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.ClientSize = new System.Drawing.Size(1583, 1061);
			this.Controls.Add(this.p_bipolar_filter_set);
			this.Controls.Add(this.btn_tcouple_operate_lang);
			this.Controls.Add(this.print_panel);
			this.Controls.Add(this.btn_out_min_val_set);
			this.Controls.Add(this.p_mask);
			this.Controls.Add(this.p_autoupload_about);
			this.Controls.Add(this.btn_con);
			this.Controls.Add(this.cmb_commu_type);
			this.Controls.Add(this.btn_open_net_ctr);
			this.Controls.Add(this.p_net_con);
			this.Controls.Add(this.gb_debug_rec_lang);
			this.Controls.Add(this.btn_test);
			this.Controls.Add(this.p_temperature_second);
			this.Controls.Add(this.btn_net_get_data);
			this.Controls.Add(this.menuStrip_header);
			this.Controls.Add(this.p_temperature_get_outside);
			this.Controls.Add(this.p_temperature_get);
			this.Controls.Add(this.pn_infoshow);
			this.Controls.Add(this.p_con_info);
			this.Controls.Add(this.set_p);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "PT_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ZALDETEC-DAM 模拟量采集软件_V";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PT_Form_FormClosed);
			this.Load += new System.EventHandler(this.PT_Form_Load);
			this.ResizeEnd += new System.EventHandler(this.PT_Form_ResizeEnd);
			this.SizeChanged += new System.EventHandler(this.PT_Form_SizeChanged);
			this.p_temperature_get.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.Analog_Qty_Collection_lang.ResumeLayout(false);
			this.passage_1_gb.ResumeLayout(false);
			this.passage_1_gb.PerformLayout();
			this.tab_page_analog_out_lang.ResumeLayout(false);
			this.tab_page_analog_out_lang.PerformLayout();
			this.p_angly_out_0.ResumeLayout(false);
			this.p_out_show_0.ResumeLayout(false);
			this.p_out_show_0.PerformLayout();
			this.p_out_show_3.ResumeLayout(false);
			this.p_out_show_3.PerformLayout();
			this.p_out_show_2.ResumeLayout(false);
			this.p_out_show_2.PerformLayout();
			this.p_out_show_1.ResumeLayout(false);
			this.p_out_show_1.PerformLayout();
			this.p_angly_out_3.ResumeLayout(false);
			this.p_out_show_15.ResumeLayout(false);
			this.p_out_show_15.PerformLayout();
			this.p_out_show_14.ResumeLayout(false);
			this.p_out_show_14.PerformLayout();
			this.p_out_show_13.ResumeLayout(false);
			this.p_out_show_13.PerformLayout();
			this.p_out_show_12.ResumeLayout(false);
			this.p_out_show_12.PerformLayout();
			this.p_angly_out_2.ResumeLayout(false);
			this.p_out_show_11.ResumeLayout(false);
			this.p_out_show_11.PerformLayout();
			this.p_out_show_10.ResumeLayout(false);
			this.p_out_show_10.PerformLayout();
			this.p_out_show_9.ResumeLayout(false);
			this.p_out_show_9.PerformLayout();
			this.p_out_show_8.ResumeLayout(false);
			this.p_out_show_8.PerformLayout();
			this.p_angly_out_1.ResumeLayout(false);
			this.p_out_show_7.ResumeLayout(false);
			this.p_out_show_7.PerformLayout();
			this.p_out_show_6.ResumeLayout(false);
			this.p_out_show_6.PerformLayout();
			this.p_out_show_5.ResumeLayout(false);
			this.p_out_show_5.PerformLayout();
			this.p_out_show_4.ResumeLayout(false);
			this.p_out_show_4.PerformLayout();
			this.tab_page_pt100_show_lang.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.pt_100_show_chl15.ResumeLayout(false);
			this.pt_100_show_chl15.PerformLayout();
			this.pt_100_show_chl11.ResumeLayout(false);
			this.pt_100_show_chl11.PerformLayout();
			this.pt_100_show_chl7.ResumeLayout(false);
			this.pt_100_show_chl7.PerformLayout();
			this.pt_100_show_chl3.ResumeLayout(false);
			this.pt_100_show_chl3.PerformLayout();
			this.pt_100_show_chl14.ResumeLayout(false);
			this.pt_100_show_chl14.PerformLayout();
			this.pt_100_show_chl10.ResumeLayout(false);
			this.pt_100_show_chl10.PerformLayout();
			this.pt_100_show_chl6.ResumeLayout(false);
			this.pt_100_show_chl6.PerformLayout();
			this.pt_100_show_chl2.ResumeLayout(false);
			this.pt_100_show_chl2.PerformLayout();
			this.pt_100_show_chl13.ResumeLayout(false);
			this.pt_100_show_chl13.PerformLayout();
			this.pt_100_show_chl9.ResumeLayout(false);
			this.pt_100_show_chl9.PerformLayout();
			this.pt_100_show_chl5.ResumeLayout(false);
			this.pt_100_show_chl5.PerformLayout();
			this.pt_100_show_chl1.ResumeLayout(false);
			this.pt_100_show_chl1.PerformLayout();
			this.pt_100_show_chl12.ResumeLayout(false);
			this.pt_100_show_chl12.PerformLayout();
			this.pt_100_show_chl8.ResumeLayout(false);
			this.pt_100_show_chl8.PerformLayout();
			this.pt_100_show_chl4.ResumeLayout(false);
			this.pt_100_show_chl4.PerformLayout();
			this.pt_100_show_chl0.ResumeLayout(false);
			this.pt_100_show_chl0.PerformLayout();
			this.p_bipolar_all_val_set.ResumeLayout(false);
			this.p_bipolar_all_val_set.PerformLayout();
			this.panel19.ResumeLayout(false);
			this.p_bipolar_filter_12.ResumeLayout(false);
			this.p_bipolar_filter_12.PerformLayout();
			this.p_bipolar_filter_15.ResumeLayout(false);
			this.p_bipolar_filter_15.PerformLayout();
			this.p_bipolar_filter_14.ResumeLayout(false);
			this.p_bipolar_filter_14.PerformLayout();
			this.p_bipolar_filter_13.ResumeLayout(false);
			this.p_bipolar_filter_13.PerformLayout();
			this.panel14.ResumeLayout(false);
			this.p_bipolar_filter_8.ResumeLayout(false);
			this.p_bipolar_filter_8.PerformLayout();
			this.p_bipolar_filter_11.ResumeLayout(false);
			this.p_bipolar_filter_11.PerformLayout();
			this.p_bipolar_filter_10.ResumeLayout(false);
			this.p_bipolar_filter_10.PerformLayout();
			this.p_bipolar_filter_9.ResumeLayout(false);
			this.p_bipolar_filter_9.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.p_bipolar_filter_4.ResumeLayout(false);
			this.p_bipolar_filter_4.PerformLayout();
			this.p_bipolar_filter_7.ResumeLayout(false);
			this.p_bipolar_filter_7.PerformLayout();
			this.p_bipolar_filter_6.ResumeLayout(false);
			this.p_bipolar_filter_6.PerformLayout();
			this.p_bipolar_filter_5.ResumeLayout(false);
			this.p_bipolar_filter_5.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.p_bipolar_filter_0.ResumeLayout(false);
			this.p_bipolar_filter_0.PerformLayout();
			this.p_bipolar_filter_3.ResumeLayout(false);
			this.p_bipolar_filter_3.PerformLayout();
			this.p_bipolar_filter_2.ResumeLayout(false);
			this.p_bipolar_filter_2.PerformLayout();
			this.p_bipolar_filter_1.ResumeLayout(false);
			this.p_bipolar_filter_1.PerformLayout();
			this.p_temperature_second.ResumeLayout(false);
			this.p_temperature_second.PerformLayout();
			this.p_param_set.ResumeLayout(false);
			this.gb_set_param_uart_lang.ResumeLayout(false);
			this.gb_set_param_uart_lang.PerformLayout();
			this.gb_mode2.ResumeLayout(false);
			this.gb_mode2.PerformLayout();
			this.p_out_min_val.ResumeLayout(false);
			this.p_out_min_val.PerformLayout();
			this.gb_auto_param_set_lang.ResumeLayout(false);
			this.p_auto_param_set.ResumeLayout(false);
			this.p_auto_param_set.PerformLayout();
			this.p_can_set.ResumeLayout(false);
			this.gb_set_param_can_lang.ResumeLayout(false);
			this.gb_set_param_can_lang.PerformLayout();
			this.pn_infoshow.ResumeLayout(false);
			this.p_dev_info.ResumeLayout(false);
			this.gb_dev_info_lang.ResumeLayout(false);
			this.gb_dev_info_lang.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.p_con_info.ResumeLayout(false);
			this.p_con_addr.ResumeLayout(false);
			this.p_con_addr.PerformLayout();
			this.p_con_info_inner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_reflash)).EndInit();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.set_p.ResumeLayout(false);
			this.gb_param_set_lang.ResumeLayout(false);
			this.p_temperature_get_outside.ResumeLayout(false);
			this.p_temperature_get_outside.PerformLayout();
			this.menuStrip_header.ResumeLayout(false);
			this.menuStrip_header.PerformLayout();
			this.gb_debug_rec_lang.ResumeLayout(false);
			this.gb_debug_rec_lang.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.p_bipolar_filter_set.ResumeLayout(false);
			this.p_bipolar_filter_set.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.p_bipolar_filter_set_p.ResumeLayout(false);
			this.p_bipolar_filter_set_p.PerformLayout();
			this.p_net_con.ResumeLayout(false);
			this.p_net_con.PerformLayout();
			this.p_net_dev_addr.ResumeLayout(false);
			this.p_net_dev_addr.PerformLayout();
			this.p_remote_info_set.ResumeLayout(false);
			this.p_remote_info_set.PerformLayout();
			this.p_local_info_set.ResumeLayout(false);
			this.p_local_info_set.PerformLayout();
			this.p_tcp_con_type.ResumeLayout(false);
			this.p_net_client.ResumeLayout(false);
			this.p_net_client.PerformLayout();
			this.p_autoupload_about.ResumeLayout(false);
			this.p_autoupload_about.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.print_panel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
