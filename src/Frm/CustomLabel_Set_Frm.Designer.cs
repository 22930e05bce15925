namespace DAM_pro.Frm
{
    partial class CustomLabel_Set_Frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomLabel_Set_Frm));
            this.label1 = new System.Windows.Forms.Label();
            this.p_set_chl0 = new System.Windows.Forms.Panel();
            this.txt_chl_name_0 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_chl_unit_0 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_0 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_0 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.p_set_chl2 = new System.Windows.Forms.Panel();
            this.txt_chl_name_2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_chl_unit_2 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_2 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_2 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.p_set_chl4 = new System.Windows.Forms.Panel();
            this.txt_chl_name_4 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_chl_unit_4 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_4 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_4 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.p_set_chl6 = new System.Windows.Forms.Panel();
            this.txt_chl_name_6 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_chl_unit_6 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_6 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_6 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.p_set_chl8 = new System.Windows.Forms.Panel();
            this.txt_chl_name_8 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_chl_unit_8 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_8 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_8 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.p_set_chl10 = new System.Windows.Forms.Panel();
            this.txt_chl_name_10 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_chl_unit_10 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_10 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_10 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.p_set_chl12 = new System.Windows.Forms.Panel();
            this.txt_chl_name_12 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_chl_unit_12 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_12 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_12 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.p_set_chl14 = new System.Windows.Forms.Panel();
            this.txt_chl_name_14 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txt_chl_unit_14 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_14 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_14 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.p_set_chl1 = new System.Windows.Forms.Panel();
            this.txt_chl_name_1 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_chl_unit_1 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_1 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_1 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.p_set_chl3 = new System.Windows.Forms.Panel();
            this.txt_chl_name_3 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txt_chl_unit_3 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_3 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_3 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.p_set_chl5 = new System.Windows.Forms.Panel();
            this.txt_chl_name_5 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txt_chl_unit_5 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_5 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_5 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.p_set_chl7 = new System.Windows.Forms.Panel();
            this.txt_chl_name_7 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txt_chl_unit_7 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_7 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_7 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.p_set_chl9 = new System.Windows.Forms.Panel();
            this.txt_chl_name_9 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txt_chl_unit_9 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_9 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_9 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.p_set_chl11 = new System.Windows.Forms.Panel();
            this.txt_chl_name_11 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.txt_chl_unit_11 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_11 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_11 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.p_set_chl13 = new System.Windows.Forms.Panel();
            this.txt_chl_name_13 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.txt_chl_unit_13 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_13 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_13 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.p_set_chl15 = new System.Windows.Forms.Panel();
            this.txt_chl_name_15 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.txt_chl_unit_15 = new System.Windows.Forms.TextBox();
            this.txt_chl_b_15 = new System.Windows.Forms.TextBox();
            this.txt_chl_k_15 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.cb_use_chl0_set = new System.Windows.Forms.CheckBox();
            this.btn_confirm = new System.Windows.Forms.Button();
            this.btn_default = new System.Windows.Forms.Button();
            this.lb_quantity_set_about = new System.Windows.Forms.Label();
            this.p_about_timit = new System.Windows.Forms.Panel();
            this.label65 = new System.Windows.Forms.Label();
            this.lb_status = new System.Windows.Forms.Label();
            this.txt_focus = new System.Windows.Forms.TextBox();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.p_btn_set = new System.Windows.Forms.Panel();
            this.p_single_set = new System.Windows.Forms.Panel();
            this.lb_single_set_chl = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.txt_single_chl_b = new System.Windows.Forms.TextBox();
            this.btn_single_close = new System.Windows.Forms.Button();
            this.btn_single_default = new System.Windows.Forms.Button();
            this.txt_single_chl_k = new System.Windows.Forms.TextBox();
            this.btn_single_confirm = new System.Windows.Forms.Button();
            this.txt_single_chl_name = new System.Windows.Forms.TextBox();
            this.cb_use_all = new System.Windows.Forms.CheckBox();
            this.lb_q_notes = new System.Windows.Forms.Label();
            this.lb_q_name = new System.Windows.Forms.Label();
            this.lb_q_unit = new System.Windows.Forms.Label();
            this.txt_single_chl_unit = new System.Windows.Forms.TextBox();
            this.p_set_chl0.SuspendLayout();
            this.p_set_chl2.SuspendLayout();
            this.p_set_chl4.SuspendLayout();
            this.p_set_chl6.SuspendLayout();
            this.p_set_chl8.SuspendLayout();
            this.p_set_chl10.SuspendLayout();
            this.p_set_chl12.SuspendLayout();
            this.p_set_chl14.SuspendLayout();
            this.p_set_chl1.SuspendLayout();
            this.p_set_chl3.SuspendLayout();
            this.p_set_chl5.SuspendLayout();
            this.p_set_chl7.SuspendLayout();
            this.p_set_chl9.SuspendLayout();
            this.p_set_chl11.SuspendLayout();
            this.p_set_chl13.SuspendLayout();
            this.p_set_chl15.SuspendLayout();
            this.p_about_timit.SuspendLayout();
            this.p_btn_set.SuspendLayout();
            this.p_single_set.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(62, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "工程量：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // p_set_chl0
            // 
            this.p_set_chl0.Controls.Add(this.txt_chl_name_0);
            this.p_set_chl0.Controls.Add(this.label1);
            this.p_set_chl0.Controls.Add(this.label4);
            this.p_set_chl0.Controls.Add(this.label3);
            this.p_set_chl0.Controls.Add(this.label2);
            this.p_set_chl0.Controls.Add(this.txt_chl_unit_0);
            this.p_set_chl0.Controls.Add(this.txt_chl_b_0);
            this.p_set_chl0.Controls.Add(this.txt_chl_k_0);
            this.p_set_chl0.Controls.Add(this.label66);
            this.p_set_chl0.Location = new System.Drawing.Point(2, 3);
            this.p_set_chl0.Name = "p_set_chl0";
            this.p_set_chl0.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl0.TabIndex = 1;
            // 
            // txt_chl_name_0
            // 
            this.txt_chl_name_0.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_0.MaxLength = 4;
            this.txt_chl_name_0.Name = "txt_chl_name_0";
            this.txt_chl_name_0.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_0.TabIndex = 1;
            this.txt_chl_name_0.Text = "电压";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(345, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "单位:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(272, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "b:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(203, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "k:";
            // 
            // txt_chl_unit_0
            // 
            this.txt_chl_unit_0.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_0.MaxLength = 4;
            this.txt_chl_unit_0.Name = "txt_chl_unit_0";
            this.txt_chl_unit_0.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_0.TabIndex = 1;
            this.txt_chl_unit_0.Text = "V";
            // 
            // txt_chl_b_0
            // 
            this.txt_chl_b_0.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_0.Name = "txt_chl_b_0";
            this.txt_chl_b_0.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_0.TabIndex = 1;
            this.txt_chl_b_0.Text = "0";
            // 
            // txt_chl_k_0
            // 
            this.txt_chl_k_0.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_0.Name = "txt_chl_k_0";
            this.txt_chl_k_0.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_0.TabIndex = 1;
            this.txt_chl_k_0.Text = "1";
            // 
            // label66
            // 
            this.label66.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label66.Location = new System.Drawing.Point(20, 11);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(46, 17);
            this.label66.TabIndex = 0;
            this.label66.Text = "通道1";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl2
            // 
            this.p_set_chl2.Controls.Add(this.txt_chl_name_2);
            this.p_set_chl2.Controls.Add(this.label8);
            this.p_set_chl2.Controls.Add(this.label5);
            this.p_set_chl2.Controls.Add(this.label6);
            this.p_set_chl2.Controls.Add(this.label7);
            this.p_set_chl2.Controls.Add(this.txt_chl_unit_2);
            this.p_set_chl2.Controls.Add(this.txt_chl_b_2);
            this.p_set_chl2.Controls.Add(this.txt_chl_k_2);
            this.p_set_chl2.Controls.Add(this.label75);
            this.p_set_chl2.Location = new System.Drawing.Point(2, 47);
            this.p_set_chl2.Name = "p_set_chl2";
            this.p_set_chl2.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl2.TabIndex = 1;
            // 
            // txt_chl_name_2
            // 
            this.txt_chl_name_2.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_2.MaxLength = 4;
            this.txt_chl_name_2.Name = "txt_chl_name_2";
            this.txt_chl_name_2.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_2.TabIndex = 1;
            this.txt_chl_name_2.Text = "电压";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(62, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "工程量：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(345, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "单位:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(272, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "b:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(203, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "k:";
            // 
            // txt_chl_unit_2
            // 
            this.txt_chl_unit_2.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_2.MaxLength = 4;
            this.txt_chl_unit_2.Name = "txt_chl_unit_2";
            this.txt_chl_unit_2.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_2.TabIndex = 1;
            this.txt_chl_unit_2.Text = "V";
            // 
            // txt_chl_b_2
            // 
            this.txt_chl_b_2.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_2.Name = "txt_chl_b_2";
            this.txt_chl_b_2.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_2.TabIndex = 1;
            this.txt_chl_b_2.Text = "0";
            // 
            // txt_chl_k_2
            // 
            this.txt_chl_k_2.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_2.Name = "txt_chl_k_2";
            this.txt_chl_k_2.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_2.TabIndex = 1;
            this.txt_chl_k_2.Text = "1";
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label75.Location = new System.Drawing.Point(20, 11);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(46, 17);
            this.label75.TabIndex = 0;
            this.label75.Text = "通道3";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl4
            // 
            this.p_set_chl4.Controls.Add(this.txt_chl_name_4);
            this.p_set_chl4.Controls.Add(this.label12);
            this.p_set_chl4.Controls.Add(this.label9);
            this.p_set_chl4.Controls.Add(this.label10);
            this.p_set_chl4.Controls.Add(this.label11);
            this.p_set_chl4.Controls.Add(this.txt_chl_unit_4);
            this.p_set_chl4.Controls.Add(this.txt_chl_b_4);
            this.p_set_chl4.Controls.Add(this.txt_chl_k_4);
            this.p_set_chl4.Controls.Add(this.label76);
            this.p_set_chl4.Location = new System.Drawing.Point(2, 91);
            this.p_set_chl4.Name = "p_set_chl4";
            this.p_set_chl4.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl4.TabIndex = 1;
            // 
            // txt_chl_name_4
            // 
            this.txt_chl_name_4.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_4.MaxLength = 4;
            this.txt_chl_name_4.Name = "txt_chl_name_4";
            this.txt_chl_name_4.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_4.TabIndex = 1;
            this.txt_chl_name_4.Text = "电压";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(62, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "工程量：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(345, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 17);
            this.label9.TabIndex = 2;
            this.label9.Text = "单位:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(272, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "b:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(203, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 17);
            this.label11.TabIndex = 2;
            this.label11.Text = "k:";
            // 
            // txt_chl_unit_4
            // 
            this.txt_chl_unit_4.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_4.MaxLength = 4;
            this.txt_chl_unit_4.Name = "txt_chl_unit_4";
            this.txt_chl_unit_4.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_4.TabIndex = 1;
            this.txt_chl_unit_4.Text = "V";
            // 
            // txt_chl_b_4
            // 
            this.txt_chl_b_4.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_4.Name = "txt_chl_b_4";
            this.txt_chl_b_4.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_4.TabIndex = 1;
            this.txt_chl_b_4.Text = "0";
            // 
            // txt_chl_k_4
            // 
            this.txt_chl_k_4.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_4.Name = "txt_chl_k_4";
            this.txt_chl_k_4.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_4.TabIndex = 1;
            this.txt_chl_k_4.Text = "1";
            // 
            // label76
            // 
            this.label76.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label76.Location = new System.Drawing.Point(20, 11);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(46, 17);
            this.label76.TabIndex = 0;
            this.label76.Text = "通道5";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl6
            // 
            this.p_set_chl6.Controls.Add(this.txt_chl_name_6);
            this.p_set_chl6.Controls.Add(this.label16);
            this.p_set_chl6.Controls.Add(this.label13);
            this.p_set_chl6.Controls.Add(this.label14);
            this.p_set_chl6.Controls.Add(this.label15);
            this.p_set_chl6.Controls.Add(this.txt_chl_unit_6);
            this.p_set_chl6.Controls.Add(this.txt_chl_b_6);
            this.p_set_chl6.Controls.Add(this.txt_chl_k_6);
            this.p_set_chl6.Controls.Add(this.label77);
            this.p_set_chl6.Location = new System.Drawing.Point(2, 135);
            this.p_set_chl6.Name = "p_set_chl6";
            this.p_set_chl6.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl6.TabIndex = 1;
            // 
            // txt_chl_name_6
            // 
            this.txt_chl_name_6.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_6.MaxLength = 4;
            this.txt_chl_name_6.Name = "txt_chl_name_6";
            this.txt_chl_name_6.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_6.TabIndex = 1;
            this.txt_chl_name_6.Text = "电压";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(62, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 0;
            this.label16.Text = "工程量：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(345, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "单位:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(272, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 17);
            this.label14.TabIndex = 2;
            this.label14.Text = "b:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(203, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 17);
            this.label15.TabIndex = 2;
            this.label15.Text = "k:";
            // 
            // txt_chl_unit_6
            // 
            this.txt_chl_unit_6.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_6.MaxLength = 4;
            this.txt_chl_unit_6.Name = "txt_chl_unit_6";
            this.txt_chl_unit_6.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_6.TabIndex = 1;
            this.txt_chl_unit_6.Text = "V";
            // 
            // txt_chl_b_6
            // 
            this.txt_chl_b_6.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_6.Name = "txt_chl_b_6";
            this.txt_chl_b_6.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_6.TabIndex = 1;
            this.txt_chl_b_6.Text = "0";
            // 
            // txt_chl_k_6
            // 
            this.txt_chl_k_6.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_6.Name = "txt_chl_k_6";
            this.txt_chl_k_6.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_6.TabIndex = 1;
            this.txt_chl_k_6.Text = "1";
            // 
            // label77
            // 
            this.label77.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label77.Location = new System.Drawing.Point(20, 11);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(46, 17);
            this.label77.TabIndex = 0;
            this.label77.Text = "通道7";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl8
            // 
            this.p_set_chl8.Controls.Add(this.txt_chl_name_8);
            this.p_set_chl8.Controls.Add(this.label20);
            this.p_set_chl8.Controls.Add(this.label17);
            this.p_set_chl8.Controls.Add(this.label18);
            this.p_set_chl8.Controls.Add(this.label19);
            this.p_set_chl8.Controls.Add(this.txt_chl_unit_8);
            this.p_set_chl8.Controls.Add(this.txt_chl_b_8);
            this.p_set_chl8.Controls.Add(this.txt_chl_k_8);
            this.p_set_chl8.Controls.Add(this.label78);
            this.p_set_chl8.Location = new System.Drawing.Point(2, 179);
            this.p_set_chl8.Name = "p_set_chl8";
            this.p_set_chl8.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl8.TabIndex = 1;
            // 
            // txt_chl_name_8
            // 
            this.txt_chl_name_8.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_8.MaxLength = 4;
            this.txt_chl_name_8.Name = "txt_chl_name_8";
            this.txt_chl_name_8.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_8.TabIndex = 1;
            this.txt_chl_name_8.Text = "电压";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(62, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 17);
            this.label20.TabIndex = 0;
            this.label20.Text = "工程量：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(345, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 17);
            this.label17.TabIndex = 2;
            this.label17.Text = "单位:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(272, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(19, 17);
            this.label18.TabIndex = 2;
            this.label18.Text = "b:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(203, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 17);
            this.label19.TabIndex = 2;
            this.label19.Text = "k:";
            // 
            // txt_chl_unit_8
            // 
            this.txt_chl_unit_8.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_8.MaxLength = 4;
            this.txt_chl_unit_8.Name = "txt_chl_unit_8";
            this.txt_chl_unit_8.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_8.TabIndex = 1;
            this.txt_chl_unit_8.Text = "V";
            // 
            // txt_chl_b_8
            // 
            this.txt_chl_b_8.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_8.Name = "txt_chl_b_8";
            this.txt_chl_b_8.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_8.TabIndex = 1;
            this.txt_chl_b_8.Text = "0";
            // 
            // txt_chl_k_8
            // 
            this.txt_chl_k_8.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_8.Name = "txt_chl_k_8";
            this.txt_chl_k_8.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_8.TabIndex = 1;
            this.txt_chl_k_8.Text = "1";
            // 
            // label78
            // 
            this.label78.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label78.Location = new System.Drawing.Point(20, 11);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(46, 17);
            this.label78.TabIndex = 0;
            this.label78.Text = "通道9";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl10
            // 
            this.p_set_chl10.Controls.Add(this.txt_chl_name_10);
            this.p_set_chl10.Controls.Add(this.label24);
            this.p_set_chl10.Controls.Add(this.label21);
            this.p_set_chl10.Controls.Add(this.label22);
            this.p_set_chl10.Controls.Add(this.label23);
            this.p_set_chl10.Controls.Add(this.txt_chl_unit_10);
            this.p_set_chl10.Controls.Add(this.txt_chl_b_10);
            this.p_set_chl10.Controls.Add(this.txt_chl_k_10);
            this.p_set_chl10.Controls.Add(this.label79);
            this.p_set_chl10.Location = new System.Drawing.Point(2, 223);
            this.p_set_chl10.Name = "p_set_chl10";
            this.p_set_chl10.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl10.TabIndex = 1;
            // 
            // txt_chl_name_10
            // 
            this.txt_chl_name_10.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_10.MaxLength = 4;
            this.txt_chl_name_10.Name = "txt_chl_name_10";
            this.txt_chl_name_10.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_10.TabIndex = 1;
            this.txt_chl_name_10.Text = "电压";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(62, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 17);
            this.label24.TabIndex = 0;
            this.label24.Text = "工程量：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(345, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 17);
            this.label21.TabIndex = 2;
            this.label21.Text = "单位:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(272, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(19, 17);
            this.label22.TabIndex = 2;
            this.label22.Text = "b:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(203, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(18, 17);
            this.label23.TabIndex = 2;
            this.label23.Text = "k:";
            // 
            // txt_chl_unit_10
            // 
            this.txt_chl_unit_10.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_10.MaxLength = 4;
            this.txt_chl_unit_10.Name = "txt_chl_unit_10";
            this.txt_chl_unit_10.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_10.TabIndex = 1;
            this.txt_chl_unit_10.Text = "V";
            // 
            // txt_chl_b_10
            // 
            this.txt_chl_b_10.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_10.Name = "txt_chl_b_10";
            this.txt_chl_b_10.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_10.TabIndex = 1;
            this.txt_chl_b_10.Text = "0";
            // 
            // txt_chl_k_10
            // 
            this.txt_chl_k_10.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_10.Name = "txt_chl_k_10";
            this.txt_chl_k_10.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_10.TabIndex = 1;
            this.txt_chl_k_10.Text = "1";
            // 
            // label79
            // 
            this.label79.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label79.Location = new System.Drawing.Point(20, 11);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(46, 17);
            this.label79.TabIndex = 0;
            this.label79.Text = "通道11";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl12
            // 
            this.p_set_chl12.Controls.Add(this.txt_chl_name_12);
            this.p_set_chl12.Controls.Add(this.label28);
            this.p_set_chl12.Controls.Add(this.label25);
            this.p_set_chl12.Controls.Add(this.label26);
            this.p_set_chl12.Controls.Add(this.label27);
            this.p_set_chl12.Controls.Add(this.txt_chl_unit_12);
            this.p_set_chl12.Controls.Add(this.txt_chl_b_12);
            this.p_set_chl12.Controls.Add(this.txt_chl_k_12);
            this.p_set_chl12.Controls.Add(this.label80);
            this.p_set_chl12.Location = new System.Drawing.Point(2, 267);
            this.p_set_chl12.Name = "p_set_chl12";
            this.p_set_chl12.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl12.TabIndex = 1;
            // 
            // txt_chl_name_12
            // 
            this.txt_chl_name_12.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_12.MaxLength = 4;
            this.txt_chl_name_12.Name = "txt_chl_name_12";
            this.txt_chl_name_12.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_12.TabIndex = 1;
            this.txt_chl_name_12.Text = "电压";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(62, 11);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 17);
            this.label28.TabIndex = 0;
            this.label28.Text = "工程量：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(345, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 17);
            this.label25.TabIndex = 2;
            this.label25.Text = "单位:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(272, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(19, 17);
            this.label26.TabIndex = 2;
            this.label26.Text = "b:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(203, 11);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(18, 17);
            this.label27.TabIndex = 2;
            this.label27.Text = "k:";
            // 
            // txt_chl_unit_12
            // 
            this.txt_chl_unit_12.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_12.MaxLength = 4;
            this.txt_chl_unit_12.Name = "txt_chl_unit_12";
            this.txt_chl_unit_12.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_12.TabIndex = 1;
            this.txt_chl_unit_12.Text = "V";
            // 
            // txt_chl_b_12
            // 
            this.txt_chl_b_12.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_12.Name = "txt_chl_b_12";
            this.txt_chl_b_12.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_12.TabIndex = 1;
            this.txt_chl_b_12.Text = "0";
            // 
            // txt_chl_k_12
            // 
            this.txt_chl_k_12.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_12.Name = "txt_chl_k_12";
            this.txt_chl_k_12.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_12.TabIndex = 1;
            this.txt_chl_k_12.Text = "1";
            // 
            // label80
            // 
            this.label80.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label80.Location = new System.Drawing.Point(20, 11);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(46, 17);
            this.label80.TabIndex = 0;
            this.label80.Text = "通道13";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl14
            // 
            this.p_set_chl14.Controls.Add(this.txt_chl_name_14);
            this.p_set_chl14.Controls.Add(this.label32);
            this.p_set_chl14.Controls.Add(this.label29);
            this.p_set_chl14.Controls.Add(this.label30);
            this.p_set_chl14.Controls.Add(this.label31);
            this.p_set_chl14.Controls.Add(this.txt_chl_unit_14);
            this.p_set_chl14.Controls.Add(this.txt_chl_b_14);
            this.p_set_chl14.Controls.Add(this.txt_chl_k_14);
            this.p_set_chl14.Controls.Add(this.label81);
            this.p_set_chl14.Location = new System.Drawing.Point(2, 311);
            this.p_set_chl14.Name = "p_set_chl14";
            this.p_set_chl14.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl14.TabIndex = 1;
            // 
            // txt_chl_name_14
            // 
            this.txt_chl_name_14.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_14.MaxLength = 4;
            this.txt_chl_name_14.Name = "txt_chl_name_14";
            this.txt_chl_name_14.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_14.TabIndex = 1;
            this.txt_chl_name_14.Text = "电压";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(62, 11);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(56, 17);
            this.label32.TabIndex = 0;
            this.label32.Text = "工程量：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(345, 11);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 17);
            this.label29.TabIndex = 2;
            this.label29.Text = "单位:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(272, 11);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(19, 17);
            this.label30.TabIndex = 2;
            this.label30.Text = "b:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(203, 11);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(18, 17);
            this.label31.TabIndex = 2;
            this.label31.Text = "k:";
            // 
            // txt_chl_unit_14
            // 
            this.txt_chl_unit_14.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_14.MaxLength = 4;
            this.txt_chl_unit_14.Name = "txt_chl_unit_14";
            this.txt_chl_unit_14.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_14.TabIndex = 1;
            this.txt_chl_unit_14.Text = "V";
            // 
            // txt_chl_b_14
            // 
            this.txt_chl_b_14.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_14.Name = "txt_chl_b_14";
            this.txt_chl_b_14.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_14.TabIndex = 1;
            this.txt_chl_b_14.Text = "0";
            // 
            // txt_chl_k_14
            // 
            this.txt_chl_k_14.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_14.Name = "txt_chl_k_14";
            this.txt_chl_k_14.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_14.TabIndex = 1;
            this.txt_chl_k_14.Text = "1";
            // 
            // label81
            // 
            this.label81.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label81.Location = new System.Drawing.Point(20, 11);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(46, 17);
            this.label81.TabIndex = 0;
            this.label81.Text = "通道15";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl1
            // 
            this.p_set_chl1.Controls.Add(this.txt_chl_name_1);
            this.p_set_chl1.Controls.Add(this.label36);
            this.p_set_chl1.Controls.Add(this.label33);
            this.p_set_chl1.Controls.Add(this.label34);
            this.p_set_chl1.Controls.Add(this.label35);
            this.p_set_chl1.Controls.Add(this.txt_chl_unit_1);
            this.p_set_chl1.Controls.Add(this.txt_chl_b_1);
            this.p_set_chl1.Controls.Add(this.txt_chl_k_1);
            this.p_set_chl1.Controls.Add(this.label67);
            this.p_set_chl1.Location = new System.Drawing.Point(444, 3);
            this.p_set_chl1.Name = "p_set_chl1";
            this.p_set_chl1.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl1.TabIndex = 1;
            // 
            // txt_chl_name_1
            // 
            this.txt_chl_name_1.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_1.MaxLength = 4;
            this.txt_chl_name_1.Name = "txt_chl_name_1";
            this.txt_chl_name_1.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_1.TabIndex = 1;
            this.txt_chl_name_1.Text = "电压";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(62, 11);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(56, 17);
            this.label36.TabIndex = 0;
            this.label36.Text = "工程量：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(345, 11);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 17);
            this.label33.TabIndex = 2;
            this.label33.Text = "单位:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(272, 11);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(19, 17);
            this.label34.TabIndex = 2;
            this.label34.Text = "b:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(203, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(18, 17);
            this.label35.TabIndex = 2;
            this.label35.Text = "k:";
            // 
            // txt_chl_unit_1
            // 
            this.txt_chl_unit_1.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_1.MaxLength = 4;
            this.txt_chl_unit_1.Name = "txt_chl_unit_1";
            this.txt_chl_unit_1.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_1.TabIndex = 1;
            this.txt_chl_unit_1.Text = "V";
            // 
            // txt_chl_b_1
            // 
            this.txt_chl_b_1.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_1.Name = "txt_chl_b_1";
            this.txt_chl_b_1.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_1.TabIndex = 1;
            this.txt_chl_b_1.Text = "0";
            // 
            // txt_chl_k_1
            // 
            this.txt_chl_k_1.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_1.Name = "txt_chl_k_1";
            this.txt_chl_k_1.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_1.TabIndex = 1;
            this.txt_chl_k_1.Text = "1";
            // 
            // label67
            // 
            this.label67.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label67.Location = new System.Drawing.Point(20, 11);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(46, 17);
            this.label67.TabIndex = 0;
            this.label67.Text = "通道2";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl3
            // 
            this.p_set_chl3.Controls.Add(this.txt_chl_name_3);
            this.p_set_chl3.Controls.Add(this.label40);
            this.p_set_chl3.Controls.Add(this.label37);
            this.p_set_chl3.Controls.Add(this.label38);
            this.p_set_chl3.Controls.Add(this.label39);
            this.p_set_chl3.Controls.Add(this.txt_chl_unit_3);
            this.p_set_chl3.Controls.Add(this.txt_chl_b_3);
            this.p_set_chl3.Controls.Add(this.txt_chl_k_3);
            this.p_set_chl3.Controls.Add(this.label68);
            this.p_set_chl3.Location = new System.Drawing.Point(444, 47);
            this.p_set_chl3.Name = "p_set_chl3";
            this.p_set_chl3.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl3.TabIndex = 1;
            // 
            // txt_chl_name_3
            // 
            this.txt_chl_name_3.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_3.MaxLength = 4;
            this.txt_chl_name_3.Name = "txt_chl_name_3";
            this.txt_chl_name_3.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_3.TabIndex = 1;
            this.txt_chl_name_3.Text = "电压";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(62, 11);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 17);
            this.label40.TabIndex = 0;
            this.label40.Text = "工程量：";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(345, 11);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(35, 17);
            this.label37.TabIndex = 2;
            this.label37.Text = "单位:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(272, 11);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(19, 17);
            this.label38.TabIndex = 2;
            this.label38.Text = "b:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(203, 11);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(18, 17);
            this.label39.TabIndex = 2;
            this.label39.Text = "k:";
            // 
            // txt_chl_unit_3
            // 
            this.txt_chl_unit_3.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_3.MaxLength = 4;
            this.txt_chl_unit_3.Name = "txt_chl_unit_3";
            this.txt_chl_unit_3.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_3.TabIndex = 1;
            this.txt_chl_unit_3.Text = "V";
            // 
            // txt_chl_b_3
            // 
            this.txt_chl_b_3.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_3.Name = "txt_chl_b_3";
            this.txt_chl_b_3.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_3.TabIndex = 1;
            this.txt_chl_b_3.Text = "0";
            // 
            // txt_chl_k_3
            // 
            this.txt_chl_k_3.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_3.Name = "txt_chl_k_3";
            this.txt_chl_k_3.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_3.TabIndex = 1;
            this.txt_chl_k_3.Text = "1";
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label68.Location = new System.Drawing.Point(20, 11);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(46, 17);
            this.label68.TabIndex = 0;
            this.label68.Text = "通道4";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl5
            // 
            this.p_set_chl5.Controls.Add(this.txt_chl_name_5);
            this.p_set_chl5.Controls.Add(this.label44);
            this.p_set_chl5.Controls.Add(this.label41);
            this.p_set_chl5.Controls.Add(this.label42);
            this.p_set_chl5.Controls.Add(this.label43);
            this.p_set_chl5.Controls.Add(this.txt_chl_unit_5);
            this.p_set_chl5.Controls.Add(this.txt_chl_b_5);
            this.p_set_chl5.Controls.Add(this.txt_chl_k_5);
            this.p_set_chl5.Controls.Add(this.label69);
            this.p_set_chl5.Location = new System.Drawing.Point(444, 91);
            this.p_set_chl5.Name = "p_set_chl5";
            this.p_set_chl5.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl5.TabIndex = 1;
            // 
            // txt_chl_name_5
            // 
            this.txt_chl_name_5.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_5.MaxLength = 4;
            this.txt_chl_name_5.Name = "txt_chl_name_5";
            this.txt_chl_name_5.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_5.TabIndex = 1;
            this.txt_chl_name_5.Text = "电压";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(62, 11);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(56, 17);
            this.label44.TabIndex = 0;
            this.label44.Text = "工程量：";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(345, 11);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(35, 17);
            this.label41.TabIndex = 2;
            this.label41.Text = "单位:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(272, 11);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(19, 17);
            this.label42.TabIndex = 2;
            this.label42.Text = "b:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(203, 11);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(18, 17);
            this.label43.TabIndex = 2;
            this.label43.Text = "k:";
            // 
            // txt_chl_unit_5
            // 
            this.txt_chl_unit_5.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_5.MaxLength = 4;
            this.txt_chl_unit_5.Name = "txt_chl_unit_5";
            this.txt_chl_unit_5.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_5.TabIndex = 1;
            this.txt_chl_unit_5.Text = "V";
            // 
            // txt_chl_b_5
            // 
            this.txt_chl_b_5.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_5.Name = "txt_chl_b_5";
            this.txt_chl_b_5.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_5.TabIndex = 1;
            this.txt_chl_b_5.Text = "0";
            // 
            // txt_chl_k_5
            // 
            this.txt_chl_k_5.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_5.Name = "txt_chl_k_5";
            this.txt_chl_k_5.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_5.TabIndex = 1;
            this.txt_chl_k_5.Text = "1";
            // 
            // label69
            // 
            this.label69.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label69.Location = new System.Drawing.Point(20, 11);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(46, 17);
            this.label69.TabIndex = 0;
            this.label69.Text = "通道6";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl7
            // 
            this.p_set_chl7.Controls.Add(this.txt_chl_name_7);
            this.p_set_chl7.Controls.Add(this.label48);
            this.p_set_chl7.Controls.Add(this.label45);
            this.p_set_chl7.Controls.Add(this.label46);
            this.p_set_chl7.Controls.Add(this.label47);
            this.p_set_chl7.Controls.Add(this.txt_chl_unit_7);
            this.p_set_chl7.Controls.Add(this.txt_chl_b_7);
            this.p_set_chl7.Controls.Add(this.txt_chl_k_7);
            this.p_set_chl7.Controls.Add(this.label70);
            this.p_set_chl7.Location = new System.Drawing.Point(444, 135);
            this.p_set_chl7.Name = "p_set_chl7";
            this.p_set_chl7.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl7.TabIndex = 1;
            // 
            // txt_chl_name_7
            // 
            this.txt_chl_name_7.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_7.MaxLength = 4;
            this.txt_chl_name_7.Name = "txt_chl_name_7";
            this.txt_chl_name_7.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_7.TabIndex = 1;
            this.txt_chl_name_7.Text = "电压";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(62, 11);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(56, 17);
            this.label48.TabIndex = 0;
            this.label48.Text = "工程量：";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(345, 11);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(35, 17);
            this.label45.TabIndex = 2;
            this.label45.Text = "单位:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(272, 11);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(19, 17);
            this.label46.TabIndex = 2;
            this.label46.Text = "b:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(203, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(18, 17);
            this.label47.TabIndex = 2;
            this.label47.Text = "k:";
            // 
            // txt_chl_unit_7
            // 
            this.txt_chl_unit_7.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_7.MaxLength = 4;
            this.txt_chl_unit_7.Name = "txt_chl_unit_7";
            this.txt_chl_unit_7.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_7.TabIndex = 1;
            this.txt_chl_unit_7.Text = "V";
            // 
            // txt_chl_b_7
            // 
            this.txt_chl_b_7.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_7.Name = "txt_chl_b_7";
            this.txt_chl_b_7.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_7.TabIndex = 1;
            this.txt_chl_b_7.Text = "0";
            // 
            // txt_chl_k_7
            // 
            this.txt_chl_k_7.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_7.Name = "txt_chl_k_7";
            this.txt_chl_k_7.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_7.TabIndex = 1;
            this.txt_chl_k_7.Text = "1";
            // 
            // label70
            // 
            this.label70.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label70.Location = new System.Drawing.Point(20, 11);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(46, 17);
            this.label70.TabIndex = 0;
            this.label70.Text = "通道8";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl9
            // 
            this.p_set_chl9.Controls.Add(this.txt_chl_name_9);
            this.p_set_chl9.Controls.Add(this.label52);
            this.p_set_chl9.Controls.Add(this.label49);
            this.p_set_chl9.Controls.Add(this.label50);
            this.p_set_chl9.Controls.Add(this.label51);
            this.p_set_chl9.Controls.Add(this.txt_chl_unit_9);
            this.p_set_chl9.Controls.Add(this.txt_chl_b_9);
            this.p_set_chl9.Controls.Add(this.txt_chl_k_9);
            this.p_set_chl9.Controls.Add(this.label71);
            this.p_set_chl9.Location = new System.Drawing.Point(444, 179);
            this.p_set_chl9.Name = "p_set_chl9";
            this.p_set_chl9.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl9.TabIndex = 1;
            // 
            // txt_chl_name_9
            // 
            this.txt_chl_name_9.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_9.MaxLength = 4;
            this.txt_chl_name_9.Name = "txt_chl_name_9";
            this.txt_chl_name_9.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_9.TabIndex = 1;
            this.txt_chl_name_9.Text = "电压";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(62, 11);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(56, 17);
            this.label52.TabIndex = 0;
            this.label52.Text = "工程量：";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(345, 11);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(35, 17);
            this.label49.TabIndex = 2;
            this.label49.Text = "单位:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(272, 11);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(19, 17);
            this.label50.TabIndex = 2;
            this.label50.Text = "b:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(203, 11);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(18, 17);
            this.label51.TabIndex = 2;
            this.label51.Text = "k:";
            // 
            // txt_chl_unit_9
            // 
            this.txt_chl_unit_9.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_9.MaxLength = 4;
            this.txt_chl_unit_9.Name = "txt_chl_unit_9";
            this.txt_chl_unit_9.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_9.TabIndex = 1;
            this.txt_chl_unit_9.Text = "V";
            // 
            // txt_chl_b_9
            // 
            this.txt_chl_b_9.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_9.Name = "txt_chl_b_9";
            this.txt_chl_b_9.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_9.TabIndex = 1;
            this.txt_chl_b_9.Text = "0";
            // 
            // txt_chl_k_9
            // 
            this.txt_chl_k_9.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_9.Name = "txt_chl_k_9";
            this.txt_chl_k_9.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_9.TabIndex = 1;
            this.txt_chl_k_9.Text = "1";
            // 
            // label71
            // 
            this.label71.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label71.Location = new System.Drawing.Point(20, 11);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(46, 17);
            this.label71.TabIndex = 0;
            this.label71.Text = "通道10";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl11
            // 
            this.p_set_chl11.Controls.Add(this.txt_chl_name_11);
            this.p_set_chl11.Controls.Add(this.label56);
            this.p_set_chl11.Controls.Add(this.label53);
            this.p_set_chl11.Controls.Add(this.label54);
            this.p_set_chl11.Controls.Add(this.label55);
            this.p_set_chl11.Controls.Add(this.txt_chl_unit_11);
            this.p_set_chl11.Controls.Add(this.txt_chl_b_11);
            this.p_set_chl11.Controls.Add(this.txt_chl_k_11);
            this.p_set_chl11.Controls.Add(this.label72);
            this.p_set_chl11.Location = new System.Drawing.Point(444, 223);
            this.p_set_chl11.Name = "p_set_chl11";
            this.p_set_chl11.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl11.TabIndex = 1;
            // 
            // txt_chl_name_11
            // 
            this.txt_chl_name_11.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_11.MaxLength = 4;
            this.txt_chl_name_11.Name = "txt_chl_name_11";
            this.txt_chl_name_11.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_11.TabIndex = 1;
            this.txt_chl_name_11.Text = "电压";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(62, 11);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(56, 17);
            this.label56.TabIndex = 0;
            this.label56.Text = "工程量：";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(345, 11);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(35, 17);
            this.label53.TabIndex = 2;
            this.label53.Text = "单位:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(272, 11);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(19, 17);
            this.label54.TabIndex = 2;
            this.label54.Text = "b:";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(203, 11);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(18, 17);
            this.label55.TabIndex = 2;
            this.label55.Text = "k:";
            // 
            // txt_chl_unit_11
            // 
            this.txt_chl_unit_11.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_11.MaxLength = 4;
            this.txt_chl_unit_11.Name = "txt_chl_unit_11";
            this.txt_chl_unit_11.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_11.TabIndex = 1;
            this.txt_chl_unit_11.Text = "V";
            // 
            // txt_chl_b_11
            // 
            this.txt_chl_b_11.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_11.Name = "txt_chl_b_11";
            this.txt_chl_b_11.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_11.TabIndex = 1;
            this.txt_chl_b_11.Text = "0";
            // 
            // txt_chl_k_11
            // 
            this.txt_chl_k_11.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_11.Name = "txt_chl_k_11";
            this.txt_chl_k_11.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_11.TabIndex = 1;
            this.txt_chl_k_11.Text = "1";
            // 
            // label72
            // 
            this.label72.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.Location = new System.Drawing.Point(20, 11);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(46, 17);
            this.label72.TabIndex = 0;
            this.label72.Text = "通道12";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl13
            // 
            this.p_set_chl13.Controls.Add(this.txt_chl_name_13);
            this.p_set_chl13.Controls.Add(this.label60);
            this.p_set_chl13.Controls.Add(this.label57);
            this.p_set_chl13.Controls.Add(this.label58);
            this.p_set_chl13.Controls.Add(this.label59);
            this.p_set_chl13.Controls.Add(this.txt_chl_unit_13);
            this.p_set_chl13.Controls.Add(this.txt_chl_b_13);
            this.p_set_chl13.Controls.Add(this.txt_chl_k_13);
            this.p_set_chl13.Controls.Add(this.label73);
            this.p_set_chl13.Location = new System.Drawing.Point(444, 267);
            this.p_set_chl13.Name = "p_set_chl13";
            this.p_set_chl13.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl13.TabIndex = 1;
            // 
            // txt_chl_name_13
            // 
            this.txt_chl_name_13.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_13.MaxLength = 4;
            this.txt_chl_name_13.Name = "txt_chl_name_13";
            this.txt_chl_name_13.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_13.TabIndex = 1;
            this.txt_chl_name_13.Text = "电压";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(62, 11);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(56, 17);
            this.label60.TabIndex = 0;
            this.label60.Text = "工程量：";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(345, 11);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(35, 17);
            this.label57.TabIndex = 2;
            this.label57.Text = "单位:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(272, 11);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(19, 17);
            this.label58.TabIndex = 2;
            this.label58.Text = "b:";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(203, 11);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(18, 17);
            this.label59.TabIndex = 2;
            this.label59.Text = "k:";
            // 
            // txt_chl_unit_13
            // 
            this.txt_chl_unit_13.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_13.MaxLength = 4;
            this.txt_chl_unit_13.Name = "txt_chl_unit_13";
            this.txt_chl_unit_13.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_13.TabIndex = 1;
            this.txt_chl_unit_13.Text = "V";
            // 
            // txt_chl_b_13
            // 
            this.txt_chl_b_13.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_13.Name = "txt_chl_b_13";
            this.txt_chl_b_13.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_13.TabIndex = 1;
            this.txt_chl_b_13.Text = "0";
            // 
            // txt_chl_k_13
            // 
            this.txt_chl_k_13.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_13.Name = "txt_chl_k_13";
            this.txt_chl_k_13.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_13.TabIndex = 1;
            this.txt_chl_k_13.Text = "1";
            // 
            // label73
            // 
            this.label73.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label73.Location = new System.Drawing.Point(20, 11);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(46, 17);
            this.label73.TabIndex = 0;
            this.label73.Text = "通道14";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_set_chl15
            // 
            this.p_set_chl15.Controls.Add(this.txt_chl_name_15);
            this.p_set_chl15.Controls.Add(this.label64);
            this.p_set_chl15.Controls.Add(this.label61);
            this.p_set_chl15.Controls.Add(this.label62);
            this.p_set_chl15.Controls.Add(this.label63);
            this.p_set_chl15.Controls.Add(this.txt_chl_unit_15);
            this.p_set_chl15.Controls.Add(this.txt_chl_b_15);
            this.p_set_chl15.Controls.Add(this.txt_chl_k_15);
            this.p_set_chl15.Controls.Add(this.label74);
            this.p_set_chl15.Location = new System.Drawing.Point(444, 311);
            this.p_set_chl15.Name = "p_set_chl15";
            this.p_set_chl15.Size = new System.Drawing.Size(435, 37);
            this.p_set_chl15.TabIndex = 1;
            // 
            // txt_chl_name_15
            // 
            this.txt_chl_name_15.Location = new System.Drawing.Point(110, 8);
            this.txt_chl_name_15.MaxLength = 4;
            this.txt_chl_name_15.Name = "txt_chl_name_15";
            this.txt_chl_name_15.Size = new System.Drawing.Size(82, 23);
            this.txt_chl_name_15.TabIndex = 1;
            this.txt_chl_name_15.Text = "电压";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(62, 11);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(56, 17);
            this.label64.TabIndex = 0;
            this.label64.Text = "工程量：";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(345, 11);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(35, 17);
            this.label61.TabIndex = 2;
            this.label61.Text = "单位:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(272, 11);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(19, 17);
            this.label62.TabIndex = 2;
            this.label62.Text = "b:";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(203, 11);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(18, 17);
            this.label63.TabIndex = 2;
            this.label63.Text = "k:";
            // 
            // txt_chl_unit_15
            // 
            this.txt_chl_unit_15.Location = new System.Drawing.Point(381, 8);
            this.txt_chl_unit_15.MaxLength = 4;
            this.txt_chl_unit_15.Name = "txt_chl_unit_15";
            this.txt_chl_unit_15.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_unit_15.TabIndex = 1;
            this.txt_chl_unit_15.Text = "V";
            // 
            // txt_chl_b_15
            // 
            this.txt_chl_b_15.Location = new System.Drawing.Point(292, 8);
            this.txt_chl_b_15.Name = "txt_chl_b_15";
            this.txt_chl_b_15.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_b_15.TabIndex = 1;
            this.txt_chl_b_15.Text = "0";
            // 
            // txt_chl_k_15
            // 
            this.txt_chl_k_15.Location = new System.Drawing.Point(222, 8);
            this.txt_chl_k_15.Name = "txt_chl_k_15";
            this.txt_chl_k_15.Size = new System.Drawing.Size(46, 23);
            this.txt_chl_k_15.TabIndex = 1;
            this.txt_chl_k_15.Text = "1";
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.Location = new System.Drawing.Point(20, 11);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(46, 17);
            this.label74.TabIndex = 0;
            this.label74.Text = "通道16";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_use_chl0_set
            // 
            this.cb_use_chl0_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_use_chl0_set.Location = new System.Drawing.Point(113, 12);
            this.cb_use_chl0_set.Name = "cb_use_chl0_set";
            this.cb_use_chl0_set.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_use_chl0_set.Size = new System.Drawing.Size(82, 21);
            this.cb_use_chl0_set.TabIndex = 2;
            this.cb_use_chl0_set.Text = "全部设置";
            this.cb_use_chl0_set.UseVisualStyleBackColor = true;
            this.cb_use_chl0_set.CheckStateChanged += new System.EventHandler(this.cb_use_chl0_set_CheckStateChanged);
            // 
            // btn_confirm
            // 
            this.btn_confirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_confirm.Location = new System.Drawing.Point(187, 8);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new System.Drawing.Size(75, 26);
            this.btn_confirm.TabIndex = 3;
            this.btn_confirm.Text = "确定";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // btn_default
            // 
            this.btn_default.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_default.Location = new System.Drawing.Point(268, 8);
            this.btn_default.Name = "btn_default";
            this.btn_default.Size = new System.Drawing.Size(75, 26);
            this.btn_default.TabIndex = 3;
            this.btn_default.Text = "恢复默认";
            this.btn_default.UseVisualStyleBackColor = true;
            this.btn_default.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lb_quantity_set_about
            // 
            this.lb_quantity_set_about.AutoSize = true;
            this.lb_quantity_set_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_quantity_set_about.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_quantity_set_about.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lb_quantity_set_about.Location = new System.Drawing.Point(7, 9);
            this.lb_quantity_set_about.Name = "lb_quantity_set_about";
            this.lb_quantity_set_about.Size = new System.Drawing.Size(18, 21);
            this.lb_quantity_set_about.TabIndex = 4;
            this.lb_quantity_set_about.Text = "?";
            this.lb_quantity_set_about.MouseEnter += new System.EventHandler(this.lb_quantity_set_about_MouseEnter);
            this.lb_quantity_set_about.MouseLeave += new System.EventHandler(this.lb_quantity_set_about_MouseLeave);
            // 
            // p_about_timit
            // 
            this.p_about_timit.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.p_about_timit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_about_timit.Controls.Add(this.label65);
            this.p_about_timit.Location = new System.Drawing.Point(3, 439);
            this.p_about_timit.Name = "p_about_timit";
            this.p_about_timit.Size = new System.Drawing.Size(353, 43);
            this.p_about_timit.TabIndex = 5;
            this.p_about_timit.Visible = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(3, 5);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(341, 34);
            this.label65.TabIndex = 0;
            this.label65.Text = "工程量名称，最大4个汉字。单位最大4个英文字符。\r\n可定义工程量实际显示值，显示值计算公式公式为：y=kx+b。";
            // 
            // lb_status
            // 
            this.lb_status.AutoSize = true;
            this.lb_status.Location = new System.Drawing.Point(3, 170);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(50, 17);
            this.lb_status.TabIndex = 6;
            this.lb_status.Text = "label82";
            this.lb_status.Click += new System.EventHandler(this.lb_status_Click);
            // 
            // txt_focus
            // 
            this.txt_focus.Location = new System.Drawing.Point(829, 12);
            this.txt_focus.Name = "txt_focus";
            this.txt_focus.Size = new System.Drawing.Size(24, 23);
            this.txt_focus.TabIndex = 7;
            this.txt_focus.Visible = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.Location = new System.Drawing.Point(354, 8);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 26);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "关闭";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click_1);
            // 
            // p_btn_set
            // 
            this.p_btn_set.Controls.Add(this.txt_focus);
            this.p_btn_set.Controls.Add(this.lb_quantity_set_about);
            this.p_btn_set.Controls.Add(this.btn_cancel);
            this.p_btn_set.Controls.Add(this.btn_default);
            this.p_btn_set.Controls.Add(this.btn_confirm);
            this.p_btn_set.Controls.Add(this.cb_use_chl0_set);
            this.p_btn_set.Location = new System.Drawing.Point(7, 356);
            this.p_btn_set.Name = "p_btn_set";
            this.p_btn_set.Size = new System.Drawing.Size(445, 64);
            this.p_btn_set.TabIndex = 8;
            // 
            // p_single_set
            // 
            this.p_single_set.Controls.Add(this.txt_single_chl_b);
            this.p_single_set.Controls.Add(this.txt_single_chl_k);
            this.p_single_set.Controls.Add(this.txt_single_chl_unit);
            this.p_single_set.Controls.Add(this.lb_single_set_chl);
            this.p_single_set.Controls.Add(this.label84);
            this.p_single_set.Controls.Add(this.lb_status);
            this.p_single_set.Controls.Add(this.label85);
            this.p_single_set.Controls.Add(this.btn_single_close);
            this.p_single_set.Controls.Add(this.btn_single_default);
            this.p_single_set.Controls.Add(this.btn_single_confirm);
            this.p_single_set.Controls.Add(this.txt_single_chl_name);
            this.p_single_set.Controls.Add(this.cb_use_all);
            this.p_single_set.Controls.Add(this.lb_q_notes);
            this.p_single_set.Controls.Add(this.lb_q_name);
            this.p_single_set.Controls.Add(this.lb_q_unit);
            this.p_single_set.Location = new System.Drawing.Point(467, 368);
            this.p_single_set.Name = "p_single_set";
            this.p_single_set.Size = new System.Drawing.Size(385, 195);
            this.p_single_set.TabIndex = 1;
            // 
            // lb_single_set_chl
            // 
            this.lb_single_set_chl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_single_set_chl.Location = new System.Drawing.Point(5, 11);
            this.lb_single_set_chl.Name = "lb_single_set_chl";
            this.lb_single_set_chl.Size = new System.Drawing.Size(46, 17);
            this.lb_single_set_chl.TabIndex = 0;
            this.lb_single_set_chl.Text = "通道1";
            this.lb_single_set_chl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(136, 107);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(19, 17);
            this.label84.TabIndex = 2;
            this.label84.Text = "b:";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(54, 107);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(18, 17);
            this.label85.TabIndex = 2;
            this.label85.Text = "k:";
            // 
            // txt_single_chl_b
            // 
            this.txt_single_chl_b.Location = new System.Drawing.Point(156, 104);
            this.txt_single_chl_b.Name = "txt_single_chl_b";
            this.txt_single_chl_b.Size = new System.Drawing.Size(59, 23);
            this.txt_single_chl_b.TabIndex = 1;
            this.txt_single_chl_b.Text = "0";
            this.txt_single_chl_b.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_single_chl_k_KeyPress);
            // 
            // btn_single_close
            // 
            this.btn_single_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_single_close.Location = new System.Drawing.Point(282, 138);
            this.btn_single_close.Name = "btn_single_close";
            this.btn_single_close.Size = new System.Drawing.Size(81, 26);
            this.btn_single_close.TabIndex = 3;
            this.btn_single_close.Text = "关闭";
            this.btn_single_close.UseVisualStyleBackColor = true;
            this.btn_single_close.Click += new System.EventHandler(this.btn_single_close_Click);
            // 
            // btn_single_default
            // 
            this.btn_single_default.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_single_default.Location = new System.Drawing.Point(195, 138);
            this.btn_single_default.Name = "btn_single_default";
            this.btn_single_default.Size = new System.Drawing.Size(81, 26);
            this.btn_single_default.TabIndex = 3;
            this.btn_single_default.Text = "恢复默认值";
            this.btn_single_default.UseVisualStyleBackColor = true;
            this.btn_single_default.Click += new System.EventHandler(this.btn_single_default_Click);
            // 
            // txt_single_chl_k
            // 
            this.txt_single_chl_k.Location = new System.Drawing.Point(73, 104);
            this.txt_single_chl_k.Name = "txt_single_chl_k";
            this.txt_single_chl_k.Size = new System.Drawing.Size(59, 23);
            this.txt_single_chl_k.TabIndex = 1;
            this.txt_single_chl_k.Text = "1";
            this.txt_single_chl_k.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_single_chl_k_KeyPress);
            // 
            // btn_single_confirm
            // 
            this.btn_single_confirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_single_confirm.Location = new System.Drawing.Point(108, 138);
            this.btn_single_confirm.Name = "btn_single_confirm";
            this.btn_single_confirm.Size = new System.Drawing.Size(81, 26);
            this.btn_single_confirm.TabIndex = 3;
            this.btn_single_confirm.Text = "应用";
            this.btn_single_confirm.UseVisualStyleBackColor = true;
            this.btn_single_confirm.Click += new System.EventHandler(this.btn_single_confirm_Click);
            // 
            // txt_single_chl_name
            // 
            this.txt_single_chl_name.Location = new System.Drawing.Point(126, 8);
            this.txt_single_chl_name.MaxLength = 8;
            this.txt_single_chl_name.Name = "txt_single_chl_name";
            this.txt_single_chl_name.Size = new System.Drawing.Size(82, 23);
            this.txt_single_chl_name.TabIndex = 1;
            this.txt_single_chl_name.Text = "电压";
            this.txt_single_chl_name.TextChanged += new System.EventHandler(this.txt_single_chl_name_TextChanged);
            this.txt_single_chl_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_single_chl_name_KeyDown);
            this.txt_single_chl_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_single_chl_name_KeyPress);
            // 
            // cb_use_all
            // 
            this.cb_use_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_use_all.Location = new System.Drawing.Point(26, 141);
            this.cb_use_all.Name = "cb_use_all";
            this.cb_use_all.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_use_all.Size = new System.Drawing.Size(92, 21);
            this.cb_use_all.TabIndex = 2;
            this.cb_use_all.Text = "应用到所有";
            this.cb_use_all.UseVisualStyleBackColor = true;
            this.cb_use_all.CheckStateChanged += new System.EventHandler(this.cb_use_chl0_set_CheckStateChanged);
            // 
            // lb_q_notes
            // 
            this.lb_q_notes.Location = new System.Drawing.Point(51, 35);
            this.lb_q_notes.Name = "lb_q_notes";
            this.lb_q_notes.Size = new System.Drawing.Size(345, 66);
            this.lb_q_notes.TabIndex = 0;
            this.lb_q_notes.Text = "线性变换公式：y = kx + b，其中y为工程量，x为模拟量原始值，k和b为变换参数。";
            this.lb_q_notes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_q_name
            // 
            this.lb_q_name.Location = new System.Drawing.Point(45, 11);
            this.lb_q_name.Name = "lb_q_name";
            this.lb_q_name.Size = new System.Drawing.Size(87, 17);
            this.lb_q_name.TabIndex = 0;
            this.lb_q_name.Text = "工程量名称：";
            this.lb_q_name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_q_unit
            // 
            this.lb_q_unit.AutoSize = true;
            this.lb_q_unit.Location = new System.Drawing.Point(248, 11);
            this.lb_q_unit.Name = "lb_q_unit";
            this.lb_q_unit.Size = new System.Drawing.Size(71, 17);
            this.lb_q_unit.TabIndex = 2;
            this.lb_q_unit.Text = "工程量单位:";
            // 
            // txt_single_chl_unit
            // 
            this.txt_single_chl_unit.Location = new System.Drawing.Point(321, 8);
            this.txt_single_chl_unit.MaxLength = 8;
            this.txt_single_chl_unit.Name = "txt_single_chl_unit";
            this.txt_single_chl_unit.Size = new System.Drawing.Size(54, 23);
            this.txt_single_chl_unit.TabIndex = 1;
            this.txt_single_chl_unit.Text = "V";
            this.txt_single_chl_unit.TextChanged += new System.EventHandler(this.txt_single_chl_unit_TextChanged);
            // 
            // CustomLabel_Set_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(1030, 592);
            this.Controls.Add(this.p_btn_set);
            this.Controls.Add(this.p_about_timit);
            this.Controls.Add(this.p_set_chl15);
            this.Controls.Add(this.p_set_chl14);
            this.Controls.Add(this.p_set_chl13);
            this.Controls.Add(this.p_set_chl12);
            this.Controls.Add(this.p_set_chl11);
            this.Controls.Add(this.p_set_chl10);
            this.Controls.Add(this.p_set_chl9);
            this.Controls.Add(this.p_set_chl8);
            this.Controls.Add(this.p_set_chl7);
            this.Controls.Add(this.p_set_chl6);
            this.Controls.Add(this.p_set_chl5);
            this.Controls.Add(this.p_set_chl4);
            this.Controls.Add(this.p_set_chl3);
            this.Controls.Add(this.p_set_chl2);
            this.Controls.Add(this.p_set_chl1);
            this.Controls.Add(this.p_single_set);
            this.Controls.Add(this.p_set_chl0);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomLabel_Set_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "模拟量工程量线性变换";
            this.Load += new System.EventHandler(this.CustomLabel_Set_Frm_Load);
            this.p_set_chl0.ResumeLayout(false);
            this.p_set_chl0.PerformLayout();
            this.p_set_chl2.ResumeLayout(false);
            this.p_set_chl2.PerformLayout();
            this.p_set_chl4.ResumeLayout(false);
            this.p_set_chl4.PerformLayout();
            this.p_set_chl6.ResumeLayout(false);
            this.p_set_chl6.PerformLayout();
            this.p_set_chl8.ResumeLayout(false);
            this.p_set_chl8.PerformLayout();
            this.p_set_chl10.ResumeLayout(false);
            this.p_set_chl10.PerformLayout();
            this.p_set_chl12.ResumeLayout(false);
            this.p_set_chl12.PerformLayout();
            this.p_set_chl14.ResumeLayout(false);
            this.p_set_chl14.PerformLayout();
            this.p_set_chl1.ResumeLayout(false);
            this.p_set_chl1.PerformLayout();
            this.p_set_chl3.ResumeLayout(false);
            this.p_set_chl3.PerformLayout();
            this.p_set_chl5.ResumeLayout(false);
            this.p_set_chl5.PerformLayout();
            this.p_set_chl7.ResumeLayout(false);
            this.p_set_chl7.PerformLayout();
            this.p_set_chl9.ResumeLayout(false);
            this.p_set_chl9.PerformLayout();
            this.p_set_chl11.ResumeLayout(false);
            this.p_set_chl11.PerformLayout();
            this.p_set_chl13.ResumeLayout(false);
            this.p_set_chl13.PerformLayout();
            this.p_set_chl15.ResumeLayout(false);
            this.p_set_chl15.PerformLayout();
            this.p_about_timit.ResumeLayout(false);
            this.p_about_timit.PerformLayout();
            this.p_btn_set.ResumeLayout(false);
            this.p_btn_set.PerformLayout();
            this.p_single_set.ResumeLayout(false);
            this.p_single_set.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel p_set_chl0;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_chl_unit_0;
        private System.Windows.Forms.TextBox txt_chl_b_0;
        private System.Windows.Forms.TextBox txt_chl_k_0;
        private System.Windows.Forms.TextBox txt_chl_name_0;
        private System.Windows.Forms.Panel p_set_chl2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_chl_unit_2;
        private System.Windows.Forms.TextBox txt_chl_b_2;
        private System.Windows.Forms.TextBox txt_chl_k_2;
        private System.Windows.Forms.TextBox txt_chl_name_2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel p_set_chl4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_chl_unit_4;
        private System.Windows.Forms.TextBox txt_chl_b_4;
        private System.Windows.Forms.TextBox txt_chl_k_4;
        private System.Windows.Forms.TextBox txt_chl_name_4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel p_set_chl6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_chl_unit_6;
        private System.Windows.Forms.TextBox txt_chl_b_6;
        private System.Windows.Forms.TextBox txt_chl_k_6;
        private System.Windows.Forms.TextBox txt_chl_name_6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel p_set_chl8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_chl_unit_8;
        private System.Windows.Forms.TextBox txt_chl_b_8;
        private System.Windows.Forms.TextBox txt_chl_k_8;
        private System.Windows.Forms.TextBox txt_chl_name_8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel p_set_chl10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txt_chl_unit_10;
        private System.Windows.Forms.TextBox txt_chl_b_10;
        private System.Windows.Forms.TextBox txt_chl_k_10;
        private System.Windows.Forms.TextBox txt_chl_name_10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel p_set_chl12;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txt_chl_unit_12;
        private System.Windows.Forms.TextBox txt_chl_b_12;
        private System.Windows.Forms.TextBox txt_chl_k_12;
        private System.Windows.Forms.TextBox txt_chl_name_12;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel p_set_chl14;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txt_chl_unit_14;
        private System.Windows.Forms.TextBox txt_chl_b_14;
        private System.Windows.Forms.TextBox txt_chl_k_14;
        private System.Windows.Forms.TextBox txt_chl_name_14;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel p_set_chl1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txt_chl_unit_1;
        private System.Windows.Forms.TextBox txt_chl_b_1;
        private System.Windows.Forms.TextBox txt_chl_k_1;
        private System.Windows.Forms.TextBox txt_chl_name_1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel p_set_chl3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txt_chl_unit_3;
        private System.Windows.Forms.TextBox txt_chl_b_3;
        private System.Windows.Forms.TextBox txt_chl_k_3;
        private System.Windows.Forms.TextBox txt_chl_name_3;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel p_set_chl5;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txt_chl_unit_5;
        private System.Windows.Forms.TextBox txt_chl_b_5;
        private System.Windows.Forms.TextBox txt_chl_k_5;
        private System.Windows.Forms.TextBox txt_chl_name_5;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel p_set_chl7;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txt_chl_unit_7;
        private System.Windows.Forms.TextBox txt_chl_b_7;
        private System.Windows.Forms.TextBox txt_chl_k_7;
        private System.Windows.Forms.TextBox txt_chl_name_7;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel p_set_chl9;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txt_chl_unit_9;
        private System.Windows.Forms.TextBox txt_chl_b_9;
        private System.Windows.Forms.TextBox txt_chl_k_9;
        private System.Windows.Forms.TextBox txt_chl_name_9;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel p_set_chl11;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txt_chl_unit_11;
        private System.Windows.Forms.TextBox txt_chl_b_11;
        private System.Windows.Forms.TextBox txt_chl_k_11;
        private System.Windows.Forms.TextBox txt_chl_name_11;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Panel p_set_chl13;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txt_chl_unit_13;
        private System.Windows.Forms.TextBox txt_chl_b_13;
        private System.Windows.Forms.TextBox txt_chl_k_13;
        private System.Windows.Forms.TextBox txt_chl_name_13;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel p_set_chl15;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txt_chl_unit_15;
        private System.Windows.Forms.TextBox txt_chl_b_15;
        private System.Windows.Forms.TextBox txt_chl_k_15;
        private System.Windows.Forms.TextBox txt_chl_name_15;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.CheckBox cb_use_chl0_set;
        private System.Windows.Forms.Button btn_confirm;
        private System.Windows.Forms.Button btn_default;
        private System.Windows.Forms.Label lb_quantity_set_about;
        private System.Windows.Forms.Panel p_about_timit;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label lb_status;
        private System.Windows.Forms.TextBox txt_focus;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Panel p_btn_set;
        private System.Windows.Forms.Panel p_single_set;
        private System.Windows.Forms.TextBox txt_single_chl_name;
        private System.Windows.Forms.Label lb_q_name;
        private System.Windows.Forms.Label lb_q_unit;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox txt_single_chl_unit;
        private System.Windows.Forms.TextBox txt_single_chl_b;
        private System.Windows.Forms.TextBox txt_single_chl_k;
        private System.Windows.Forms.Label lb_single_set_chl;
        private System.Windows.Forms.Label lb_q_notes;
        private System.Windows.Forms.Button btn_single_close;
        private System.Windows.Forms.Button btn_single_default;
        private System.Windows.Forms.Button btn_single_confirm;
        private System.Windows.Forms.CheckBox cb_use_all;
    }
}
