using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DAM_pro
{
    public partial class PT_Form
    {



        /// <summary>
        /// Control fields must already exist; this only sets properties and handlers.
        /// </summary>
        void InitializeComponentPart6()
        {





            this.lb_filter_set_about_.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lb_filter_set_about_.Location = new System.Drawing.Point(34, 57);
            this.lb_filter_set_about_.Name = "lb_filter_set_about_";
            this.lb_filter_set_about_.Size = new System.Drawing.Size(18, 21);
            this.lb_filter_set_about_.TabIndex = 1;
            this.lb_filter_set_about_.Text = "?";

            this.lb_filter_set_about_.Click += new System.EventHandler(this.lb_filter_set_about__Click);


            this.lb_filter_set_about_.MouseEnter += new System.EventHandler(this.label85_MouseEnter);
            this.lb_filter_set_about_.MouseLeave += new System.EventHandler(this.label85_MouseLeave);
            // 
            // btn_bipolar_param_set_lang
            // 
            this.btn_bipolar_param_set_lang.Cursor = System.Windows.Forms.Cursors.Hand;

            this.btn_bipolar_param_set_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_bipolar_param_set_lang.Location = new System.Drawing.Point(3, 11);
            this.btn_bipolar_param_set_lang.Name = "btn_bipolar_param_set_lang";
            this.btn_bipolar_param_set_lang.Size = new System.Drawing.Size(77, 46);
            this.btn_bipolar_param_set_lang.TabIndex = 0;
            this.btn_bipolar_param_set_lang.Text = "模拟量输入滤波设置";
            this.btn_bipolar_param_set_lang.UseVisualStyleBackColor = true;
            this.btn_bipolar_param_set_lang.Click += new System.EventHandler(this.btn_bipolar_param_set_Click);
            // 
            // p_out_min_val
            // 
            this.p_out_min_val.BackColor = System.Drawing.Color.White;
            this.p_out_min_val.Controls.Add(this.txt_out_min_val);
            this.p_out_min_val.Controls.Add(this.lb_20ma_out_minval_lang);
            this.p_out_min_val.Controls.Add(this.label122);
            this.p_out_min_val.Location = new System.Drawing.Point(3, 83);
            this.p_out_min_val.Name = "p_out_min_val";
            this.p_out_min_val.Size = new System.Drawing.Size(78, 52);
            this.p_out_min_val.TabIndex = 3;
            //
            // txt_out_min_val
            // 
            this.txt_out_min_val.Enabled = false;
            this.txt_out_min_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_out_min_val.Location = new System.Drawing.Point(3, 24);
            this.txt_out_min_val.MaxLength = 10;
            this.txt_out_min_val.Name = "txt_out_min_val";
            this.txt_out_min_val.Size = new System.Drawing.Size(48, 23);
            this.txt_out_min_val.TabIndex = 1;
            this.txt_out_min_val.Text = "0";
            this.txt_out_min_val.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_out_min_val_KeyPress);
            // 
            // lb_20ma_out_minval_lang
            // 
            this.lb_20ma_out_minval_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_20ma_out_minval_lang.Location = new System.Drawing.Point(2, 3);
            this.lb_20ma_out_minval_lang.Name = "lb_20ma_out_minval_lang";
            this.lb_20ma_out_minval_lang.Size = new System.Drawing.Size(71, 17);
            this.lb_20ma_out_minval_lang.TabIndex = 0;
            this.lb_20ma_out_minval_lang.Text = "输出最小值:";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label122.Location = new System.Drawing.Point(50, 27);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(27, 17);
            this.label122.TabIndex = 2;
            this.label122.Text = "mA";
            // 
            // gb_auto_param_set_lang
            // 
            this.gb_auto_param_set_lang.BackColor = System.Drawing.Color.White;
            this.gb_auto_param_set_lang.Controls.Add(this.p_auto_param_set);
            this.gb_auto_param_set_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_auto_param_set_lang.Location = new System.Drawing.Point(471, 3);
            this.gb_auto_param_set_lang.Name = "gb_auto_param_set_lang";
            this.gb_auto_param_set_lang.Size = new System.Drawing.Size(508, 167);
            this.gb_auto_param_set_lang.TabIndex = 158;
            this.gb_auto_param_set_lang.TabStop = false;
            this.gb_auto_param_set_lang.Text = "自动上报设置";
            // 
            // p_auto_param_set
            // 
            this.p_auto_param_set.Controls.Add(this.txt_can_auto_upload);
            this.p_auto_param_set.Controls.Add(this.lb_can_upload_inteval_lang);
            this.p_auto_param_set.Controls.Add(this.lb_auto_jg_ms_a);
            this.p_auto_param_set.Controls.Add(this.cmb_can_brs);

            this.p_auto_param_set.Controls.Add(this.lb_upload_type_about);
            this.p_auto_param_set.Controls.Add(this.cmb_can_type);
            this.p_auto_param_set.Controls.Add(this.lb_can_type_lang);
            this.p_auto_param_set.Controls.Add(this.txt_auto_upload_type);
            this.p_auto_param_set.Controls.Add(this.lb_autoUpload_about_lang);
            this.p_auto_param_set.Controls.Add(this.cmb_ff);
            this.p_auto_param_set.Controls.Add(this.lb_upload_chl_qty_about);
            this.p_auto_param_set.Controls.Add(this.lb_upload_chl_startAddr_about);
            this.p_auto_param_set.Controls.Add(this.lb_can_ff_lang);
            this.p_auto_param_set.Controls.Add(this.lb_auto_upload_set_about);
            this.p_auto_param_set.Controls.Add(this.txt_auto_upload);
            this.p_auto_param_set.Controls.Add(this.lb_can_brs_lang);
            this.p_auto_param_set.Controls.Add(this.txt_auto_upload_start_addr);
            this.p_auto_param_set.Controls.Add(this.txt_auto_upload_cnt);
            this.p_auto_param_set.Controls.Add(this.lb_auto_upload_unit);
            this.p_auto_param_set.Controls.Add(this.lb_auto_upload_set_lang);
            this.p_auto_param_set.Controls.Add(this.lb_upload_type_lang);
            this.p_auto_param_set.Controls.Add(this.lb_upload_chl_qty_lang);
            this.p_auto_param_set.Controls.Add(this.lb_upload_chl_startAddr_lang);
            this.p_auto_param_set.Controls.Add(this.lb_auto_jg_ms);
            this.p_auto_param_set.Location = new System.Drawing.Point(5, 21);
            this.p_auto_param_set.Name = "p_auto_param_set";
            this.p_auto_param_set.Size = new System.Drawing.Size(497, 136);
            this.p_auto_param_set.TabIndex = 158;
            // 
            // txt_can_auto_upload
            // 
            this.txt_can_auto_upload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_can_auto_upload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_can_auto_upload.Location = new System.Drawing.Point(110, 4);
            this.txt_can_auto_upload.MaxLength = 5;
            this.txt_can_auto_upload.Name = "txt_can_auto_upload";

            this.txt_can_auto_upload.Size = new System.Drawing.Size(62, 23);
            this.txt_can_auto_upload.TabIndex = 134;
            this.txt_can_auto_upload.Text = "0";
            this.txt_can_auto_upload.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auto_upload_KeyPress);
            // 
            // lb_can_upload_inteval_lang
            // 
            this.lb_can_upload_inteval_lang.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_upload_inteval_lang.Location = new System.Drawing.Point(-10, 9);
            this.lb_can_upload_inteval_lang.Name = "lb_can_upload_inteval_lang";
            this.lb_can_upload_inteval_lang.Size = new System.Drawing.Size(121, 15);
            this.lb_can_upload_inteval_lang.TabIndex = 127;
            this.lb_can_upload_inteval_lang.Text = "CAN(FD)上报间隔：";
            this.lb_can_upload_inteval_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_auto_jg_ms_a
            // 
            this.lb_auto_jg_ms_a.AutoSize = true;
            
            this.lb_auto_jg_ms_a.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lb_auto_jg_ms_a.Location = new System.Drawing.Point(196, 6);
            this.lb_auto_jg_ms_a.Name = "lb_auto_jg_ms_a";
            this.lb_auto_jg_ms_a.Size = new System.Drawing.Size(18, 21);
            this.lb_auto_jg_ms_a.TabIndex = 1;
            this.lb_auto_jg_ms_a.Text = "?";
            this.lb_auto_jg_ms_a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_auto_jg_ms_a.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_auto_jg_ms_a.Click += new System.EventHandler(this.label115_Click);
            this.lb_auto_jg_ms_a.MouseEnter += new System.EventHandler(this.label115_MouseEnter);
            this.lb_auto_jg_ms_a.MouseLeave += new System.EventHandler(this.label112_MouseLeave);
            // 
            // cmb_can_brs
            // 
            this.cmb_can_brs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_can_brs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_can_brs.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_can_brs.FormattingEnabled = true;
            this.cmb_can_brs.Items.AddRange(new object[] {
            "不加速",
            "加速"});
            this.cmb_can_brs.Location = new System.Drawing.Point(108, 61);
            this.cmb_can_brs.Name = "cmb_can_brs";
            this.cmb_can_brs.Size = new System.Drawing.Size(64, 25);
            this.cmb_can_brs.TabIndex = 5;

            this.cmb_can_brs.Click += new System.EventHandler(this.cmb_can_brs_Click);
            // 
            // lb_upload_type_about
            // 
            this.lb_upload_type_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_upload_type_about.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_upload_type_about.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lb_upload_type_about.Location = new System.Drawing.Point(486, 93);
            this.lb_upload_type_about.Name = "lb_upload_type_about";
            this.lb_upload_type_about.Size = new System.Drawing.Size(14, 21);
            this.lb_upload_type_about.TabIndex = 1;
            this.lb_upload_type_about.Text = "?";
            this.lb_upload_type_about.Click += new System.EventHandler(this.label119_Click);
            this.lb_upload_type_about.MouseEnter += new System.EventHandler(this.label119_MouseEnter);
            this.lb_upload_type_about.MouseLeave += new System.EventHandler(this.label112_MouseLeave);
            // 
            // cmb_can_type
            // 
            this.cmb_can_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_can_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_can_type.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_can_type.FormattingEnabled = true;
            this.cmb_can_type.Items.AddRange(new object[] {
            "CAN",
            "CANFD"});
            this.cmb_can_type.Location = new System.Drawing.Point(108, 32);
            this.cmb_can_type.Name = "cmb_can_type";
            this.cmb_can_type.Size = new System.Drawing.Size(64, 25);
            this.cmb_can_type.TabIndex = 5;

            this.cmb_can_type.SelectedIndexChanged += new System.EventHandler(this.cmb_can_type_SelectedIndexChanged);

            this.cmb_can_type.Click += new System.EventHandler(this.cmb_can_type_Click);
            // 
            // lb_can_type_lang
            // 
            this.lb_can_type_lang.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_type_lang.Location = new System.Drawing.Point(-5, 37);
            this.lb_can_type_lang.Name = "lb_can_type_lang";
            this.lb_can_type_lang.Size = new System.Drawing.Size(115, 15);
            this.lb_can_type_lang.TabIndex = 127;
            this.lb_can_type_lang.Text = "CAN(FD)类型：";
            this.lb_can_type_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_auto_upload_type
            // 
            this.txt_auto_upload_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_auto_upload_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_auto_upload_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_auto_upload_type.FormattingEnabled = true;
            this.txt_auto_upload_type.Items.AddRange(new object[] {
            "16位整型",
            "32位 IEEE-754浮点型"});

            this.txt_auto_upload_type.Location = new System.Drawing.Point(345, 90);
            this.txt_auto_upload_type.Name = "txt_auto_upload_type";
            this.txt_auto_upload_type.Size = new System.Drawing.Size(141, 25);
            this.txt_auto_upload_type.TabIndex = 157;

            this.txt_auto_upload_type.Click += new System.EventHandler(this.txt_auto_upload_type_Click);
            this.txt_auto_upload_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auto_upload_type_KeyPress);
            // 
            // lb_autoUpload_about_lang
            // 
            this.lb_autoUpload_about_lang.AutoSize = true;
            this.lb_autoUpload_about_lang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_autoUpload_about_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_autoUpload_about_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_autoUpload_about_lang.Location = new System.Drawing.Point(450, 65);
            this.lb_autoUpload_about_lang.Margin = new System.Windows.Forms.Padding(0);
            this.lb_autoUpload_about_lang.Name = "lb_autoUpload_about_lang";
            this.lb_autoUpload_about_lang.Size = new System.Drawing.Size(34, 19);
            this.lb_autoUpload_about_lang.TabIndex = 2;
            this.lb_autoUpload_about_lang.Text = "帮助";
            this.lb_autoUpload_about_lang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_autoUpload_about_lang.Visible = false;

            this.lb_autoUpload_about_lang.MouseEnter += new System.EventHandler(this.lb_filter_set_about_MouseEnter);
            this.lb_autoUpload_about_lang.MouseLeave += new System.EventHandler(this.lb_filter_set_about_MouseLeave);
            // 
            // cmb_ff
            // 
            this.cmb_ff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_ff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ff.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_ff.FormattingEnabled = true;
            this.cmb_ff.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cmb_ff.Location = new System.Drawing.Point(108, 91);
            this.cmb_ff.Name = "cmb_ff";
            this.cmb_ff.Size = new System.Drawing.Size(64, 25);
            this.cmb_ff.TabIndex = 140;


            this.cmb_ff.Click += new System.EventHandler(this.cmb_ff_Click);
            // 
            // lb_upload_chl_qty_about
            // 
            this.lb_upload_chl_qty_about.AutoSize = true;
            this.lb_upload_chl_qty_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_upload_chl_qty_about.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_upload_chl_qty_about.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lb_upload_chl_qty_about.Location = new System.Drawing.Point(425, 63);
            this.lb_upload_chl_qty_about.Name = "lb_upload_chl_qty_about";
            this.lb_upload_chl_qty_about.Size = new System.Drawing.Size(18, 21);
            this.lb_upload_chl_qty_about.TabIndex = 1;
            this.lb_upload_chl_qty_about.Text = "?";
            this.lb_upload_chl_qty_about.Click += new System.EventHandler(this.label118_Click);
            this.lb_upload_chl_qty_about.MouseEnter += new System.EventHandler(this.label118_MouseEnter);
            this.lb_upload_chl_qty_about.MouseLeave += new System.EventHandler(this.label112_MouseLeave);
            // 
            // lb_upload_chl_startAddr_about
            // 
            this.lb_upload_chl_startAddr_about.AutoSize = true;
            this.lb_upload_chl_startAddr_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_upload_chl_startAddr_about.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_upload_chl_startAddr_about.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lb_upload_chl_startAddr_about.Location = new System.Drawing.Point(425, 35);
            this.lb_upload_chl_startAddr_about.Name = "lb_upload_chl_startAddr_about";
            this.lb_upload_chl_startAddr_about.Size = new System.Drawing.Size(18, 21);
            this.lb_upload_chl_startAddr_about.TabIndex = 1;
            this.lb_upload_chl_startAddr_about.Text = "?";
            this.lb_upload_chl_startAddr_about.Click += new System.EventHandler(this.label117_Click);
            this.lb_upload_chl_startAddr_about.MouseEnter += new System.EventHandler(this.label117_MouseEnter);
            this.lb_upload_chl_startAddr_about.MouseLeave += new System.EventHandler(this.label112_MouseLeave);
            // 
            // lb_can_ff_lang
            // 
            this.lb_can_ff_lang.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_ff_lang.Location = new System.Drawing.Point(-5, 94);
            this.lb_can_ff_lang.Name = "lb_can_ff_lang";
            this.lb_can_ff_lang.Size = new System.Drawing.Size(115, 15);
            this.lb_can_ff_lang.TabIndex = 144;
            this.lb_can_ff_lang.Text = "CAN(FD)帧类型：";
            this.lb_can_ff_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_auto_upload_set_about
            // 
            this.lb_auto_upload_set_about.AutoSize = true;
            this.lb_auto_upload_set_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_auto_upload_set_about.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            this.lb_auto_upload_set_about.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lb_auto_upload_set_about.Location = new System.Drawing.Point(448, 7);
            this.lb_auto_upload_set_about.Name = "lb_auto_upload_set_about";
            this.lb_auto_upload_set_about.Size = new System.Drawing.Size(18, 21);
            this.lb_auto_upload_set_about.TabIndex = 1;
            this.lb_auto_upload_set_about.Text = "?";
            this.lb_auto_upload_set_about.Click += new System.EventHandler(this.label112_Click);
            this.lb_auto_upload_set_about.MouseEnter += new System.EventHandler(this.label112_MouseEnter);
            this.lb_auto_upload_set_about.MouseLeave += new System.EventHandler(this.label112_MouseLeave);
            this.lb_auto_upload_set_about.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label112_MouseMove);
            // 
            // txt_auto_upload
            // 
            this.txt_auto_upload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_auto_upload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_auto_upload.Location = new System.Drawing.Point(345, 6);
            this.txt_auto_upload.MaxLength = 5;
            this.txt_auto_upload.Name = "txt_auto_upload";

            this.txt_auto_upload.Size = new System.Drawing.Size(78, 23);
            this.txt_auto_upload.TabIndex = 134;
            this.txt_auto_upload.Text = "0";
            this.txt_auto_upload.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auto_upload_KeyPress);
            // 
            // lb_can_brs_lang
            // 
            this.lb_can_brs_lang.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_brs_lang.Location = new System.Drawing.Point(-5, 66);
            this.lb_can_brs_lang.Name = "lb_can_brs_lang";
            this.lb_can_brs_lang.Size = new System.Drawing.Size(115, 15);
            this.lb_can_brs_lang.TabIndex = 127;
            this.lb_can_brs_lang.Text = "CANFD加速：";
            this.lb_can_brs_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_auto_upload_start_addr
            // 
            this.txt_auto_upload_start_addr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_auto_upload_start_addr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_auto_upload_start_addr.Location = new System.Drawing.Point(345, 35);
            this.txt_auto_upload_start_addr.MaxLength = 5;
            this.txt_auto_upload_start_addr.Name = "txt_auto_upload_start_addr";

            this.txt_auto_upload_start_addr.Size = new System.Drawing.Size(78, 23);
            this.txt_auto_upload_start_addr.TabIndex = 156;

            this.txt_auto_upload_start_addr.Text = "0";
            this.txt_auto_upload_start_addr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auto_upload_start_addr_KeyPress);
            // 
            // txt_auto_upload_cnt
            // 
            this.txt_auto_upload_cnt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_auto_upload_cnt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_auto_upload_cnt.Location = new System.Drawing.Point(345, 63);
            this.txt_auto_upload_cnt.MaxLength = 5;
            this.txt_auto_upload_cnt.Name = "txt_auto_upload_cnt";

            this.txt_auto_upload_cnt.Size = new System.Drawing.Size(78, 23);
            this.txt_auto_upload_cnt.TabIndex = 155;

            this.txt_auto_upload_cnt.Text = "0";
            this.txt_auto_upload_cnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auto_upload_cnt_KeyPress);
            // 
            // lb_auto_upload_unit
            // 
            this.lb_auto_upload_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_auto_upload_unit.Location = new System.Drawing.Point(426, 9);
            this.lb_auto_upload_unit.Name = "lb_auto_upload_unit";
            this.lb_auto_upload_unit.Size = new System.Drawing.Size(25, 17);
            this.lb_auto_upload_unit.TabIndex = 135;
            this.lb_auto_upload_unit.Text = "ms";
            // 
            // lb_auto_upload_set_lang
            // 
            this.lb_auto_upload_set_lang.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_auto_upload_set_lang.Location = new System.Drawing.Point(239, 10);
            this.lb_auto_upload_set_lang.Name = "lb_auto_upload_set_lang";
            this.lb_auto_upload_set_lang.Size = new System.Drawing.Size(111, 15);
            this.lb_auto_upload_set_lang.TabIndex = 127;
            this.lb_auto_upload_set_lang.Text = "RS485上报间隔：";
            this.lb_auto_upload_set_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_upload_type_lang
            // 
            this.lb_upload_type_lang.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_upload_type_lang.Location = new System.Drawing.Point(194, 94);
            this.lb_upload_type_lang.Name = "lb_upload_type_lang";
            this.lb_upload_type_lang.Size = new System.Drawing.Size(156, 15);
            this.lb_upload_type_lang.TabIndex = 152;
            this.lb_upload_type_lang.Text = "上报寄存器类型：";
            this.lb_upload_type_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_upload_chl_qty_lang
            // 
            this.lb_upload_chl_qty_lang.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_upload_chl_qty_lang.Location = new System.Drawing.Point(174, 67);
            this.lb_upload_chl_qty_lang.Name = "lb_upload_chl_qty_lang";
            this.lb_upload_chl_qty_lang.Size = new System.Drawing.Size(176, 15);
            this.lb_upload_chl_qty_lang.TabIndex = 153;
            this.lb_upload_chl_qty_lang.Text = "上报寄存器/通道个数：";
            this.lb_upload_chl_qty_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_upload_chl_startAddr_lang
            // 
            this.lb_upload_chl_startAddr_lang.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_upload_chl_startAddr_lang.Location = new System.Drawing.Point(174, 38);
            this.lb_upload_chl_startAddr_lang.Name = "lb_upload_chl_startAddr_lang";
            this.lb_upload_chl_startAddr_lang.Size = new System.Drawing.Size(176, 15);
            this.lb_upload_chl_startAddr_lang.TabIndex = 154;
            this.lb_upload_chl_startAddr_lang.Text = "上报寄存器/通道号起始地址：";
            this.lb_upload_chl_startAddr_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_auto_jg_ms
            // 
            this.lb_auto_jg_ms.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_auto_jg_ms.Location = new System.Drawing.Point(174, 9);
            this.lb_auto_jg_ms.Name = "lb_auto_jg_ms";
            this.lb_auto_jg_ms.Size = new System.Drawing.Size(27, 17);
            this.lb_auto_jg_ms.TabIndex = 135;
            this.lb_auto_jg_ms.Text = "ms";
            // 
            // update_baudrate_btn_lang
            // 
            this.update_baudrate_btn_lang.Cursor = System.Windows.Forms.Cursors.Hand;

            this.update_baudrate_btn_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.update_baudrate_btn_lang.Location = new System.Drawing.Point(1068, 76);
            this.update_baudrate_btn_lang.Name = "update_baudrate_btn_lang";
            this.update_baudrate_btn_lang.Size = new System.Drawing.Size(95, 28);
            this.update_baudrate_btn_lang.TabIndex = 126;
            this.update_baudrate_btn_lang.Text = "保存设置";
            this.update_baudrate_btn_lang.UseVisualStyleBackColor = true;
            this.update_baudrate_btn_lang.Click += new System.EventHandler(this.update_baudrate_btn_Click);
            // 
            // btn_reset
            // 
            this.btn_reset_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reset_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_reset_lang.Location = new System.Drawing.Point(1068, 107);
            this.btn_reset_lang.Name = "btn_reset_lang";
            this.btn_reset_lang.Size = new System.Drawing.Size(95, 28);
            this.btn_reset_lang.TabIndex = 0;
            this.btn_reset_lang.Text = "重启设备";
            this.btn_reset_lang.UseVisualStyleBackColor = true;

            this.btn_reset_lang.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_factory
            // 
            this.btn_factory_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_factory_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_factory_lang.Location = new System.Drawing.Point(1068, 138);
            this.btn_factory_lang.Name = "btn_factory_lang";
            this.btn_factory_lang.Size = new System.Drawing.Size(95, 28);
            this.btn_factory_lang.TabIndex = 1;
            this.btn_factory_lang.Text = "恢复出厂";
            this.btn_factory_lang.UseVisualStyleBackColor = true;

            this.btn_factory_lang.Click += new System.EventHandler(this.btn_factory_Click);
            // 
            // p_can_set
            // 
            this.p_can_set.Controls.Add(this.gb_set_param_can_lang);
            this.p_can_set.Location = new System.Drawing.Point(165, 2);
            this.p_can_set.Name = "p_can_set";
            this.p_can_set.Size = new System.Drawing.Size(305, 168);
            this.p_can_set.TabIndex = 145;
            // 
            // gb_set_param_can_lang
            // 
            this.gb_set_param_can_lang.BackColor = System.Drawing.Color.White;
            this.gb_set_param_can_lang.Controls.Add(this.cmb_arb_baud);
            this.gb_set_param_can_lang.Controls.Add(this.btn_can_paste_lang);
            this.gb_set_param_can_lang.Controls.Add(this.txt_baud_custom_val);
            this.gb_set_param_can_lang.Controls.Add(this.btn_cal_lang);
            this.gb_set_param_can_lang.Controls.Add(this.cb_can_is_cust_baud_lang);
            this.gb_set_param_can_lang.Controls.Add(this.cmb_data_baud);
            this.gb_set_param_can_lang.Controls.Add(this.lb_can_arb_baud_lang);
            this.gb_set_param_can_lang.Controls.Add(this.lb_can_data_baud_lang);
            this.gb_set_param_can_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_set_param_can_lang.Location = new System.Drawing.Point(0, 1);
            this.gb_set_param_can_lang.Name = "gb_set_param_can_lang";
            this.gb_set_param_can_lang.Size = new System.Drawing.Size(300, 167);
            this.gb_set_param_can_lang.TabIndex = 145;
            this.gb_set_param_can_lang.TabStop = false;
            this.gb_set_param_can_lang.Text = "CAN(FD)设置";
            this.gb_set_param_can_lang.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // cmb_arb_baud
            // 
            this.cmb_arb_baud.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_arb_baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_arb_baud.FormattingEnabled = true;
            this.cmb_arb_baud.Location = new System.Drawing.Point(97, 20);
            this.cmb_arb_baud.Name = "cmb_arb_baud";
            this.cmb_arb_baud.Size = new System.Drawing.Size(123, 25);
            this.cmb_arb_baud.TabIndex = 138;
            this.cmb_arb_baud.Text = "500kbps";

            this.cmb_arb_baud.Click += new System.EventHandler(this.cmb_arb_baud_Click);
            // 
            // btn_can_paste_lang
            // 
            this.btn_can_paste_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_can_paste_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_can_paste_lang.Location = new System.Drawing.Point(237, 131);
            this.btn_can_paste_lang.Name = "btn_can_paste_lang";
            this.btn_can_paste_lang.Size = new System.Drawing.Size(55, 26);
            this.btn_can_paste_lang.TabIndex = 142;
            this.btn_can_paste_lang.Text = "粘贴";
            this.btn_can_paste_lang.UseVisualStyleBackColor = true;
            this.btn_can_paste_lang.Click += new System.EventHandler(this.btn_can_paste_Click);
            // 
            // txt_baud_custom_val
            // 
            this.txt_baud_custom_val.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_baud_custom_val.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_baud_custom_val.Enabled = false;
            this.txt_baud_custom_val.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_baud_custom_val.Location = new System.Drawing.Point(11, 101);
            this.txt_baud_custom_val.Multiline = true;
            this.txt_baud_custom_val.Name = "txt_baud_custom_val";
            this.txt_baud_custom_val.Size = new System.Drawing.Size(220, 58);
            this.txt_baud_custom_val.TabIndex = 141;
            // 
            // btn_cal_lang
            // 
            this.btn_cal_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cal_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cal_lang.Location = new System.Drawing.Point(237, 102);
            this.btn_cal_lang.Name = "btn_cal_lang";
            this.btn_cal_lang.Size = new System.Drawing.Size(55, 26);
            this.btn_cal_lang.TabIndex = 143;
            this.btn_cal_lang.Text = "计算器";
            this.btn_cal_lang.UseVisualStyleBackColor = true;
            this.btn_cal_lang.Click += new System.EventHandler(this.btn_cal_Click);
            // 
            // cb_can_is_cust_baud_lang
            // 
            this.cb_can_is_cust_baud_lang.AutoSize = true;
            this.cb_can_is_cust_baud_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_can_is_cust_baud_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_can_is_cust_baud_lang.Location = new System.Drawing.Point(12, 82);
            this.cb_can_is_cust_baud_lang.Name = "cb_can_is_cust_baud_lang";
            this.cb_can_is_cust_baud_lang.Size = new System.Drawing.Size(99, 21);
            this.cb_can_is_cust_baud_lang.TabIndex = 136;
            this.cb_can_is_cust_baud_lang.Text = "自定义波特率";
            this.cb_can_is_cust_baud_lang.UseVisualStyleBackColor = true;
            this.cb_can_is_cust_baud_lang.CheckedChanged += new System.EventHandler(this.cb_can_is_cust_baud_CheckedChanged);
            // 
            // cmb_data_baud
            // 
            this.cmb_data_baud.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_data_baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_data_baud.FormattingEnabled = true;
            this.cmb_data_baud.Location = new System.Drawing.Point(97, 53);
            this.cmb_data_baud.Name = "cmb_data_baud";
            this.cmb_data_baud.Size = new System.Drawing.Size(123, 25);
            this.cmb_data_baud.TabIndex = 140;
            this.cmb_data_baud.Text = "1000kbps";

            this.cmb_data_baud.Click += new System.EventHandler(this.cmb_data_baud_Click);
            // 
            // lb_can_arb_baud_lang
            // 
            this.lb_can_arb_baud_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_arb_baud_lang.Location = new System.Drawing.Point(6, 21);
            this.lb_can_arb_baud_lang.Name = "lb_can_arb_baud_lang";
            this.lb_can_arb_baud_lang.Size = new System.Drawing.Size(95, 23);
            this.lb_can_arb_baud_lang.TabIndex = 137;
            this.lb_can_arb_baud_lang.Text = "仲裁域波特率：";
            this.lb_can_arb_baud_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_can_data_baud_lang
            // 
            this.lb_can_data_baud_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_can_data_baud_lang.Location = new System.Drawing.Point(2, 56);
            this.lb_can_data_baud_lang.Name = "lb_can_data_baud_lang";
            this.lb_can_data_baud_lang.Size = new System.Drawing.Size(99, 23);
            this.lb_can_data_baud_lang.TabIndex = 139;
            this.lb_can_data_baud_lang.Text = "数据域波特率：";
            this.lb_can_data_baud_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // btn_test
            // 
            this.btn_test.Location = new System.Drawing.Point(1228, 185);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(48, 23);
            this.btn_test.TabIndex = 144;
            this.btn_test.Text = "测试按钮";
            this.btn_test.UseVisualStyleBackColor = true;
            this.btn_test.Visible = false;
            this.btn_test.Click += new System.EventHandler(this.button1_Click);

            // 
            // btn_net_get_data
            // 
            this.btn_net_get_data.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_net_get_data.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_net_get_data.Location = new System.Drawing.Point(1227, 214);
            this.btn_net_get_data.Name = "btn_net_get_data";
            this.btn_net_get_data.Size = new System.Drawing.Size(95, 30);
            this.btn_net_get_data.TabIndex = 1;
            this.btn_net_get_data.Text = "网络采集";
            this.btn_net_get_data.UseVisualStyleBackColor = true;
            this.btn_net_get_data.Visible = false;
            // 
            // pn_infoshow
            // 
            this.pn_infoshow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_infoshow.Controls.Add(this.p_dev_info);
            this.pn_infoshow.Controls.Add(this.read_dev_btn_lang);
            this.pn_infoshow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pn_infoshow.Location = new System.Drawing.Point(3, 139);
            this.pn_infoshow.Name = "pn_infoshow";
            this.pn_infoshow.Size = new System.Drawing.Size(1203, 63);
            this.pn_infoshow.TabIndex = 136;
            // 
            // p_dev_info
            // 
            this.p_dev_info.BackColor = System.Drawing.Color.White;
            this.p_dev_info.Controls.Add(this.gb_dev_info_lang);
            this.p_dev_info.Location = new System.Drawing.Point(9, 3);
            this.p_dev_info.Name = "p_dev_info";
            this.p_dev_info.Size = new System.Drawing.Size(1052, 56);

            this.p_dev_info.TabIndex = 6;
            // 
            // gb_dev_info_lang
            // 
            this.gb_dev_info_lang.BackColor = System.Drawing.Color.White;
            this.gb_dev_info_lang.Controls.Add(this.txt_Focus);
            this.gb_dev_info_lang.Controls.Add(this.panel3);
            this.gb_dev_info_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_dev_info_lang.Location = new System.Drawing.Point(3, 1);
            this.gb_dev_info_lang.Name = "gb_dev_info_lang";
            this.gb_dev_info_lang.Size = new System.Drawing.Size(1046, 52);
            this.gb_dev_info_lang.TabIndex = 0;
            this.gb_dev_info_lang.TabStop = false;
            this.gb_dev_info_lang.Text = "设备信息";
            // 
            // txt_Focus
            // 
            this.txt_Focus.Location = new System.Drawing.Point(1026, 26);
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new System.Drawing.Size(14, 23);
            this.txt_Focus.TabIndex = 31;
            this.txt_Focus.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.txt_series);
            this.panel3.Controls.Add(this.lb_model_lang);
            this.panel3.Controls.Add(this.txt_soft_ver);
            this.panel3.Controls.Add(this.lb_soft_ver_lang);
            this.panel3.Controls.Add(this.txt_serinum);
            this.panel3.Controls.Add(this.lb_serinum_lang);
            this.panel3.Controls.Add(this.tb_firm_modelnumber);
            this.panel3.Controls.Add(this.lb_boot_ver_lang);
            this.panel3.Location = new System.Drawing.Point(14, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1006, 29);
            this.panel3.TabIndex = 30;
            // 
            // txt_series
            // 
            this.txt_series.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt_series.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_series.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_series.Location = new System.Drawing.Point(81, 4);
            this.txt_series.Name = "txt_series";
            this.txt_series.ReadOnly = true;

            this.txt_series.Size = new System.Drawing.Size(219, 19);
            this.txt_series.TabIndex = 29;
            this.txt_series.Text = "...";
            // 
            // lb_model_lang
            // 
            this.lb_model_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_model_lang.Location = new System.Drawing.Point(3, 6);
            this.lb_model_lang.Name = "lb_model_lang";
            this.lb_model_lang.Size = new System.Drawing.Size(81, 17);
            this.lb_model_lang.TabIndex = 28;
            this.lb_model_lang.Text = "设备型号：";
            this.lb_model_lang.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_soft_ver
            // 
            this.txt_soft_ver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt_soft_ver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_soft_ver.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_soft_ver.Location = new System.Drawing.Point(369, 4);
            this.txt_soft_ver.Name = "txt_soft_ver";
            this.txt_soft_ver.ReadOnly = true;
            this.txt_soft_ver.Size = new System.Drawing.Size(118, 19);
            this.txt_soft_ver.TabIndex = 0;
            this.txt_soft_ver.Text = "...";
            // 
            // lb_soft_ver_lang
            // 
            this.lb_soft_ver_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_soft_ver_lang.Location = new System.Drawing.Point(304, 6);
            this.lb_soft_ver_lang.Name = "lb_soft_ver_lang";
            this.lb_soft_ver_lang.Size = new System.Drawing.Size(68, 17);
            this.lb_soft_ver_lang.TabIndex = 26;
            this.lb_soft_ver_lang.Text = "固件版本：";
            this.lb_soft_ver_lang.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_serinum
            // 
            this.txt_serinum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt_serinum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_serinum.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_serinum.Location = new System.Drawing.Point(729, 4);
            this.txt_serinum.Name = "txt_serinum";
            this.txt_serinum.ReadOnly = true;
            this.txt_serinum.Size = new System.Drawing.Size(274, 19);
            this.txt_serinum.TabIndex = 27;
            this.txt_serinum.Text = "...";
            // 
            // lb_serinum_lang
            // 
            this.lb_serinum_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_serinum_lang.Location = new System.Drawing.Point(677, 6);
            this.lb_serinum_lang.Name = "lb_serinum_lang";
            this.lb_serinum_lang.Size = new System.Drawing.Size(56, 17);
            this.lb_serinum_lang.TabIndex = 26;
            this.lb_serinum_lang.Text = "序列号：";
            this.lb_serinum_lang.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tb_firm_modelnumber
            // 
            this.tb_firm_modelnumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tb_firm_modelnumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_firm_modelnumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_firm_modelnumber.Location = new System.Drawing.Point(583, 4);
            this.tb_firm_modelnumber.Name = "tb_firm_modelnumber";
            this.tb_firm_modelnumber.ReadOnly = true;
            this.tb_firm_modelnumber.Size = new System.Drawing.Size(88, 19);
            this.tb_firm_modelnumber.TabIndex = 27;
            this.tb_firm_modelnumber.Text = "...";
            // 
            // lb_boot_ver_lang
            // 
            this.lb_boot_ver_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_boot_ver_lang.Location = new System.Drawing.Point(504, 6);
            this.lb_boot_ver_lang.Name = "lb_boot_ver_lang";
            this.lb_boot_ver_lang.Size = new System.Drawing.Size(79, 17);
            this.lb_boot_ver_lang.TabIndex = 26;
            this.lb_boot_ver_lang.Text = "BOOT版本：";
            this.lb_boot_ver_lang.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // read_dev_btn_lang
            // 
            this.read_dev_btn_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.read_dev_btn_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.read_dev_btn_lang.Location = new System.Drawing.Point(1075, 17);
            this.read_dev_btn_lang.Name = "read_dev_btn_lang";
            this.read_dev_btn_lang.Size = new System.Drawing.Size(103, 33);
            this.read_dev_btn_lang.TabIndex = 5;
            this.read_dev_btn_lang.Text = "读取设备信息";
            this.read_dev_btn_lang.UseVisualStyleBackColor = true;
            this.read_dev_btn_lang.Click += new System.EventHandler(this.read_dev_btn_Click);
            // 
            // p_con_info
            // 
            this.p_con_info.BackColor = System.Drawing.Color.White;
            this.p_con_info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_con_info.Controls.Add(this.button2);
            this.p_con_info.Controls.Add(this.p_con_addr);
            this.p_con_info.Controls.Add(this.p_con_info_inner);
            this.p_con_info.Controls.Add(this.panel7);
            this.p_con_info.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.p_con_info.Location = new System.Drawing.Point(3, 31);
            this.p_con_info.Name = "p_con_info";
            this.p_con_info.Size = new System.Drawing.Size(1203, 106);
            this.p_con_info.TabIndex = 134;
            // 
            // p_con_addr
            // 
            this.p_con_addr.BackColor = System.Drawing.Color.White;
            this.p_con_addr.Controls.Add(this.txt_slave);
            this.p_con_addr.Controls.Add(this.lb_addr_lang);
            this.p_con_addr.Location = new System.Drawing.Point(938, 6);
            this.p_con_addr.Name = "p_con_addr";
            this.p_con_addr.Size = new System.Drawing.Size(100, 35);
            this.p_con_addr.TabIndex = 125;
            // 
            // txt_slave
            // 
            this.txt_slave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_slave.Location = new System.Drawing.Point(64, 6);
            this.txt_slave.MaxLength = 3;
            this.txt_slave.Name = "txt_slave";
            this.txt_slave.Size = new System.Drawing.Size(30, 23);
            this.txt_slave.TabIndex = 114;
            this.txt_slave.Text = "1";
            this.txt_slave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_slave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_slave_KeyPress);
            // 
            // lb_addr_lang
            // 
            this.lb_addr_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_addr_lang.Location = new System.Drawing.Point(-1, 10);
            this.lb_addr_lang.Name = "lb_addr_lang";
            this.lb_addr_lang.Size = new System.Drawing.Size(68, 17);
            this.lb_addr_lang.TabIndex = 113;
            this.lb_addr_lang.Text = "设备地址：";
            this.lb_addr_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // p_con_info_inner
            // 
            this.p_con_info_inner.BackColor = System.Drawing.Color.White;
            this.p_con_info_inner.Controls.Add(this.pictureBox_reflash);
            this.p_con_info_inner.Controls.Add(this.lb_com_lang);
            this.p_con_info_inner.Controls.Add(this.cm_serialport);
            this.p_con_info_inner.Controls.Add(this.com_baudrate_show);
            this.p_con_info_inner.Controls.Add(this.lb_baudrate_lang);
            this.p_con_info_inner.Controls.Add(this.comStopBits);
            this.p_con_info_inner.Controls.Add(this.lb_paririty_lang);
            this.p_con_info_inner.Controls.Add(this.comParityBits);
            this.p_con_info_inner.Controls.Add(this.lb_databits_lang);
            this.p_con_info_inner.Controls.Add(this.lb_stopbits_lang);
            this.p_con_info_inner.Controls.Add(this.comDataBits);
            this.p_con_info_inner.Location = new System.Drawing.Point(177, 7);
            this.p_con_info_inner.Name = "p_con_info_inner";
            this.p_con_info_inner.Size = new System.Drawing.Size(756, 31);
            this.p_con_info_inner.TabIndex = 122;
            // 
            // pictureBox_reflash
            // 
            this.pictureBox_reflash.BackgroundImage = global::DAM_pro.Properties.Resources.刷新;
            this.pictureBox_reflash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_reflash.Location = new System.Drawing.Point(166, 9);
            this.pictureBox_reflash.Name = "pictureBox_reflash";
            this.pictureBox_reflash.Size = new System.Drawing.Size(18, 17);
            this.pictureBox_reflash.TabIndex = 136;
            this.pictureBox_reflash.TabStop = false;
            this.pictureBox_reflash.Click += new System.EventHandler(this.pictureBox_reflash_Click);
            // 
            // lb_com_lang
            // 
            this.lb_com_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_com_lang.Location = new System.Drawing.Point(3, 8);
            this.lb_com_lang.Name = "lb_com_lang";
            this.lb_com_lang.Size = new System.Drawing.Size(54, 17);
            this.lb_com_lang.TabIndex = 121;
            this.lb_com_lang.Text = "串口号:";
            this.lb_com_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cm_serialport
            // 
            this.cm_serialport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cm_serialport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_serialport.FormattingEnabled = true;
            this.cm_serialport.Location = new System.Drawing.Point(63, 4);
            this.cm_serialport.Name = "cm_serialport";
            this.cm_serialport.Size = new System.Drawing.Size(101, 25);
            this.cm_serialport.TabIndex = 2;
            this.cm_serialport.Text = "CMD5";
            this.cm_serialport.SelectedIndexChanged += new System.EventHandler(this.cm_serialport_SelectedIndexChanged);


            this.cm_serialport.Click += new System.EventHandler(this.cm_serialport_Click);
            this.cm_serialport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_serialport_KeyDown);
            this.cm_serialport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cm_serialport_KeyPress);
            // 
            // com_baudrate_show
            // 
            this.com_baudrate_show.Cursor = System.Windows.Forms.Cursors.Hand;
            this.com_baudrate_show.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_baudrate_show.FormattingEnabled = true;
            this.com_baudrate_show.Location = new System.Drawing.Point(262, 4);
            this.com_baudrate_show.Name = "com_baudrate_show";
            this.com_baudrate_show.Size = new System.Drawing.Size(80, 25);
            this.com_baudrate_show.TabIndex = 120;
            this.com_baudrate_show.Text = "9600";

            this.com_baudrate_show.Click += new System.EventHandler(this.com_baudrate_show_Click);

            this.com_baudrate_show.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_baudrate_show_KeyPress);
            // 
            // lb_baudrate_lang
            // 
            this.lb_baudrate_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_baudrate_lang.Location = new System.Drawing.Point(183, 8);
            this.lb_baudrate_lang.Name = "lb_baudrate_lang";
            this.lb_baudrate_lang.Size = new System.Drawing.Size(73, 17);
            this.lb_baudrate_lang.TabIndex = 4;
            this.lb_baudrate_lang.Text = "波特率:";
            this.lb_baudrate_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comStopBits
            // 
            this.comStopBits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comStopBits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comStopBits.FormattingEnabled = true;
            this.comStopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.comStopBits.Location = new System.Drawing.Point(691, 4);
            this.comStopBits.Name = "comStopBits";
            this.comStopBits.Size = new System.Drawing.Size(53, 25);
            this.comStopBits.TabIndex = 119;
            this.comStopBits.Text = "1";

            this.comStopBits.Click += new System.EventHandler(this.comStopBits_Click);

            this.comStopBits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comStopBits_KeyPress);
            // 
            // lb_paririty_lang
            // 
            this.lb_paririty_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_paririty_lang.Location = new System.Drawing.Point(470, 8);
            this.lb_paririty_lang.Name = "lb_paririty_lang";
            this.lb_paririty_lang.Size = new System.Drawing.Size(72, 17);
            this.lb_paririty_lang.TabIndex = 114;
            this.lb_paririty_lang.Text = "校验位：";
            this.lb_paririty_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comParityBits
            // 
            this.comParityBits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comParityBits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comParityBits.FormattingEnabled = true;
            this.comParityBits.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN"});
            this.comParityBits.Location = new System.Drawing.Point(544, 4);
            this.comParityBits.Name = "comParityBits";
            this.comParityBits.Size = new System.Drawing.Size(68, 25);
            this.comParityBits.TabIndex = 115;
            this.comParityBits.Text = "NONE";

            this.comParityBits.Click += new System.EventHandler(this.comParityBits_Click);

            this.comParityBits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comParityBits_KeyPress);
            // 
            // lb_databits_lang
            // 
            this.lb_databits_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_databits_lang.Location = new System.Drawing.Point(349, 8);
            this.lb_databits_lang.Name = "lb_databits_lang";
            this.lb_databits_lang.Size = new System.Drawing.Size(67, 17);
            this.lb_databits_lang.TabIndex = 118;
            this.lb_databits_lang.Text = "数据位:";
            this.lb_databits_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_stopbits_lang
            // 
            this.lb_stopbits_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_stopbits_lang.Location = new System.Drawing.Point(618, 8);
            this.lb_stopbits_lang.Name = "lb_stopbits_lang";
            this.lb_stopbits_lang.Size = new System.Drawing.Size(67, 17);
            this.lb_stopbits_lang.TabIndex = 116;
            this.lb_stopbits_lang.Text = "停止位:";
            this.lb_stopbits_lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comDataBits
            // 
            this.comDataBits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comDataBits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comDataBits.FormattingEnabled = true;
            this.comDataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comDataBits.Location = new System.Drawing.Point(422, 4);
            this.comDataBits.Name = "comDataBits";
            this.comDataBits.Size = new System.Drawing.Size(42, 25);
            this.comDataBits.TabIndex = 117;
            this.comDataBits.Text = "8";

            this.comDataBits.Click += new System.EventHandler(this.comDataBits_Click);

            this.comDataBits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comDataBits_KeyPress);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.rb_commu_type_net_lang);
            this.panel7.Controls.Add(this.rb_commu_type_uart_lang);
            this.panel7.Controls.Add(this.lb_con_type_lang);
            this.panel7.Location = new System.Drawing.Point(6, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(206, 66);
            this.panel7.TabIndex = 126;
            // 
            // rb_commu_type_net_lang
            // 
            this.rb_commu_type_net_lang.AutoSize = true;
            this.rb_commu_type_net_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_commu_type_net_lang.Location = new System.Drawing.Point(90, 38);
            this.rb_commu_type_net_lang.Name = "rb_commu_type_net_lang";
            this.rb_commu_type_net_lang.Size = new System.Drawing.Size(50, 21);
            this.rb_commu_type_net_lang.TabIndex = 124;
            this.rb_commu_type_net_lang.Text = "网络";
            this.rb_commu_type_net_lang.UseVisualStyleBackColor = true;
            this.rb_commu_type_net_lang.CheckedChanged += new System.EventHandler(this.rb_commu_type_net_CheckedChanged);
            // 
            // rb_commu_type_uart_lang
            // 
            this.rb_commu_type_uart_lang.AutoSize = true;
            this.rb_commu_type_uart_lang.Checked = true;
            this.rb_commu_type_uart_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_commu_type_uart_lang.Location = new System.Drawing.Point(90, 9);
            this.rb_commu_type_uart_lang.Name = "rb_commu_type_uart_lang";
            this.rb_commu_type_uart_lang.Size = new System.Drawing.Size(50, 21);
            this.rb_commu_type_uart_lang.TabIndex = 124;
            this.rb_commu_type_uart_lang.TabStop = true;
            this.rb_commu_type_uart_lang.Text = "串口";
            this.rb_commu_type_uart_lang.UseVisualStyleBackColor = true;
            this.rb_commu_type_uart_lang.CheckedChanged += new System.EventHandler(this.rb_commu_type_uart_CheckedChanged);
            this.rb_commu_type_uart_lang.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.rb_commu_type_uart_ChangeUICues);
            // 
            // lb_con_type_lang
            // 
            this.lb_con_type_lang.Location = new System.Drawing.Point(3, 10);
            this.lb_con_type_lang.Name = "lb_con_type_lang";
            this.lb_con_type_lang.Size = new System.Drawing.Size(84, 50);
            this.lb_con_type_lang.TabIndex = 123;
            this.lb_con_type_lang.Text = "连接类型:";
            this.lb_con_type_lang.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_con
            // 
            this.btn_con.BackColor = System.Drawing.Color.PeachPuff;
            this.btn_con.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_con.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_con.Location = new System.Drawing.Point(1227, 116);
            this.btn_con.Name = "btn_con";
            this.btn_con.Size = new System.Drawing.Size(103, 50);
            this.btn_con.TabIndex = 11;
            this.btn_con.Text = "连接串口";
            this.btn_con.UseVisualStyleBackColor = false;
            this.btn_con.Click += new System.EventHandler(this.btn_con_Click);
            // 
            // cmb_commu_type
            // 
            this.cmb_commu_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_commu_type.FormattingEnabled = true;
            this.cmb_commu_type.Items.AddRange(new object[] {
            "串口",
            "网络"});
            this.cmb_commu_type.Location = new System.Drawing.Point(905, 797);
            this.cmb_commu_type.Name = "cmb_commu_type";
            this.cmb_commu_type.Size = new System.Drawing.Size(64, 20);
            this.cmb_commu_type.TabIndex = 124;
            this.cmb_commu_type.Text = "串口";
            this.cmb_commu_type.Visible = false;
            this.cmb_commu_type.SelectionChangeCommitted += new System.EventHandler(this.cmb_commu_type_SelectionChangeCommitted);


            this.cmb_commu_type.Click += new System.EventHandler(this.cmb_commu_type_Click);

            this.cmb_commu_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_commu_type_KeyPress);
            // 
            // set_p
            // 
            this.set_p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.set_p.Controls.Add(this.gb_param_set_lang);
            this.set_p.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.set_p.Location = new System.Drawing.Point(3, 204);
            this.set_p.Name = "set_p";
            this.set_p.Size = new System.Drawing.Size(1203, 202);
            this.set_p.TabIndex = 135;
            // 
            // gb_param_set_lang
            // 
            this.gb_param_set_lang.Controls.Add(this.p_param_set);
            this.gb_param_set_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_param_set_lang.Location = new System.Drawing.Point(9, 4);
            this.gb_param_set_lang.Name = "gb_param_set_lang";
            this.gb_param_set_lang.Size = new System.Drawing.Size(1183, 195);
            this.gb_param_set_lang.TabIndex = 134;
            this.gb_param_set_lang.TabStop = false;
            this.gb_param_set_lang.Text = "设备参数设置";
            // 
            // lb_status
            // 
            this.lb_status.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_status.ForeColor = System.Drawing.Color.Blue;
            this.lb_status.Location = new System.Drawing.Point(12, 2);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(1189, 19);
            this.lb_status.TabIndex = 117;
            this.lb_status.Text = "状态信息：...";
            this.lb_status.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // p_temperature_get_outside
            // 
            this.p_temperature_get_outside.Controls.Add(this.lb_status);
            this.p_temperature_get_outside.Controls.Add(this.tb_status);
            this.p_temperature_get_outside.Location = new System.Drawing.Point(3, 721);
            this.p_temperature_get_outside.Name = "p_temperature_get_outside";
            this.p_temperature_get_outside.Size = new System.Drawing.Size(1203, 26);
            this.p_temperature_get_outside.TabIndex = 140;
            // 
            // tb_status
            // 
            this.tb_status.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_status.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_status.Location = new System.Drawing.Point(106, 110);
            this.tb_status.Name = "tb_status";
            this.tb_status.ReadOnly = true;
            this.tb_status.Size = new System.Drawing.Size(1002, 23);
            this.tb_status.TabIndex = 116;
        }


    }
}
