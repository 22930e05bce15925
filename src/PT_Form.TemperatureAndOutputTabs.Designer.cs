namespace DAM_pro
{
    public partial class PT_Form
    {
        private void InitializeComponentPart2()
        {
            this.txt_passage_15_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_15_temperature.Location = new System.Drawing.Point(822, 79);
            this.txt_passage_15_temperature.MaxLength = 8;
            this.txt_passage_15_temperature.Name = "txt_passage_15_temperature";
            this.txt_passage_15_temperature.ReadOnly = true;
            this.txt_passage_15_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_15_temperature.TabIndex = 1;
            this.txt_passage_15_temperature.Tag = "protext";
            // 
            // txt_passage_7_temperature
            // 
            this.txt_passage_7_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_7_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_7_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_7_temperature.Location = new System.Drawing.Point(379, 76);
            this.txt_passage_7_temperature.MaxLength = 8;
            this.txt_passage_7_temperature.Name = "txt_passage_7_temperature";
            this.txt_passage_7_temperature.ReadOnly = true;
            this.txt_passage_7_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_7_temperature.TabIndex = 1;
            this.txt_passage_7_temperature.Tag = "protext";
            // 
            // lb_p15_unit
            // 
            this.lb_p15_unit.AutoSize = true;
            this.lb_p15_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p15_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p15_unit.Location = new System.Drawing.Point(895, 85);
            this.lb_p15_unit.Name = "lb_p15_unit";
            this.lb_p15_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p15_unit.TabIndex = 3;
            this.lb_p15_unit.Tag = "14";
            this.lb_p15_unit.Text = "V";
            this.lb_p15_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p15_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p15_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // lb_p7_unit
            // 
            this.lb_p7_unit.AutoSize = true;
            this.lb_p7_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p7_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p7_unit.Location = new System.Drawing.Point(452, 82);
            this.lb_p7_unit.Name = "lb_p7_unit";
            this.lb_p7_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p7_unit.TabIndex = 3;
            this.lb_p7_unit.Tag = "6";
            this.lb_p7_unit.Text = "V";
            this.lb_p7_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p7_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p7_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // txt_passage_14_temperature
            // 
            this.txt_passage_14_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_14_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_14_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_14_temperature.Location = new System.Drawing.Point(822, 48);
            this.txt_passage_14_temperature.MaxLength = 8;
            this.txt_passage_14_temperature.Name = "txt_passage_14_temperature";
            this.txt_passage_14_temperature.ReadOnly = true;
            this.txt_passage_14_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_14_temperature.TabIndex = 1;
            this.txt_passage_14_temperature.Tag = "protext";
            // 
            // txt_passage_6_temperature
            // 
            this.txt_passage_6_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_6_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_6_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_6_temperature.Location = new System.Drawing.Point(379, 45);
            this.txt_passage_6_temperature.MaxLength = 8;
            this.txt_passage_6_temperature.Name = "txt_passage_6_temperature";
            this.txt_passage_6_temperature.ReadOnly = true;
            this.txt_passage_6_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_6_temperature.TabIndex = 1;
            this.txt_passage_6_temperature.Tag = "protext";
            // 
            // lb_p14_unit
            // 
            this.lb_p14_unit.AutoSize = true;
            this.lb_p14_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p14_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p14_unit.Location = new System.Drawing.Point(895, 54);
            this.lb_p14_unit.Name = "lb_p14_unit";
            this.lb_p14_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p14_unit.TabIndex = 3;
            this.lb_p14_unit.Tag = "13";
            this.lb_p14_unit.Text = "V";
            this.lb_p14_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p14_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p14_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // lb_p6_unit
            // 
            this.lb_p6_unit.AutoSize = true;
            this.lb_p6_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p6_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p6_unit.Location = new System.Drawing.Point(452, 51);
            this.lb_p6_unit.Name = "lb_p6_unit";
            this.lb_p6_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p6_unit.TabIndex = 3;
            this.lb_p6_unit.Tag = "5";
            this.lb_p6_unit.Text = "V";
            this.lb_p6_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p6_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p6_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // txt_passage_13_temperature
            // 
            this.txt_passage_13_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_13_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_13_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_13_temperature.Location = new System.Drawing.Point(822, 18);
            this.txt_passage_13_temperature.MaxLength = 8;
            this.txt_passage_13_temperature.Name = "txt_passage_13_temperature";
            this.txt_passage_13_temperature.ReadOnly = true;
            this.txt_passage_13_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_13_temperature.TabIndex = 1;
            this.txt_passage_13_temperature.Tag = "protext";
            // 
            // lb_p13_unit
            // 
            this.lb_p13_unit.AutoSize = true;
            this.lb_p13_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p13_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p13_unit.Location = new System.Drawing.Point(895, 24);
            this.lb_p13_unit.Name = "lb_p13_unit";
            this.lb_p13_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p13_unit.TabIndex = 3;
            this.lb_p13_unit.Tag = "12";
            this.lb_p13_unit.Text = "V";
            this.lb_p13_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p13_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p13_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // txt_passage_5_temperature
            // 
            this.txt_passage_5_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_5_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_5_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_5_temperature.Location = new System.Drawing.Point(379, 15);
            this.txt_passage_5_temperature.MaxLength = 8;
            this.txt_passage_5_temperature.Name = "txt_passage_5_temperature";
            this.txt_passage_5_temperature.ReadOnly = true;
            this.txt_passage_5_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_5_temperature.TabIndex = 1;
            this.txt_passage_5_temperature.Tag = "protext";
            // 
            // txt_passage_12_temperature
            // 
            this.txt_passage_12_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_12_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_12_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_12_temperature.Location = new System.Drawing.Point(600, 109);
            this.txt_passage_12_temperature.MaxLength = 8;
            this.txt_passage_12_temperature.Name = "txt_passage_12_temperature";
            this.txt_passage_12_temperature.ReadOnly = true;
            this.txt_passage_12_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_12_temperature.TabIndex = 1;
            this.txt_passage_12_temperature.Tag = "protext";
            // 
            // lb_p5_unit
            // 
            this.lb_p5_unit.AutoSize = true;
            this.lb_p5_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p5_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p5_unit.Location = new System.Drawing.Point(452, 21);
            this.lb_p5_unit.Name = "lb_p5_unit";
            this.lb_p5_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p5_unit.TabIndex = 3;
            this.lb_p5_unit.Tag = "4";
            this.lb_p5_unit.Text = "V";
            this.lb_p5_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p5_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p5_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // lb_p16_temperature
            // 
            this.lb_p16_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p16_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p16_temperature.Location = new System.Drawing.Point(757, 115);
            this.lb_p16_temperature.Name = "lb_p16_temperature";
            this.lb_p16_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p16_temperature.TabIndex = 3;
            this.lb_p16_temperature.Tag = "15";
            this.lb_p16_temperature.Text = "电压";
            this.lb_p16_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p16_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p16_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p16_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p16_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // txt_passage_4_temperature
            // 
            this.txt_passage_4_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_4_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_4_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_4_temperature.Location = new System.Drawing.Point(157, 106);
            this.txt_passage_4_temperature.MaxLength = 8;
            this.txt_passage_4_temperature.Name = "txt_passage_4_temperature";
            this.txt_passage_4_temperature.ReadOnly = true;
            this.txt_passage_4_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_4_temperature.TabIndex = 1;
            this.txt_passage_4_temperature.Tag = "protext";
            // 
            // lb_p12_unit
            // 
            this.lb_p12_unit.AutoSize = true;
            this.lb_p12_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p12_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p12_unit.Location = new System.Drawing.Point(673, 115);
            this.lb_p12_unit.Name = "lb_p12_unit";
            this.lb_p12_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p12_unit.TabIndex = 3;
            this.lb_p12_unit.Tag = "11";
            this.lb_p12_unit.Text = "V";
            this.lb_p12_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p12_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p12_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // lb_p8_temperature
            // 
            this.lb_p8_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p8_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p8_temperature.Location = new System.Drawing.Point(314, 112);
            this.lb_p8_temperature.Name = "lb_p8_temperature";
            this.lb_p8_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p8_temperature.TabIndex = 3;
            this.lb_p8_temperature.Tag = "7";
            this.lb_p8_temperature.Text = "电压";
            this.lb_p8_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p8_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p8_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p8_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p8_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p15_temperature
            // 
            this.lb_p15_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p15_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p15_temperature.Location = new System.Drawing.Point(757, 84);
            this.lb_p15_temperature.Name = "lb_p15_temperature";
            this.lb_p15_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p15_temperature.TabIndex = 3;
            this.lb_p15_temperature.Tag = "14";
            this.lb_p15_temperature.Text = "电压";
            this.lb_p15_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p15_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p15_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p15_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p15_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p4_unit
            // 
            this.lb_p4_unit.AutoSize = true;
            this.lb_p4_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p4_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p4_unit.Location = new System.Drawing.Point(230, 112);
            this.lb_p4_unit.Name = "lb_p4_unit";
            this.lb_p4_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p4_unit.TabIndex = 3;
            this.lb_p4_unit.Tag = "3";
            this.lb_p4_unit.Text = "V";
            this.lb_p4_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p4_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p4_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // txt_passage_11_temperature
            // 
            this.txt_passage_11_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_11_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_11_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_11_temperature.Location = new System.Drawing.Point(600, 78);
            this.txt_passage_11_temperature.MaxLength = 8;
            this.txt_passage_11_temperature.Name = "txt_passage_11_temperature";
            this.txt_passage_11_temperature.ReadOnly = true;
            this.txt_passage_11_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_11_temperature.TabIndex = 1;
            this.txt_passage_11_temperature.Tag = "protext";
            // 
            // lb_p7_temperature
            // 
            this.lb_p7_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p7_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p7_temperature.Location = new System.Drawing.Point(314, 81);
            this.lb_p7_temperature.Name = "lb_p7_temperature";
            this.lb_p7_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p7_temperature.TabIndex = 3;
            this.lb_p7_temperature.Tag = "6";
            this.lb_p7_temperature.Text = "电压";
            this.lb_p7_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p7_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p7_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p7_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p7_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p14_temperature
            // 
            this.lb_p14_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p14_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p14_temperature.Location = new System.Drawing.Point(757, 53);
            this.lb_p14_temperature.Name = "lb_p14_temperature";
            this.lb_p14_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p14_temperature.TabIndex = 3;
            this.lb_p14_temperature.Tag = "13";
            this.lb_p14_temperature.Text = "电压";
            this.lb_p14_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p14_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p14_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p14_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p14_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // txt_passage_3_temperature
            // 
            this.txt_passage_3_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_3_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_3_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_3_temperature.Location = new System.Drawing.Point(157, 75);
            this.txt_passage_3_temperature.MaxLength = 8;
            this.txt_passage_3_temperature.Name = "txt_passage_3_temperature";
            this.txt_passage_3_temperature.ReadOnly = true;
            this.txt_passage_3_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_3_temperature.TabIndex = 1;
            this.txt_passage_3_temperature.Tag = "protext";
            // 
            // lb_p11_unit
            // 
            this.lb_p11_unit.AutoSize = true;
            this.lb_p11_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p11_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p11_unit.Location = new System.Drawing.Point(673, 84);
            this.lb_p11_unit.Name = "lb_p11_unit";
            this.lb_p11_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p11_unit.TabIndex = 3;
            this.lb_p11_unit.Tag = "10";
            this.lb_p11_unit.Text = "V";
            this.lb_p11_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p11_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p11_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // lb_p6_temperature
            // 
            this.lb_p6_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p6_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p6_temperature.Location = new System.Drawing.Point(314, 50);
            this.lb_p6_temperature.Name = "lb_p6_temperature";
            this.lb_p6_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p6_temperature.TabIndex = 3;
            this.lb_p6_temperature.Tag = "5";
            this.lb_p6_temperature.Text = "电压";
            this.lb_p6_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p6_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p6_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p6_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p6_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p13_temperature
            // 
            this.lb_p13_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p13_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p13_temperature.Location = new System.Drawing.Point(757, 23);
            this.lb_p13_temperature.Name = "lb_p13_temperature";
            this.lb_p13_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p13_temperature.TabIndex = 3;
            this.lb_p13_temperature.Tag = "12";
            this.lb_p13_temperature.Text = "电压";
            this.lb_p13_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p13_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p13_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p13_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p13_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p3_unit
            // 
            this.lb_p3_unit.AutoSize = true;
            this.lb_p3_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p3_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p3_unit.Location = new System.Drawing.Point(230, 81);
            this.lb_p3_unit.Name = "lb_p3_unit";
            this.lb_p3_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p3_unit.TabIndex = 3;
            this.lb_p3_unit.Tag = "2";
            this.lb_p3_unit.Text = "V";
            this.lb_p3_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p3_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p3_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // txt_passage_10_temperature
            // 
            this.txt_passage_10_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_10_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_10_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_10_temperature.Location = new System.Drawing.Point(600, 47);
            this.txt_passage_10_temperature.MaxLength = 8;
            this.txt_passage_10_temperature.Name = "txt_passage_10_temperature";
            this.txt_passage_10_temperature.ReadOnly = true;
            this.txt_passage_10_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_10_temperature.TabIndex = 1;
            this.txt_passage_10_temperature.Tag = "protext";
            // 
            // lb_p5_temperature
            // 
            this.lb_p5_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p5_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p5_temperature.Location = new System.Drawing.Point(314, 20);
            this.lb_p5_temperature.Name = "lb_p5_temperature";
            this.lb_p5_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p5_temperature.TabIndex = 3;
            this.lb_p5_temperature.Tag = "4";
            this.lb_p5_temperature.Text = "电压";
            this.lb_p5_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p5_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p5_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p5_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p5_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p12_temperature
            // 
            this.lb_p12_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p12_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p12_temperature.Location = new System.Drawing.Point(536, 114);
            this.lb_p12_temperature.Name = "lb_p12_temperature";
            this.lb_p12_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p12_temperature.TabIndex = 3;
            this.lb_p12_temperature.Tag = "11";
            this.lb_p12_temperature.Text = "电压";
            this.lb_p12_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p12_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p12_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p12_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p12_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // txt_passage_2_temperature
            // 
            this.txt_passage_2_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_2_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_2_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_2_temperature.Location = new System.Drawing.Point(157, 44);
            this.txt_passage_2_temperature.MaxLength = 8;
            this.txt_passage_2_temperature.Name = "txt_passage_2_temperature";
            this.txt_passage_2_temperature.ReadOnly = true;
            this.txt_passage_2_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_2_temperature.TabIndex = 1;
            this.txt_passage_2_temperature.Tag = "protext";
            // 
            // lb_p10_unit
            // 
            this.lb_p10_unit.AutoSize = true;
            this.lb_p10_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p10_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p10_unit.Location = new System.Drawing.Point(673, 53);
            this.lb_p10_unit.Name = "lb_p10_unit";
            this.lb_p10_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p10_unit.TabIndex = 3;
            this.lb_p10_unit.Tag = "9";
            this.lb_p10_unit.Text = "V";
            this.lb_p10_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p10_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p10_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // lb_p4_temperature
            // 
            this.lb_p4_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p4_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p4_temperature.Location = new System.Drawing.Point(93, 111);
            this.lb_p4_temperature.Name = "lb_p4_temperature";
            this.lb_p4_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p4_temperature.TabIndex = 3;
            this.lb_p4_temperature.Tag = "3";
            this.lb_p4_temperature.Text = "电压";
            this.lb_p4_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p4_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p4_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p4_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p4_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p11_temperature
            // 
            this.lb_p11_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p11_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p11_temperature.Location = new System.Drawing.Point(536, 83);
            this.lb_p11_temperature.Name = "lb_p11_temperature";
            this.lb_p11_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p11_temperature.TabIndex = 3;
            this.lb_p11_temperature.Tag = "10";
            this.lb_p11_temperature.Text = "电压";
            this.lb_p11_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p11_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p11_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p11_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p11_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p2_unit
            // 
            this.lb_p2_unit.AutoSize = true;
            this.lb_p2_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p2_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p2_unit.Location = new System.Drawing.Point(230, 50);
            this.lb_p2_unit.Name = "lb_p2_unit";
            this.lb_p2_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p2_unit.TabIndex = 3;
            this.lb_p2_unit.Tag = "1";
            this.lb_p2_unit.Text = "V";
            this.lb_p2_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p2_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p2_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // txt_passage_9_temperature
            // 
            this.txt_passage_9_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_9_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_9_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_9_temperature.Location = new System.Drawing.Point(600, 17);
            this.txt_passage_9_temperature.MaxLength = 8;
            this.txt_passage_9_temperature.Name = "txt_passage_9_temperature";
            this.txt_passage_9_temperature.ReadOnly = true;
            this.txt_passage_9_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_9_temperature.TabIndex = 1;
            this.txt_passage_9_temperature.Tag = "protext";
            // 
            // lb_p3_temperature
            // 
            this.lb_p3_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p3_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p3_temperature.Location = new System.Drawing.Point(93, 80);
            this.lb_p3_temperature.Name = "lb_p3_temperature";
            this.lb_p3_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p3_temperature.TabIndex = 3;
            this.lb_p3_temperature.Tag = "2";
            this.lb_p3_temperature.Text = "电压";
            this.lb_p3_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p3_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p3_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p3_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p3_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p10_temperature
            // 
            this.lb_p10_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p10_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p10_temperature.Location = new System.Drawing.Point(536, 52);
            this.lb_p10_temperature.Name = "lb_p10_temperature";
            this.lb_p10_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p10_temperature.TabIndex = 3;
            this.lb_p10_temperature.Tag = "9";
            this.lb_p10_temperature.Text = "电压";
            this.lb_p10_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p10_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p10_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p10_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p10_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // txt_passage_1_temperature
            // 
            this.txt_passage_1_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passage_1_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_passage_1_temperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_passage_1_temperature.Location = new System.Drawing.Point(157, 14);
            this.txt_passage_1_temperature.MaxLength = 8;
            this.txt_passage_1_temperature.Name = "txt_passage_1_temperature";
            this.txt_passage_1_temperature.ReadOnly = true;
            this.txt_passage_1_temperature.Size = new System.Drawing.Size(72, 23);
            this.txt_passage_1_temperature.TabIndex = 1;
            this.txt_passage_1_temperature.Tag = "protext";
            // 
            // lb_p9_unit
            // 
            this.lb_p9_unit.AutoSize = true;
            this.lb_p9_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p9_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p9_unit.Location = new System.Drawing.Point(673, 23);
            this.lb_p9_unit.Name = "lb_p9_unit";
            this.lb_p9_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p9_unit.TabIndex = 3;
            this.lb_p9_unit.Tag = "8";
            this.lb_p9_unit.Text = "V";
            this.lb_p9_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p9_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p9_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // lb_p2_temperature
            // 
            this.lb_p2_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p2_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p2_temperature.Location = new System.Drawing.Point(93, 49);
            this.lb_p2_temperature.Name = "lb_p2_temperature";
            this.lb_p2_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p2_temperature.TabIndex = 3;
            this.lb_p2_temperature.Tag = "1";
            this.lb_p2_temperature.Text = "电压";
            this.lb_p2_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p2_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p2_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p2_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p2_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p9_temperature
            // 
            this.lb_p9_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p9_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p9_temperature.Location = new System.Drawing.Point(536, 22);
            this.lb_p9_temperature.Name = "lb_p9_temperature";
            this.lb_p9_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p9_temperature.TabIndex = 3;
            this.lb_p9_temperature.Tag = "8";
            this.lb_p9_temperature.Text = "电压";
            this.lb_p9_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p9_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p9_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p9_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p9_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // lb_p1_unit
            // 
            this.lb_p1_unit.AutoSize = true;
            this.lb_p1_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p1_unit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p1_unit.Location = new System.Drawing.Point(230, 20);
            this.lb_p1_unit.Name = "lb_p1_unit";
            this.lb_p1_unit.Size = new System.Drawing.Size(16, 17);
            this.lb_p1_unit.TabIndex = 3;
            this.lb_p1_unit.Tag = "0";
            this.lb_p1_unit.Text = "V";
            this.lb_p1_unit.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p1_unit.MouseEnter += new System.EventHandler(this.lb_p1_unit_MouseEnter);
            this.lb_p1_unit.MouseLeave += new System.EventHandler(this.lb_p1_unit_MouseLeave);
            // 
            // lb_p1_temperature
            // 
            this.lb_p1_temperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_p1_temperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_p1_temperature.Location = new System.Drawing.Point(93, 19);
            this.lb_p1_temperature.Name = "lb_p1_temperature";
            this.lb_p1_temperature.Size = new System.Drawing.Size(64, 17);
            this.lb_p1_temperature.TabIndex = 3;
            this.lb_p1_temperature.Tag = "0";
            this.lb_p1_temperature.Text = "电压";
            this.lb_p1_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_p1_temperature.Click += new System.EventHandler(this.lb_p14_temperature_Click);
            this.lb_p1_temperature.MouseEnter += new System.EventHandler(this.lb_p1_temperature_MouseEnter);
            this.lb_p1_temperature.MouseLeave += new System.EventHandler(this.lb_p1_temperature_MouseLeave);
            this.lb_p1_temperature.MouseHover += new System.EventHandler(this.lb_p1_temperature_MouseHover);
            // 
            // tab_page_analog_out_lang
            // 
            this.tab_page_analog_out_lang.Controls.Add(this.lb_out_non_exsit);
            this.tab_page_analog_out_lang.Controls.Add(this.btn_set_out_lang);
            this.tab_page_analog_out_lang.Controls.Add(this.p_angly_out_0);
            this.tab_page_analog_out_lang.Controls.Add(this.p_angly_out_3);
            this.tab_page_analog_out_lang.Controls.Add(this.p_angly_out_2);
            this.tab_page_analog_out_lang.Controls.Add(this.p_angly_out_1);
            this.tab_page_analog_out_lang.Location = new System.Drawing.Point(4, 26);
            this.tab_page_analog_out_lang.Name = "tab_page_analog_out_lang";
            this.tab_page_analog_out_lang.Padding = new System.Windows.Forms.Padding(3);
            this.tab_page_analog_out_lang.Size = new System.Drawing.Size(1191, 136);
            this.tab_page_analog_out_lang.TabIndex = 1;
            this.tab_page_analog_out_lang.Text = "模拟量输出";
            this.tab_page_analog_out_lang.UseVisualStyleBackColor = true;
            // 
            // lb_out_non_exsit
            // 
            this.lb_out_non_exsit.AutoSize = true;
            this.lb_out_non_exsit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_non_exsit.Location = new System.Drawing.Point(1175, 101);
            this.lb_out_non_exsit.Name = "lb_out_non_exsit";
            this.lb_out_non_exsit.Size = new System.Drawing.Size(43, 17);
            this.lb_out_non_exsit.TabIndex = 141;
            this.lb_out_non_exsit.Text = "label2";
            // 
            // btn_set_out_lang
            // 
            this.btn_set_out_lang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_set_out_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_set_out_lang.Location = new System.Drawing.Point(1172, 45);
            this.btn_set_out_lang.Name = "btn_set_out_lang";
            this.btn_set_out_lang.Size = new System.Drawing.Size(47, 45);
            this.btn_set_out_lang.TabIndex = 126;
            this.btn_set_out_lang.Text = "全部设置";
            this.btn_set_out_lang.UseVisualStyleBackColor = true;
            this.btn_set_out_lang.Visible = false;
            this.btn_set_out_lang.Click += new System.EventHandler(this.btn_set_out_Click);
            // 
            // p_angly_out_0
            // 
            this.p_angly_out_0.Controls.Add(this.p_out_show_0);
            this.p_angly_out_0.Controls.Add(this.p_out_show_3);
            this.p_angly_out_0.Controls.Add(this.p_out_show_2);
            this.p_angly_out_0.Controls.Add(this.p_out_show_1);
            this.p_angly_out_0.Location = new System.Drawing.Point(0, 3);
            this.p_angly_out_0.Name = "p_angly_out_0";
            this.p_angly_out_0.Size = new System.Drawing.Size(290, 130);
            this.p_angly_out_0.TabIndex = 127;
            // 
            // p_out_show_0
            // 
            this.p_out_show_0.Controls.Add(this.txt_angly_out_0);
            this.p_out_show_0.Controls.Add(this.lb_out_chl1_lang);
            this.p_out_show_0.Controls.Add(this.cmb_out_mode_sel_1);
            this.p_out_show_0.Controls.Add(this.lb_out_mode_sel_set_0);
            this.p_out_show_0.Location = new System.Drawing.Point(5, 3);
            this.p_out_show_0.Name = "p_out_show_0";
            this.p_out_show_0.Size = new System.Drawing.Size(282, 30);
            this.p_out_show_0.TabIndex = 12;
            // 
            // txt_angly_out_0
            // 
            this.txt_angly_out_0.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_angly_out_0.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_0.Name = "txt_angly_out_0";
            this.txt_angly_out_0.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_0.TabIndex = 8;
            this.txt_angly_out_0.Tag = "0";
            this.txt_angly_out_0.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_0.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_0.TextChanged += new System.EventHandler(this.txt_angly_out_0_TextChanged);
            this.txt_angly_out_0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            // 
            // lb_out_chl1_lang
            // 
            this.lb_out_chl1_lang.AutoSize = true;
            this.lb_out_chl1_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl1_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl1_lang.Name = "lb_out_chl1_lang";
            this.lb_out_chl1_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_out_chl1_lang.TabIndex = 11;
            this.lb_out_chl1_lang.Text = "通道 1";
            // 
            // cmb_out_mode_sel_1
            // 
            this.cmb_out_mode_sel_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_1.FormattingEnabled = true;
            this.cmb_out_mode_sel_1.Items.AddRange(new object[] {
            "电压",
            "波形"});
            this.cmb_out_mode_sel_1.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_1.Name = "cmb_out_mode_sel_1";
            this.cmb_out_mode_sel_1.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_1.TabIndex = 5;
            this.cmb_out_mode_sel_1.Tag = "0";
            this.cmb_out_mode_sel_1.Text = "电压";
            this.cmb_out_mode_sel_1.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_1.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_1.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            // 
            // lb_out_mode_sel_set_0
            // 
            this.lb_out_mode_sel_set_0.AutoSize = true;
            this.lb_out_mode_sel_set_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_mode_sel_set_0.Location = new System.Drawing.Point(250, 8);
            this.lb_out_mode_sel_set_0.Name = "lb_out_mode_sel_set_0";
            this.lb_out_mode_sel_set_0.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_0.TabIndex = 13;
            this.lb_out_mode_sel_set_0.Tag = "0";
            this.lb_out_mode_sel_set_0.Text = "设置";
            this.lb_out_mode_sel_set_0.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_0.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_0.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            // 
            // p_out_show_3
            // 
            this.p_out_show_3.Controls.Add(this.lb_out_chl4_lang);
            this.p_out_show_3.Controls.Add(this.txt_angly_out_3);
            this.p_out_show_3.Controls.Add(this.cmb_out_mode_sel_4);
            this.p_out_show_3.Controls.Add(this.lb_out_mode_sel_set_3);
            this.p_out_show_3.Location = new System.Drawing.Point(5, 96);
            this.p_out_show_3.Name = "p_out_show_3";
            this.p_out_show_3.Size = new System.Drawing.Size(283, 30);
            this.p_out_show_3.TabIndex = 12;
            // 
            // lb_out_chl4_lang
            // 
            this.lb_out_chl4_lang.AutoSize = true;
            this.lb_out_chl4_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl4_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl4_lang.Name = "lb_out_chl4_lang";
            this.lb_out_chl4_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_out_chl4_lang.TabIndex = 11;
            this.lb_out_chl4_lang.Text = "通道 4";
            // 
            // txt_angly_out_3
            // 
            this.txt_angly_out_3.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_angly_out_3.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_3.Name = "txt_angly_out_3";
            this.txt_angly_out_3.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_3.TabIndex = 8;
            this.txt_angly_out_3.Tag = "3";
            this.txt_angly_out_3.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_3.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            // 
            // cmb_out_mode_sel_4
            // 
            this.cmb_out_mode_sel_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_4.FormattingEnabled = true;
            this.cmb_out_mode_sel_4.Items.AddRange(new object[] {
            "电压",
            "波形"});
            this.cmb_out_mode_sel_4.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_4.Name = "cmb_out_mode_sel_4";
            this.cmb_out_mode_sel_4.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_4.TabIndex = 5;
            this.cmb_out_mode_sel_4.Tag = "3";
            this.cmb_out_mode_sel_4.Text = "电压";
            this.cmb_out_mode_sel_4.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_4.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_4.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            // 
            // lb_out_mode_sel_set_3
            // 
            this.lb_out_mode_sel_set_3.AutoSize = true;
            this.lb_out_mode_sel_set_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_mode_sel_set_3.Location = new System.Drawing.Point(250, 7);
            this.lb_out_mode_sel_set_3.Name = "lb_out_mode_sel_set_3";
            this.lb_out_mode_sel_set_3.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_3.TabIndex = 13;
            this.lb_out_mode_sel_set_3.Tag = "3";
            this.lb_out_mode_sel_set_3.Text = "设置";
            this.lb_out_mode_sel_set_3.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_3.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_3.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            // 
            // p_out_show_2
            // 
            this.p_out_show_2.Controls.Add(this.txt_angly_out_2);
            this.p_out_show_2.Controls.Add(this.lb_out_chl3_lang);
            this.p_out_show_2.Controls.Add(this.cmb_out_mode_sel_3);
            this.p_out_show_2.Controls.Add(this.lb_out_mode_sel_set_2);
            this.p_out_show_2.Location = new System.Drawing.Point(5, 65);
            this.p_out_show_2.Name = "p_out_show_2";
            this.p_out_show_2.Size = new System.Drawing.Size(282, 30);
            this.p_out_show_2.TabIndex = 12;
            // 
            // txt_angly_out_2
            // 
            this.txt_angly_out_2.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_angly_out_2.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_2.Name = "txt_angly_out_2";
            this.txt_angly_out_2.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_2.TabIndex = 8;
            this.txt_angly_out_2.Tag = "2";
            this.txt_angly_out_2.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_2.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            // 
            // lb_out_chl3_lang
            // 
            this.lb_out_chl3_lang.AutoSize = true;
            this.lb_out_chl3_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl3_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl3_lang.Name = "lb_out_chl3_lang";
            this.lb_out_chl3_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_out_chl3_lang.TabIndex = 11;
            this.lb_out_chl3_lang.Text = "通道 3";
            // 
            // cmb_out_mode_sel_3
            // 
            this.cmb_out_mode_sel_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_3.FormattingEnabled = true;
            this.cmb_out_mode_sel_3.Items.AddRange(new object[] {
            "电压",
            "波形"});
            this.cmb_out_mode_sel_3.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_3.Name = "cmb_out_mode_sel_3";
            this.cmb_out_mode_sel_3.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_3.TabIndex = 5;
            this.cmb_out_mode_sel_3.Tag = "2";
            this.cmb_out_mode_sel_3.Text = "电压";
            this.cmb_out_mode_sel_3.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_3.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_3.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            // 
            // lb_out_mode_sel_set_2
            // 
            this.lb_out_mode_sel_set_2.AutoSize = true;
            this.lb_out_mode_sel_set_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_mode_sel_set_2.Location = new System.Drawing.Point(250, 8);
            this.lb_out_mode_sel_set_2.Name = "lb_out_mode_sel_set_2";
            this.lb_out_mode_sel_set_2.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_2.TabIndex = 13;
            this.lb_out_mode_sel_set_2.Tag = "2";
            this.lb_out_mode_sel_set_2.Text = "设置";
            this.lb_out_mode_sel_set_2.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_2.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_2.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            // 
            // p_out_show_1
            // 
            this.p_out_show_1.Controls.Add(this.txt_angly_out_1);
            this.p_out_show_1.Controls.Add(this.lb_out_chl2_lang);
            this.p_out_show_1.Controls.Add(this.cmb_out_mode_sel_2);
            this.p_out_show_1.Controls.Add(this.lb_out_mode_sel_set_1);
            this.p_out_show_1.Location = new System.Drawing.Point(5, 34);
            this.p_out_show_1.Name = "p_out_show_1";
            this.p_out_show_1.Size = new System.Drawing.Size(282, 30);
            this.p_out_show_1.TabIndex = 12;
            // 
            // txt_angly_out_1
            // 
            this.txt_angly_out_1.BackColor = System.Drawing.Color.White;
            this.txt_angly_out_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_angly_out_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_angly_out_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_angly_out_1.Location = new System.Drawing.Point(106, 3);
            this.txt_angly_out_1.Name = "txt_angly_out_1";
            this.txt_angly_out_1.Size = new System.Drawing.Size(146, 23);
            this.txt_angly_out_1.TabIndex = 8;
            this.txt_angly_out_1.Tag = "1";
            this.txt_angly_out_1.Text = "正弦波,100ms,59.645mA";
            this.txt_angly_out_1.Click += new System.EventHandler(this.txt_passage_all_temperature_Click);
            this.txt_angly_out_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_angly_out_all_KeyDown);
            this.txt_angly_out_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_angly_out_all_KeyPress);
            // 
            // lb_out_chl2_lang
            // 
            this.lb_out_chl2_lang.AutoSize = true;
            this.lb_out_chl2_lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_chl2_lang.Location = new System.Drawing.Point(0, 6);
            this.lb_out_chl2_lang.Name = "lb_out_chl2_lang";
            this.lb_out_chl2_lang.Size = new System.Drawing.Size(43, 17);
            this.lb_out_chl2_lang.TabIndex = 11;
            this.lb_out_chl2_lang.Text = "通道 2";
            // 
            // cmb_out_mode_sel_2
            // 
            this.cmb_out_mode_sel_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_out_mode_sel_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_out_mode_sel_2.FormattingEnabled = true;
            this.cmb_out_mode_sel_2.Items.AddRange(new object[] {
            "电压",
            "波形"});
            this.cmb_out_mode_sel_2.Location = new System.Drawing.Point(50, 2);
            this.cmb_out_mode_sel_2.Name = "cmb_out_mode_sel_2";
            this.cmb_out_mode_sel_2.Size = new System.Drawing.Size(54, 25);
            this.cmb_out_mode_sel_2.TabIndex = 5;
            this.cmb_out_mode_sel_2.Tag = "1";
            this.cmb_out_mode_sel_2.Text = "电压";
            this.cmb_out_mode_sel_2.SelectedIndexChanged += new System.EventHandler(this.cmb_out_mode_sel_1_SelectedIndexChanged_1);
            this.cmb_out_mode_sel_2.SelectionChangeCommitted += new System.EventHandler(this.cmb_out_mode_sel_all_SelectionChangeCommitted);
            this.cmb_out_mode_sel_2.Click += new System.EventHandler(this.cmb_out_mode_sel_all_Click);
            this.cmb_out_mode_sel_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_out_mode_sel_1_KeyPress);
            // 
            // lb_out_mode_sel_set_1
            // 
            this.lb_out_mode_sel_set_1.AutoSize = true;
            this.lb_out_mode_sel_set_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_out_mode_sel_set_1.Location = new System.Drawing.Point(250, 6);
            this.lb_out_mode_sel_set_1.Name = "lb_out_mode_sel_set_1";
            this.lb_out_mode_sel_set_1.Size = new System.Drawing.Size(32, 17);
            this.lb_out_mode_sel_set_1.TabIndex = 13;
            this.lb_out_mode_sel_set_1.Tag = "1";
            this.lb_out_mode_sel_set_1.Text = "设置";
            this.lb_out_mode_sel_set_1.Click += new System.EventHandler(this.lb_set_passage_all_temperature_Click);
            this.lb_out_mode_sel_set_1.MouseEnter += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseEnter);
            this.lb_out_mode_sel_set_1.MouseLeave += new System.EventHandler(this.lb_out_mode_sel_set_0_MouseLeave);
            // 
            // p_angly_out_3
            // 
            this.p_angly_out_3.Controls.Add(this.p_out_show_15);
            this.p_angly_out_3.Controls.Add(this.p_out_show_14);
            this.p_angly_out_3.Controls.Add(this.p_out_show_13);
            this.p_angly_out_3.Controls.Add(this.p_out_show_12);
            this.p_angly_out_3.Location = new System.Drawing.Point(882, 3);
            this.p_angly_out_3.Name = "p_angly_out_3";
            this.p_angly_out_3.Size = new System.Drawing.Size(291, 130);
            this.p_angly_out_3.TabIndex = 127;
            // 
            // p_out_show_15
            // 
            this.p_out_show_15.Controls.Add(this.txt_angly_out_15);
            this.p_out_show_15.Controls.Add(this.lb_out_chl16_lang);
            this.p_out_show_15.Controls.Add(this.cmb_out_mode_sel_16);
            this.p_out_show_15.Controls.Add(this.lb_out_mode_sel_set_15);
            this.p_out_show_15.Location = new System.Drawing.Point(5, 96);
            this.p_out_show_15.Name = "p_out_show_15";
            this.p_out_show_15.Size = new System.Drawing.Size(283, 30);
            this.p_out_show_15.TabIndex = 12;
        }
    }
}
