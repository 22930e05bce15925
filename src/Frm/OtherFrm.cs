/*
 * A settings dialog for the main form. It shows panels for sampling rate, per-channel polarity and
 * conversion coefficients, and does the matching reads and writes through the PT_Form passed to
 * the constructor. Rate and polarity calls run on short-lived threads: each one disables its
 * button, calls main_Frm, sends every UI change back through Invoke, and turns the button back on
 * whatever the result. Coefficients live in the shared DMChangeKVal dictionaries, keyed by range
 * text and shown as paired 16-bit and 32-bit boxes; after a read, save or reset, the value for
 * UtilParam.OLD_RANGE_DEV is copied into UtilParam. The caller chooses panels by setting their
 * visibility before the form loads, because Load picks its first fetch from whichever panel is
 * visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DAM_pro.Tool;
using DAM_pro.entity;

namespace DAM_pro.Frm
{
    public class OtherFrm : Form
    {
        /// <summary>
        /// The owning main form. Load uses it to centre the dialog, and every device read and write
        /// for rate and polarity goes through its methods.
        /// </summary>
        private PT_Form main_Frm;
        /// <summary>
        /// Cursor position at mouse-down, in the coordinates of the pressed control. MouseMove
        /// moves the form by how far the cursor has travelled from this point.
        /// </summary>
        private Point downPoint;
        /// <summary>
        /// Range-text-to-text-box map that only the save handler uses. It is rebuilt twice per
        /// save, first for the 16-bit boxes and then for the 32-bit boxes.
        /// </summary>
        private Dictionary<string, TextBox> _rangeTextBoxMap;
        public Panel TopBar;
        private Label lb_close_;
        private Label lb_title;
        private Label lb_close;
        private Timer timer_process;
        private Label lb_form_close;
        private Button btn_cancel;
        private Button btn_confirm;
        private Panel p_get_method;
        private Label label1;
        private ComboBox cmbGetMethod;
        public Label lb_status;
        public Panel p_ai_f;
        private Label label2;
        public Panel p_confirm;
        public Panel p_polarity_set;
        private Panel p_chl0_polarity;
        private Label lb_chl0;
        private ImageList imageList1;
        private RadioButton rb_chl0_p_statu_2;
        private RadioButton rb_chl0_p_statu_1;
        private Panel p_chl15_polarity;
        private RadioButton rb_chl15_p_statu_2;
        private RadioButton rb_chl15_p_statu_1;
        private Label lb_chl15;
        private Panel p_chl7_polarity;
        private RadioButton rb_chl7_p_statu_2;
        private RadioButton rb_chl7_p_statu_1;
        private Label lb_chl7;
        private Panel p_chl11_polarity;
        private RadioButton rb_chl11_p_statu_2;
        private RadioButton rb_chl11_p_statu_1;
        private Label lb_chl11;
        private Panel p_chl3_polarity;
        private RadioButton rb_chl3_p_statu_2;
        private RadioButton rb_chl3_p_statu_1;
        private Label lb_chl3;
        private Panel p_chl14_polarity;
        private RadioButton rb_chl14_p_statu_2;
        private RadioButton rb_chl14_p_statu_1;
        private Label lb_chl14;
        private Panel p_chl6_polarity;
        private RadioButton rb_chl6_p_statu_2;
        private RadioButton rb_chl6_p_statu_1;
        private Label lb_chl6;
        private Panel p_chl10_polarity;
        private RadioButton rb_chl10_p_statu_2;
        private RadioButton rb_chl10_p_statu_1;
        private Label lb_chl10;
        private Panel p_chl2_polarity;
        private RadioButton rb_chl2_p_statu_2;
        private RadioButton rb_chl2_p_statu_1;
        private Label lb_chl2;
        private Panel p_chl13_polarity;
        private RadioButton rb_chl13_p_statu_2;
        private RadioButton rb_chl13_p_statu_1;
        private Label lb_chl13;
        private Panel p_chl5_polarity;
        private RadioButton rb_chl5_p_statu_2;
        private RadioButton rb_chl5_p_statu_1;
        private Label lb_chl5;
        private Panel p_chl9_polarity;
        private RadioButton rb_chl9_p_statu_2;
        private RadioButton rb_chl9_p_statu_1;
        private Label lb_chl9;
        private Panel p_chl1_polarity;
        private RadioButton rb_chl1_p_statu_2;
        private RadioButton rb_chl1_p_statu_1;
        private Label lb_chl1;
        private Panel p_chl12_polarity;
        private RadioButton rb_chl12_p_statu_2;
        private RadioButton rb_chl12_p_statu_1;
        private Label lb_chl12;
        private Panel p_chl4_polarity;
        private RadioButton rb_chl4_p_statu_2;
        private RadioButton rb_chl4_p_statu_1;
        private Label lb_chl4;
        private Panel p_chl8_polarity;
        private RadioButton rb_chl8_p_statu_2;
        private RadioButton rb_chl8_p_statu_1;
        private Label lb_chl8;
        private Button btn_getP_status;
        private Button btn_polarty_set;

        public Panel p_change_k_val_set;
        private Label lb_z_t3;
        private Label lb_z_t2;
        private Label label22;
        private Label lb_z_t1;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private TextBox txt_change_k_val_32_0;
        private TextBox txt_change_k_val_16_0;
        private Button btn_save_set_change_k_val;
        private Button btn_get_change_k_val;
        private TextBox txt_change_k_val_32_8;
        private TextBox txt_change_k_val_32_7;
        private TextBox txt_change_k_val_32_6;
        private TextBox txt_change_k_val_32_5;
        private TextBox txt_change_k_val_32_4;
        private TextBox txt_change_k_val_32_3;
        private TextBox txt_change_k_val_32_2;
        private TextBox txt_change_k_val_32_1;
        private TextBox txt_change_k_val_16_8;
        private TextBox txt_change_k_val_16_7;
        private TextBox txt_change_k_val_16_6;
        private TextBox txt_change_k_val_16_5;
        private TextBox txt_change_k_val_16_4;
        private TextBox txt_change_k_val_16_3;
        private TextBox txt_change_k_val_16_2;
        private TextBox txt_change_k_val_16_1;
        private Button btn_default_change_k_val;
        private PictureBox pictureBox_reflash;
        public Panel p_set_change_k_val_ctr;
        private Button button1;
        public Panel p_set_p_ctr;
        public Panel p_set_default_ctr;
        private Button button3;
        private Label label39;
        private Label label38;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label40;
        private ComboBox cmbCurHz;
        public Panel p_set_hz;
        private Button button2;
        private Button btn_set_hz;
        private Label label41;

        /// <summary>
        /// Per-channel lookup arrays indexed 0..15 and filled in the constructor from the designer
        /// fields, so loops can address a channel by number. The same index in each array refers to
        /// the same channel.
        /// </summary>
        private RadioButton[] rbPolarityStatus1Arr = new RadioButton[16];
        private RadioButton[] rbPolarityStatus2Arr = new RadioButton[16];
        private Panel[] p_chl_polarity_arr = new Panel[16];
        private Label[] lbChlArr = new Label[16];
        /// <summary>
        /// The three header labels of the coefficient grid, in lb_z_t1..lb_z_t3 order, which
        /// OnLanguageChanged relies on when it assigns texts by index.
        /// </summary>
        private Label[] lbZTArr = new Label[3];

        public bool is_first = true;

        /// <summary>
        /// Designer container that owns the timer and image list; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs outside the try, so a designer failure reaches the caller.
        /// Everything after it is inside a try whose catch swallows all exceptions. A failure
        /// part-way leaves the later steps undone, including the language subscription.
        /// </summary>
        public OtherFrm(PT_Form main_Frm_temp)
        {
            InitializeComponent();
            try
            {
                main_Frm = main_Frm_temp;
                // TopBar Mouse
                TopBar.MouseDown += new MouseEventHandler(this.TopBar_MouseDown);
                TopBar.MouseMove += new MouseEventHandler(this.TopBar_MouseMove);
                lb_title.MouseDown += new MouseEventHandler(this.TopBar_MouseDown);
                lb_title.MouseMove += new MouseEventHandler(this.TopBar_MouseMove);
                BackColor = Color.FromArgb(244, 247, 252);
                LocalizationManager.RefreshUi(this);
                lb_title.Text = LocalizationManager.GetString("OtherFrm_lb_title_lang");
                label1.Text = LocalizationManager.GetString("OtherFrm_label1_lang");
                label2.Text = LocalizationManager.GetString("OtherFrm_label2_lang");
                // The list is cleared and refilled in a fixed order: normal, float, int32.
                // OnLanguageChanged replaces items by index 0..2, so the two places must keep the
                // same order.
                cmbGetMethod.Items.Clear();
                cmbGetMethod.Items.Add(LocalizationManager.GetString("OtherFrm_cmb_method_normal_lang"));
                cmbGetMethod.Items.Add(LocalizationManager.GetString("OtherFrm_cmb_method_float_lang"));
                cmbGetMethod.Items.Add(LocalizationManager.GetString("OtherFrm_cmb_method_int32_lang"));
                

                // Select the first acquisition mode

                cmbGetMethod.SelectedIndex = 0;


                // Each chl's radiobutton group
                rbPolarityStatus1Arr[0] = rb_chl0_p_statu_1;
                rbPolarityStatus1Arr[1] = rb_chl1_p_statu_1;
                rbPolarityStatus1Arr[2] = rb_chl2_p_statu_1;
                rbPolarityStatus1Arr[3] = rb_chl3_p_statu_1;
                rbPolarityStatus1Arr[4] = rb_chl4_p_statu_1;
                rbPolarityStatus1Arr[5] = rb_chl5_p_statu_1;
                rbPolarityStatus1Arr[6] = rb_chl6_p_statu_1;
                rbPolarityStatus1Arr[7] = rb_chl7_p_statu_1;
                rbPolarityStatus1Arr[8] = rb_chl8_p_statu_1;
                rbPolarityStatus1Arr[9] = rb_chl9_p_statu_1;
                rbPolarityStatus1Arr[10] = rb_chl10_p_statu_1;
                rbPolarityStatus1Arr[11] = rb_chl11_p_statu_1;
                rbPolarityStatus1Arr[12] = rb_chl12_p_statu_1;
                rbPolarityStatus1Arr[13] = rb_chl13_p_statu_1;
                rbPolarityStatus1Arr[14] = rb_chl14_p_statu_1;
                rbPolarityStatus1Arr[15] = rb_chl15_p_statu_1;

                // The second radio button of each channel pair. Checked means flag value 1, both
                // in UtilParam.get_polarity_ctr_arr and in the array that setP_status_m sends;
                // unchecked means 0.
                rbPolarityStatus2Arr[0] = rb_chl0_p_statu_2;
                rbPolarityStatus2Arr[1] = rb_chl1_p_statu_2;
                rbPolarityStatus2Arr[2] = rb_chl2_p_statu_2;
                rbPolarityStatus2Arr[3] = rb_chl3_p_statu_2;
                rbPolarityStatus2Arr[4] = rb_chl4_p_statu_2;
                rbPolarityStatus2Arr[5] = rb_chl5_p_statu_2;
                rbPolarityStatus2Arr[6] = rb_chl6_p_statu_2;
                rbPolarityStatus2Arr[7] = rb_chl7_p_statu_2;
                rbPolarityStatus2Arr[8] = rb_chl8_p_statu_2;
                rbPolarityStatus2Arr[9] = rb_chl9_p_statu_2;
                rbPolarityStatus2Arr[10] = rb_chl10_p_statu_2;
                rbPolarityStatus2Arr[11] = rb_chl11_p_statu_2;
                rbPolarityStatus2Arr[12] = rb_chl12_p_statu_2;
                rbPolarityStatus2Arr[13] = rb_chl13_p_statu_2;
                rbPolarityStatus2Arr[14] = rb_chl14_p_statu_2;
                rbPolarityStatus2Arr[15] = rb_chl15_p_statu_2;

                // One container panel per channel. Hiding or showing it hides or shows that
                // channel's label and both radio buttons together.
                p_chl_polarity_arr[0] = p_chl0_polarity;
                p_chl_polarity_arr[1] = p_chl1_polarity;
                p_chl_polarity_arr[2] = p_chl2_polarity;
                p_chl_polarity_arr[3] = p_chl3_polarity;
                p_chl_polarity_arr[4] = p_chl4_polarity;
                p_chl_polarity_arr[5] = p_chl5_polarity;
                p_chl_polarity_arr[6] = p_chl6_polarity;
                p_chl_polarity_arr[7] = p_chl7_polarity;
                p_chl_polarity_arr[8] = p_chl8_polarity;
                p_chl_polarity_arr[9] = p_chl9_polarity;
                p_chl_polarity_arr[10] = p_chl10_polarity;
                p_chl_polarity_arr[11] = p_chl11_polarity;
                p_chl_polarity_arr[12] = p_chl12_polarity;
                p_chl_polarity_arr[13] = p_chl13_polarity;
                p_chl_polarity_arr[14] = p_chl14_polarity;
                p_chl_polarity_arr[15] = p_chl15_polarity;

                lbChlArr[0] = lb_chl0;
                lbChlArr[1] = lb_chl1;
                lbChlArr[2] = lb_chl2;
                lbChlArr[3] = lb_chl3;
                lbChlArr[4] = lb_chl4;
                lbChlArr[5] = lb_chl5;
                lbChlArr[6] = lb_chl6;
                lbChlArr[7] = lb_chl7;
                lbChlArr[8] = lb_chl8;
                lbChlArr[9] = lb_chl9;
                lbChlArr[10] = lb_chl10;
                lbChlArr[11] = lb_chl11;
                lbChlArr[12] = lb_chl12;
                lbChlArr[13] = lb_chl13;
                lbChlArr[14] = lb_chl14;
                lbChlArr[15] = lb_chl15;

                // Header labels go in fixed order, so index 0 is the range column heading and
                // indexes 1 and 2 are the 16-bit and 32-bit headings.
                lbZTArr[0] = lb_z_t1;
                lbZTArr[1] = lb_z_t2;
                lbZTArr[2] = lb_z_t3;


                // Set all as not visible
                for (int i = 0; i < p_chl_polarity_arr.Length; i++)
                {
                    // All 16 panels are hidden first so that only the first CHL_QTY panels end up
                    // visible. For example, CHL_QTY 4 shows channels 0..3 and leaves 4..15 hidden.
                    p_chl_polarity_arr[i].Visible = false;
                }
                // Visible by Actual channel qty
                for (int i = 0; i < UtilParam.CHL_QTY; i++)
                {
                    // A CHL_QTY above 16 throws IndexOutOfRangeException here. The catch below
                    // swallows it, and the radio texts, language refresh and subscription are then
                    // skipped.
                    p_chl_polarity_arr[i].Visible = true;
                }
                
                InitRadioButtonsText();
                // Called once directly so every text matches the current language before any
                // change event arrives. The subscription to the static event keeps a reference to
                // this form until FormClosed removes it.
                OnLanguageChanged(null, null);
                LocalizationManager.LanguageChanged += OnLanguageChanged;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 初始化所有单选按钮的文本
        /// </summary>
        private void InitRadioButtonsText()
        {
            // 双极性/单极性
            foreach (var rb in rbPolarityStatus1Arr)
            {
                // Every status-1 button gets the bipolar text and every status-2 button the
                // unipolar text. This is re-run on each language change because the designer texts
                // are fixed strings.
                rb.Text = LocalizationManager.GetString("OtherFrm_rb_bipolar_lang");
            }
            foreach (var rb in rbPolarityStatus2Arr)
            {
                rb.Text = LocalizationManager.GetString("OtherFrm_rb_unipolar_lang");
            }
        }

        /// <summary>
        /// 语言切换事件处理
        /// </summary>
        private void OnLanguageChanged(object sender, EventArgs e)
        {
            // 更新标题栏
            lb_title.Text = LocalizationManager.GetString("OtherFrm_lb_title_lang");
            
            // 更新标签
            label1.Text = LocalizationManager.GetString("OtherFrm_label1_lang");
            label2.Text = LocalizationManager.GetString("OtherFrm_label2_lang");
            // label41 is the red note under the rate selector. It is only updated here, not in the
            // constructor, so the constructor's direct call to this method is what first localises
            // it.
            label41.Text = LocalizationManager.GetString("OtherFrm_label41_lang");
            
            // 更新按钮
            btn_cancel.Text = LocalizationManager.GetString("OtherFrm_btn_cancel_lang");
            btn_confirm.Text = LocalizationManager.GetString("OtherFrm_btn_confirm_lang");
            button1.Text = LocalizationManager.GetString("OtherFrm_btn_cancel_lang");
            button2.Text = LocalizationManager.GetString("OtherFrm_btn_cancel_lang");
            button3.Text = LocalizationManager.GetString("OtherFrm_btn_cancel_lang");
            btn_set_hz.Text = LocalizationManager.GetString("OtherFrm_btn_set_hz_lang");
            btn_get_change_k_val.Text = LocalizationManager.GetString("OtherFrm_btn_get_change_k_val_lang");
            btn_polarty_set.Text = LocalizationManager.GetString("OtherFrm_btn_polarty_set_lang");
            btn_getP_status.Text = LocalizationManager.GetString("OtherFrm_btn_getP_status_lang");
            btn_default_change_k_val.Text = LocalizationManager.GetString("OtherFrm_btn_default_change_k_val_lang");
            btn_save_set_change_k_val.Text = LocalizationManager.GetString("OtherFrm_btn_save_set_change_k_val_lang");
            
            // 更新下拉框选项
            if (cmbGetMethod.Items.Count >= 3)
            {
                // Items are replaced in place rather than cleared, so the selected acquisition
                // mode keeps its index. The count check skips this when the list was never filled.
                cmbGetMethod.Items[0] = LocalizationManager.GetString("OtherFrm_cmb_method_normal_lang");
                cmbGetMethod.Items[1] = LocalizationManager.GetString("OtherFrm_cmb_method_float_lang");
                cmbGetMethod.Items[2] = LocalizationManager.GetString("OtherFrm_cmb_method_int32_lang");
            }
            
            // 更新单选按钮
            InitRadioButtonsText();
            
            // 更新通道标签
            for (int i = 0; i < 16; i++)
            {
                // The null check covers entries the constructor never reached. Each key is built
                // from the channel index; for example, i = 3 gives "OtherFrm_lb_chl3_lang".
                if (lbChlArr[i] != null)
                {
                    lbChlArr[i].Text = LocalizationManager.GetString($"OtherFrm_lb_chl{i}_lang");
                }
            }
            
            // 更新转换系数标签
            lbZTArr[0].Text = LocalizationManager.GetString("OtherFrm_lb_z_t1_lang");
            lbZTArr[1].Text = LocalizationManager.GetString("OtherFrm_lb_z_t2_lang");
            lbZTArr[2].Text = LocalizationManager.GetString("OtherFrm_lb_z_t3_lang");
        }


        //鼠标在左上角，可以拖动
        private void TopBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Both handlers are attached to TopBar and to lb_title. The stored point is in the
            // coordinates of whichever of the two received the press, and MouseMove arrives in
            // those same coordinates while the button is held.
            downPoint = new Point(e.X, e.Y);
        }

        private void TopBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // New location = old location + (cursor − downPoint). For example, pressing at
                // (10,5) and dragging to (30,8) moves the form 20 px right and 3 px down. Because
                // the form follows, the cursor returns to about (10,5) relative to the control.
                Location = new Point(this.Location.X + e.X - downPoint.X, this.Location.Y + e.Y - downPoint.Y);
            }
        }

        //进入组件界面，设置界面名称
        public void setTitle(string str)
        {
            // The title stays only until the next language change, which resets lb_title to the
            // localised default title.
            lb_title.Text = str;
        }

        //在操作中隐藏一些组件
        public void setCtrHide()
        {
            // Hides all seven optional panels. The caller then sets Visible on the ones it wants
            // before showing the form, because Load decides what to fetch from these flags.
            p_polarity_set.Visible = false;
            p_ai_f.Visible = false;
            p_change_k_val_set.Visible = false;
            p_set_p_ctr.Visible = false;
            p_set_change_k_val_ctr.Visible = false;
            p_set_default_ctr.Visible = false;
            p_set_hz.Visible = false;
        }

        //点击关闭界面
        private void lb_form_close_Click(object sender, EventArgs e)
        {
            try
            {
                // While UtilParam.is_working is 1, the close request is refused with a localised
                // message. Any other value closes the form.
                if (UtilParam.is_working == 1)
                {
                    MessageBox.Show(LocalizationManager.GetString("OtherFrm_msg_working_lang"));
                }
                else
                {
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }
        //鼠标离开
        private void lb_form_close_MouseLeave(object sender, EventArgs e)
        {
            // Restores the close glyph's normal white background and grey text when the cursor
            // leaves it.
            lb_form_close.BackColor = Color.FromArgb(255, 255, 255);
            lb_form_close.ForeColor = Color.DarkGray;
        }
        //鼠标在右上角
        private void lb_form_close_MouseMove(object sender, MouseEventArgs e)
        {
            // The close glyph turns red with white text while the cursor moves over it.
            lb_form_close.BackColor = Color.Red;
            lb_form_close.ForeColor = Color.White;
        }

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        private void Abort_Frm_Load(object sender, EventArgs e)
        {
            try
            {
                // Clears the designer placeholder text so no stale status shows on open.
                lb_status.Text = "";
                // Centres the dialog on the main form with integer division. For example, a main
                // form at Left 100 and Width 1300 and this form at Width 1228 gives x = 100 + 72 /
                // 2 = 136. This works because StartPosition is Manual.
                this.Location = new Point(main_Frm.Left + (main_Frm.Width - this.Width) / 2, main_Frm.Top + (main_Frm.Height - this.Height) / 2);

                // At most one fetch is started, in priority order: rate panel, then polarity
                // panel, then coefficient panel. The first two run on worker threads; the
                // coefficient read runs inline on the UI thread.
                if (p_ai_f.Visible)
                {
                    //重新获取增益速率
                    pictureBox_reflash_Click(null, null);
                }

                else if (p_polarity_set.Visible)
                {
                    //获取极性状态
                    btn_getP_status_Click(null, null);
                }

                else if (p_change_k_val_set.Visible)
                {
                    //获取转化系数
                    btn_get_change_k_val_Click(null, null);
                }

                // Applies whatever is already in the shared flag array without waiting for the
                // polarity read just started. getP_status_m applies the fresh values when it
                // finishes. Invoke from the UI thread runs at once, so the captured i is still
                // current.
                if (p_polarity_set.Visible)
                {
                    //获取极性状态
                    for (int i = 0; i < UtilParam.get_polarity_ctr_arr.Length; i++)
                    {
                        // The radio arrays hold 16 entries. A flag array longer than that throws
                        // here, and the catch below ends the handler before the rate list is
                        // built.
                        if (UtilParam.get_polarity_ctr_arr[i] == 1)
                        {
                            this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                            {
                                rbPolarityStatus2Arr[i].Checked = true;
                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                            {
                                rbPolarityStatus1Arr[i].Checked = true;
                            }));
                        }
                    }
                }

                // The rate list depends on channel count, and setHz_status_m sends the selected
                // index rather than the text, so item order must match what setAIGetHz expects.
                // Channel counts not listed here (1, 3, 5, 7) leave the designer's empty list.
                if (UtilParam.CHL_QTY == 2)
                {
                    cmbCurHz.Items.Clear();
                    cmbCurHz.Items.Add("2SPS");
                    cmbCurHz.Items.Add("4SPS");
                    cmbCurHz.Items.Add("8SPS");
                    cmbCurHz.Items.Add("16SPS");
                    cmbCurHz.Items.Add("32SPS");
                    cmbCurHz.Items.Add("64SPS");
                    cmbCurHz.Items.Add("80SPS");
                    cmbCurHz.Items.Add("160SPS");
                    cmbCurHz.Items.Add("320SPS");
                    cmbCurHz.Items.Add("640SPS");
                }
                else if (UtilParam.CHL_QTY == 4)
                {
                    cmbCurHz.Items.Clear();
                    cmbCurHz.Items.Add("1SPS");
                    cmbCurHz.Items.Add("2SPS");
                    cmbCurHz.Items.Add("4SPS");
                    cmbCurHz.Items.Add("8SPS");
                    cmbCurHz.Items.Add("16SPS");
                    cmbCurHz.Items.Add("32SPS");
                    cmbCurHz.Items.Add("40SPS");
                    cmbCurHz.Items.Add("80SPS");
                    cmbCurHz.Items.Add("160SPS");
                    cmbCurHz.Items.Add("320SPS");
                }
                else if (UtilParam.CHL_QTY == 6)
                {
                    cmbCurHz.Items.Clear();
                    cmbCurHz.Items.Add("0.5SPS");
                    cmbCurHz.Items.Add("1SPS");
                    cmbCurHz.Items.Add("2.5SPS");
                    cmbCurHz.Items.Add("5SPS");
                    cmbCurHz.Items.Add("10SPS");
                    cmbCurHz.Items.Add("20SPS");
                    cmbCurHz.Items.Add("25SPS");
                    cmbCurHz.Items.Add("50SPS");
                    cmbCurHz.Items.Add("100SPS");
                    cmbCurHz.Items.Add("200SPS");
                }
                else if (UtilParam.CHL_QTY >= 8)
                {
                    cmbCurHz.Items.Clear();
                    cmbCurHz.Items.Add("0.25SPS");
                    cmbCurHz.Items.Add("1SPS");
                    cmbCurHz.Items.Add("2SPS");
                    cmbCurHz.Items.Add("4SPS");
                    cmbCurHz.Items.Add("8SPS");
                    cmbCurHz.Items.Add("16SPS");
                    cmbCurHz.Items.Add("20SPS");
                    cmbCurHz.Items.Add("40SPS");
                    cmbCurHz.Items.Add("80SPS");
                    cmbCurHz.Items.Add("160SPS");
                }
                // 赋值
                if (cmbCurHz.Items.Count > 1)
                {
                    // Selects the first rate by default whenever a list was built. Each list built
                    // above has ten items, so this check only fails when none was built.
                    cmbCurHz.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Same close guard as the title-bar glyph. button1 and button3 also route here.
                if (UtilParam.is_working == 1)
                {
                    MessageBox.Show(LocalizationManager.GetString("OtherFrm_msg_working_lang"));
                }
                else
                {
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invoke waits until the label is updated, so this works from worker threads and the UI
        /// thread alike. Invoke itself throws if the form has no handle, and that happens outside
        /// the inner try.
        /// </summary>
        public void write_lb_status(string value, Color color)
        {
            this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
            {
                try
                {
                    lb_status.Text = value;
                    lb_status.ForeColor = color;
                }
                catch (Exception)
                {
                }
            }));
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            try
            {
                // While acquisition is running, confirm does nothing and shows no message, unlike
                // cancel, which explains the refusal.
                if (UtilParam.is_working == 1)
                {
                    return;
                }
                else
                {
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void cmbGetMethod_Click(object sender, EventArgs e)
        {
            // Opens the list on any click in the box, not only on the arrow.
            cmbGetMethod.DroppedDown = true;
        }

        /// <summary>
        /// 获取当前增益速率m
        /// </summary>
        public void pictureBox_reflash_m()
        {
            // Worker-thread body started by pictureBox_reflash_Click. getAIGetF returns -1 on
            // failure and puts the reason in outValStr; otherwise it returns the current rate as a
            // number.
            try
            {
                string outValStr = "";
                double back_val = main_Frm.getAIGetF(ref outValStr);
                // 失败
                if (back_val == -1)
                {
                    this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                    {
                        lb_status.Text = outValStr + ".";
                        lb_status.ForeColor = Color.Red;
                    }));
                }
                else
                {
                    this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                    {
                        // The number is turned into item-style text. For example, 80 becomes
                        // "80SPS" and 0.25 becomes "0.25SPS"; the decimal separator follows the
                        // current culture.
                        cmbCurHz.Text = back_val + "SPS";
                    }));
                }

                this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                {
                    // Re-enabled after success and after failure, so the user can always retry.
                    pictureBox_reflash.Enabled = true;
                }));
            }
            catch (Exception)
            {
                try
                {
                    write_lb_status(LocalizationManager.GetString("OtherFrm_msg_get_error_lang"), Color.Red);
                    this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                    {
                        pictureBox_reflash.Enabled = true;
                    }));
                }
                catch (Exception)
                {
                    // The form may already be closed and disposed; there is nothing left to update.
                }
            }
        }

        //获取当前增益速率
        private void pictureBox_reflash_Click(object sender, EventArgs e)
        {
            // Disabled before the thread starts so a second click cannot start a parallel read;
            // the worker turns it back on. The thread is not marked as background, so it keeps the
            // process alive until main_Frm returns.
            pictureBox_reflash.Enabled = false;
            System.Threading.Thread th = new System.Threading.Thread(pictureBox_reflash_m);
            th.Start(); //开始采集
        }

        /// <summary>
        /// 获取极性状态参数m
        /// </summary>
        public void getP_status_m()
        {
            try
            {
                string outValStr = "";
                // Only -1 is treated as failure. On success the flags are read from the shared
                // UtilParam.get_polarity_ctr_arr, not from the return value.
                double back_val = main_Frm.getPolarityCtr(ref outValStr);
                // 失败
                if (back_val == -1)
                {
                    this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                    {
                        lb_status.Text = outValStr + ".";
                        lb_status.ForeColor = Color.Red;
                    }));
                }
                else
                {
                    //获取极性状态
                    for (int i = 0; i < UtilParam.get_polarity_ctr_arr.Length; i++)
                    {
                        // Flag 1 checks the second button of the pair and any other value checks
                        // the first, which unchecks the partner. Invoke waits for each delegate,
                        // so the captured i has not yet advanced.
                        if (UtilParam.get_polarity_ctr_arr[i] == 1)
                        {
                            this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                            {
                                rbPolarityStatus2Arr[i].Checked = true;
                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                            {
                                rbPolarityStatus1Arr[i].Checked = true;
                            }));
                        }
                    }
                }

                this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                {
                    // Re-enables the button on both outcomes. The outer catch repeats this when
                    // the read throws.
                    btn_getP_status.Enabled = true;
                }));
            }
            catch (Exception)
            {
                try
                {
                    write_lb_status(LocalizationManager.GetString("OtherFrm_msg_operate_fail_lang"), Color.Red);
                    this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                    {
                        btn_getP_status.Enabled = true;
                    }));
                }
                catch (Exception)
                {
                    // The form may already be closed and disposed; there is nothing left to update.
                }
            }
        }

        //获取极性状态参数
        private void btn_getP_status_Click(object sender, EventArgs e)
        {
            // Same pattern as the rate refresh: the button stays disabled until getP_status_m
            // ends.
            btn_getP_status.Enabled = false;
            System.Threading.Thread th = new System.Threading.Thread(getP_status_m);
            th.Start(); //开始采集
        }

        /// <summary>
        /// 设置极性状态参数m
        /// </summary>
        public void setP_status_m()
        {
            try
            {
                // The array is sized to the visible channel count and filled under Invoke, because
                // radio state has to be read on the UI thread. Invoke returns only after the loop,
                // so setVal is complete before it is sent. For example, 4 channels with only
                // channel 2 on its second button gives {0,0,1,0}.
                int[] setVal = new int[UtilParam.CHL_QTY];
                this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                {
                    for (int i = 0; i < UtilParam.CHL_QTY; i++)
                    {
                        if (rbPolarityStatus2Arr[i].Checked)
                        {
                            setVal[i] = 1;
                        }
                        else
                        {
                            setVal[i] = 0;
                        }
                    }
                }));


                string outValStr = "";
                // Only a -1 result is reported. A successful write leaves the status label
                // unchanged.
                double back_val = main_Frm.setPolarityCtr(ref outValStr,setVal);
                // 失败
                if (back_val == -1)
                {
                    this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                    {
                        lb_status.Text = outValStr + ".";
                        lb_status.ForeColor = Color.Red;
                    }));
                }

                this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                {
                    // Re-enabled on both outcomes so the user can resend.
                    btn_polarty_set.Enabled = true;
                }));
            }
            catch (Exception)
            {
                write_lb_status(LocalizationManager.GetString("OtherFrm_msg_operate_fail_lang"), Color.Red);
                this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                {
                    btn_polarty_set.Enabled = true;
                }));
            }
        }

        //设置极性状态参数
        private void btn_polarty_set_Click(object sender, EventArgs e)
        {
            btn_polarty_set.Enabled = false;
            System.Threading.Thread th = new System.Threading.Thread(setP_status_m);
            th.Start();
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void OtherFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribed first and outside the try so it always happens. Otherwise the static
            // event would keep calling into this form's disposed controls.
            LocalizationManager.LanguageChanged -= OnLanguageChanged;
            try
            {
                if (UtilParam.is_working == 1)
                {
                    //退出界面，停止采集
                    UtilParam.is_working = 0;
                    UtilParam.getDataStutus = 0;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// 设置获取m转化系数参数
        /// </summary>
        public bool set_get_change_k_val_m()
        {
            try
            {
                // Each box is filled only when its range key exists and UtilParam.isDMDev is set;
                // a missing key leaves the box text as it was. The format shows up to 11 decimals
                // with no trailing zeros, so 0.61035164 shows as "0.61035164" and 2.5 as "2.5".
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey("±0.5V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_16_0.Text = entity.DM.DMChangeKVal.keyValuePairs["±0.5V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey("±1V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_16_1.Text = entity.DM.DMChangeKVal.keyValuePairs["±1V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey("±5V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_16_2.Text = entity.DM.DMChangeKVal.keyValuePairs["±5V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey("±10V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_16_3.Text = entity.DM.DMChangeKVal.keyValuePairs["±10V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey("±30V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_16_4.Text = entity.DM.DMChangeKVal.keyValuePairs["±30V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey("±60V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_16_5.Text = entity.DM.DMChangeKVal.keyValuePairs["±60V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey("±5mA") && UtilParam.isDMDev)
                {
                    txt_change_k_val_16_6.Text = entity.DM.DMChangeKVal.keyValuePairs["±5mA"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey("±10mA") && UtilParam.isDMDev)
                {
                    txt_change_k_val_16_7.Text = entity.DM.DMChangeKVal.keyValuePairs["±10mA"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey("±20mA") && UtilParam.isDMDev)
                {
                    txt_change_k_val_16_8.Text = entity.DM.DMChangeKVal.keyValuePairs["±20mA"].ToString("0.###########");
                }

                // The 32-bit table fills the right-hand column with the same nine range keys and
                // the same format.
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey("±0.5V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_32_0.Text = entity.DM.DMChangeKVal.keyValuePairs_32["±0.5V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey("±1V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_32_1.Text = entity.DM.DMChangeKVal.keyValuePairs_32["±1V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey("±5V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_32_2.Text = entity.DM.DMChangeKVal.keyValuePairs_32["±5V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey("±10V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_32_3.Text = entity.DM.DMChangeKVal.keyValuePairs_32["±10V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey("±30V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_32_4.Text = entity.DM.DMChangeKVal.keyValuePairs_32["±30V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey("±60V") && UtilParam.isDMDev)
                {
                    txt_change_k_val_32_5.Text = entity.DM.DMChangeKVal.keyValuePairs_32["±60V"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey("±5mA") && UtilParam.isDMDev)
                {
                    txt_change_k_val_32_6.Text = entity.DM.DMChangeKVal.keyValuePairs_32["±5mA"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey("±10mA") && UtilParam.isDMDev)
                {
                    txt_change_k_val_32_7.Text = entity.DM.DMChangeKVal.keyValuePairs_32["±10mA"].ToString("0.###########");
                }
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey("±20mA") && UtilParam.isDMDev)
                {
                    txt_change_k_val_32_8.Text = entity.DM.DMChangeKVal.keyValuePairs_32["±20mA"].ToString("0.###########");
                }
                // Returns true even when no box was filled. False only means an exception
                // occurred, for example if a text box has no handle.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //点击获取当前转换系数按钮
        private void btn_get_change_k_val_Click(object sender, EventArgs e)
        {
            // Reads only the local tables on the UI thread; there is no device call and no thread
            // here.
            bool back_val = set_get_change_k_val_m();
            if (back_val)
            {
                // 转换系数设置
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey(UtilParam.OLD_RANGE_DEV) && UtilParam.isDMDev)
                {
                    UtilParam.curDMChangeKVal = entity.DM.DMChangeKVal.keyValuePairs[UtilParam.OLD_RANGE_DEV];
                }
                else
                {
                    UtilParam.curDMChangeKVal = 0;
                    System.Console.WriteLine("未找到转换系数");
                }

                // 转换系数设置 32位
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey(UtilParam.OLD_RANGE_DEV) && UtilParam.isDMDev)
                {
                    UtilParam.curDMChangeKVal_32 = entity.DM.DMChangeKVal.keyValuePairs_32[UtilParam.OLD_RANGE_DEV];
                }
                else
                {
                    UtilParam.curDMChangeKVal_32 = 0;
                    System.Console.WriteLine("未找到转换系数");
                }
            }
            else
            {
                // On failure only the 16-bit current coefficient is reset; curDMChangeKVal_32
                // keeps its earlier value.
                UtilParam.curDMChangeKVal = 0;
                write_lb_status(LocalizationManager.GetString("OtherFrm_msg_param_fail_lang"), Color.Red);
            }
        }

        //检查转换系数输入
        private void txt_change_k_val_all_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All 18 coefficient boxes share this handler, which passes filtering of typed
            // characters to Util.
            Util.txtDoubleNumber_KeyPress(sender, e);
        }

        /// <summary>
        /// 转换系数批量处理
        /// </summary>
        /// <param name="rangeName"></param>
        /// <param name="textBox"></param>
        /// <param name="bitQty"></param>
        /// <returns></returns>
        private bool ProcessRangeValue(string rangeName, TextBox textBox, int bitQty)
        {
            // Surrounding spaces are ignored, so " 0.5 " parses as 0.5. Empty or all-space text is
            // rejected with a message naming the range and bit width as format arguments {0} and
            // {1}.
            string txtVal = textBox.Text.Trim();
            if (string.IsNullOrEmpty(txtVal))
            {
                write_lb_status(string.Format(LocalizationManager.GetString("OtherFrm_msg_range_empty_lang"), rangeName, bitQty), Color.Red);
                return false;
            }

            try
            {
                double val = Convert.ToDouble(txtVal);
                // The indexer adds a missing key or overwrites an existing one. A bitQty other
                // than 16 or 32 stores nothing but still returns true.
                if (bitQty == 16)
                {
                    entity.DM.DMChangeKVal.keyValuePairs[rangeName] = val;
                }
                else if (bitQty == 32)
                {
                    entity.DM.DMChangeKVal.keyValuePairs_32[rangeName] = val;
                }
                return true;
            }
            catch (FormatException)
            {
                write_lb_status(string.Format(LocalizationManager.GetString("OtherFrm_msg_range_format_lang"), rangeName, bitQty), Color.Red);
                return false;
            }
            catch (OverflowException)
            {
                write_lb_status(string.Format(LocalizationManager.GetString("OtherFrm_msg_range_overflow_lang"), rangeName, bitQty), Color.Red);
                return false;
            }
            catch (Exception ex)
            {
                write_lb_status(string.Format(LocalizationManager.GetString("OtherFrm_msg_range_error_lang"), rangeName, bitQty, ex.Message), Color.Red);
                return false;
            }
        }

        /// <summary>
        /// 点击生效转换系数参数按钮
        /// </summary>
        private void btn_save_set_change_k_val_Click(object sender, EventArgs e)
        {
            // 初始化16位量程映射字典（复用）
            _rangeTextBoxMap = new Dictionary<string, TextBox>
            {
                { "±0.5V", txt_change_k_val_16_0 },
                { "±1V", txt_change_k_val_16_1 },
                { "±5V", txt_change_k_val_16_2 },
                { "±10V", txt_change_k_val_16_3 },
                { "±30V", txt_change_k_val_16_4 },
                { "±60V", txt_change_k_val_16_5 },
                { "±5mA", txt_change_k_val_16_6 },
                { "±10mA", txt_change_k_val_16_7 },
                { "±20mA", txt_change_k_val_16_8 }
            };
            // Stops at the first invalid box. Values stored before it remain in the tables,
            // including all 16-bit values when a 32-bit box fails. The current coefficients in
            // UtilParam are not refreshed on that path.
            foreach (var item in _rangeTextBoxMap)
            {
                if (!ProcessRangeValue(item.Key, item.Value, 16))
                {
                    return;
                }
            }
            // 初始化32位量程映射字典（复用）
            _rangeTextBoxMap = new Dictionary<string, TextBox>
            {
                { "±0.5V", txt_change_k_val_32_0 },
                { "±1V", txt_change_k_val_32_1 },
                { "±5V", txt_change_k_val_32_2 },
                { "±10V", txt_change_k_val_32_3 },
                { "±30V", txt_change_k_val_32_4 },
                { "±60V", txt_change_k_val_32_5 },
                { "±5mA", txt_change_k_val_32_6 },
                { "±10mA", txt_change_k_val_32_7 },
                { "±20mA", txt_change_k_val_32_8 }
            };
            // Same checks for the 32-bit column; it is reached only after all nine 16-bit boxes
            // were stored.
            foreach (var item in _rangeTextBoxMap)
            {
                if (!ProcessRangeValue(item.Key, item.Value, 32))
                {
                    return;
                }
            }

            // 转换系数设置
            if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey(UtilParam.OLD_RANGE_DEV) && UtilParam.isDMDev)
            {
                // Runs only after all 18 values were stored, so the active coefficients come from
                // the edited tables.
                UtilParam.curDMChangeKVal = entity.DM.DMChangeKVal.keyValuePairs[UtilParam.OLD_RANGE_DEV];
            }
            else
            {
                UtilParam.curDMChangeKVal = 0;
                System.Console.WriteLine("未找到转换系数");
            }

            // 转换系数设置 32位
            if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey(UtilParam.OLD_RANGE_DEV) && UtilParam.isDMDev)
            {
                UtilParam.curDMChangeKVal_32 = entity.DM.DMChangeKVal.keyValuePairs_32[UtilParam.OLD_RANGE_DEV];
            }
            else
            {
                UtilParam.curDMChangeKVal_32 = 0;
                System.Console.WriteLine("未找到转换系数");
            }

            // Blue marks success, while every error path above uses red.
            write_lb_status(LocalizationManager.GetString("OtherFrm_msg_param_effective_lang"), Color.Blue);
        }

        //默认转换系数参数
        private void btn_default_change_k_val_Click(object sender, EventArgs e)
        {
            try
            {
                // Each table is cleared before Add, because Dictionary.Add throws on a key that
                // already exists.
                entity.DM.DMChangeKVal.keyValuePairs.Clear();
                entity.DM.DMChangeKVal.keyValuePairs.Add("±0.5V", 0.03051758);
                entity.DM.DMChangeKVal.keyValuePairs.Add("±1V", 0.06103516);
                entity.DM.DMChangeKVal.keyValuePairs.Add("±5V", 0.30517582);
                entity.DM.DMChangeKVal.keyValuePairs.Add("±10V", 0.61035164);
                entity.DM.DMChangeKVal.keyValuePairs.Add("±30V", 1.83105491);
                entity.DM.DMChangeKVal.keyValuePairs.Add("±60V", 3.66210981);
                entity.DM.DMChangeKVal.keyValuePairs.Add("±5mA", 0.30517582);
                entity.DM.DMChangeKVal.keyValuePairs.Add("±10mA", 0.61035164);
                entity.DM.DMChangeKVal.keyValuePairs.Add("±20mA", 1.22070327);
                entity.DM.DMChangeKVal.keyValuePairs_32.Clear();
                entity.DM.DMChangeKVal.keyValuePairs_32.Add("±0.5V", 0.00005960);
                entity.DM.DMChangeKVal.keyValuePairs_32.Add("±1V", 0.00011921);
                entity.DM.DMChangeKVal.keyValuePairs_32.Add("±5V", 0.00059605);
                entity.DM.DMChangeKVal.keyValuePairs_32.Add("±10V", 0.00119209);
                entity.DM.DMChangeKVal.keyValuePairs_32.Add("±30V", 0.00357628);
                entity.DM.DMChangeKVal.keyValuePairs_32.Add("±60V", 0.00715256);
                entity.DM.DMChangeKVal.keyValuePairs_32.Add("±5mA", 0.00059605);
                entity.DM.DMChangeKVal.keyValuePairs_32.Add("±10mA", 0.00119209);
                entity.DM.DMChangeKVal.keyValuePairs_32.Add("±20mA", 0.00238419);

                // Refreshes the boxes from the restored tables. Its return value is ignored, so
                // the restore message shows even if refreshing failed.
                set_get_change_k_val_m();

                write_lb_status(LocalizationManager.GetString("OtherFrm_msg_param_restore_lang"), Color.Blue);

                // 转换系数设置
                if (entity.DM.DMChangeKVal.keyValuePairs.ContainsKey(UtilParam.OLD_RANGE_DEV) && UtilParam.isDMDev)
                {
                    UtilParam.curDMChangeKVal = entity.DM.DMChangeKVal.keyValuePairs[UtilParam.OLD_RANGE_DEV];
                }
                else
                {
                    UtilParam.curDMChangeKVal = 0;
                    System.Console.WriteLine("未找到转换系数");
                }

                // 转换系数设置 32位
                if (entity.DM.DMChangeKVal.keyValuePairs_32.ContainsKey(UtilParam.OLD_RANGE_DEV) && UtilParam.isDMDev)
                {
                    UtilParam.curDMChangeKVal_32 = entity.DM.DMChangeKVal.keyValuePairs_32[UtilParam.OLD_RANGE_DEV];
                }
                else
                {
                    UtilParam.curDMChangeKVal_32 = 0;
                    System.Console.WriteLine("未找到转换系数");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 设置采集速度m
        /// </summary>
        public void setHz_status_m()
        {
            try
            {
                // -1 is the "nothing chosen" sentinel. The index is read through Invoke because
                // the combo box belongs to the UI thread.
                int setIndex = -1;
                this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                {
                    try
                    {
                        setIndex = cmbCurHz.SelectedIndex;
                    }
                    catch (Exception)
                    {
                    }
                }));
                // Stays -1 when no rate is selected or when reading the index threw inside the
                // delegate. Either way the device is not called and the button is re-enabled.
                if (setIndex == -1)
                {
                    write_lb_status(LocalizationManager.GetString("OtherFrm_msg_no_freq_selected_lang"), Color.Red);
                    this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                    {
                        btn_set_hz.Enabled = true;
                    }));
                    return;
                }

                string outValStr = "";
                // Sends the list position, not the rate text. For example, with CHL_QTY 2, "80SPS"
                // is index 6 and is sent as 6.
                double back_val = main_Frm.setAIGetHz(ref outValStr, setIndex);
                // 失败
                if (back_val == -1)
                {
                    this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                    {
                        lb_status.Text = outValStr + ".";
                        lb_status.ForeColor = Color.Red;
                    }));
                }
                else
                {
                    // 成功设置
                    write_lb_status(LocalizationManager.GetString("OtherFrm_msg_set_complete_lang"), Color.Blue);
                }

                // Re-enabled on failure and success alike.
                this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                {
                    btn_set_hz.Enabled = true;
                }));
            }
            catch (Exception)
            {
                write_lb_status(LocalizationManager.GetString("OtherFrm_msg_operate_fail_lang"), Color.Red);
                this.Invoke(new EventHandler(delegate ///////////////////跨线程访问窗体ui元素(1)
                {
                    btn_set_hz.Enabled = true;
                }));
            }
        }

        //设置采集速度
        private void btn_set_hz_Click(object sender, EventArgs e)
        {
            // Disabled until setHz_status_m finishes, so two rate writes cannot overlap.
            btn_set_hz.Enabled = false;
            System.Threading.Thread th = new System.Threading.Thread(setHz_status_m);
            th.Start(); //开始设置
        }

        /// <summary>
        /// Same close guard as the other cancel buttons. This one sits in the rate panel and is
        /// hidden in the designer.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (UtilParam.is_working == 1)
                {
                    MessageBox.Show(LocalizationManager.GetString("OtherFrm_msg_working_lang"));
                }
                else
                {
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer and image list, before the base
        /// form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout and event wiring. Points that matter elsewhere: the
        /// coefficient boxes are ReadOnly and share one KeyPress handler; the save and default
        /// coefficient buttons start hidden and disabled; StartPosition is Manual so the centring
        /// in Load applies; Load and FormClosed are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_process = new Timer(this.components);
            this.TopBar = new Panel();
            this.lb_form_close = new Label();
            this.lb_close_ = new Label();
            this.lb_title = new Label();
            this.lb_close = new Label();
            this.btn_cancel = new Button();
            this.btn_confirm = new Button();
            this.p_get_method = new Panel();
            this.cmbGetMethod = new ComboBox();
            this.label1 = new Label();
            this.lb_status = new Label();
            this.p_ai_f = new Panel();
            this.label41 = new Label();
            this.cmbCurHz = new ComboBox();
            this.pictureBox_reflash = new PictureBox();
            this.label2 = new Label();
            this.p_confirm = new Panel();
            this.p_set_hz = new Panel();
            this.button2 = new Button();
            this.btn_set_hz = new Button();
            this.p_set_default_ctr = new Panel();
            this.button3 = new Button();
            this.p_set_change_k_val_ctr = new Panel();
            this.btn_save_set_change_k_val = new Button();
            this.button1 = new Button();
            this.btn_default_change_k_val = new Button();
            this.btn_get_change_k_val = new Button();
            this.p_set_p_ctr = new Panel();
            this.btn_polarty_set = new Button();
            this.btn_getP_status = new Button();
            this.p_polarity_set = new Panel();
            this.p_chl15_polarity = new Panel();
            this.rb_chl15_p_statu_2 = new RadioButton();
            this.rb_chl15_p_statu_1 = new RadioButton();
            this.lb_chl15 = new Label();
            this.p_chl7_polarity = new Panel();
            this.rb_chl7_p_statu_2 = new RadioButton();
            this.rb_chl7_p_statu_1 = new RadioButton();
            this.lb_chl7 = new Label();
            this.p_chl11_polarity = new Panel();
            this.rb_chl11_p_statu_2 = new RadioButton();
            this.rb_chl11_p_statu_1 = new RadioButton();
            this.lb_chl11 = new Label();
            this.p_chl3_polarity = new Panel();
            this.rb_chl3_p_statu_2 = new RadioButton();
            this.rb_chl3_p_statu_1 = new RadioButton();
            this.lb_chl3 = new Label();
            this.p_chl14_polarity = new Panel();
            this.rb_chl14_p_statu_2 = new RadioButton();
            this.rb_chl14_p_statu_1 = new RadioButton();
            this.lb_chl14 = new Label();
            this.p_chl6_polarity = new Panel();
            this.rb_chl6_p_statu_2 = new RadioButton();
            this.rb_chl6_p_statu_1 = new RadioButton();
            this.lb_chl6 = new Label();
            this.p_chl10_polarity = new Panel();
            this.rb_chl10_p_statu_2 = new RadioButton();
            this.rb_chl10_p_statu_1 = new RadioButton();
            this.lb_chl10 = new Label();
            this.p_chl2_polarity = new Panel();
            this.rb_chl2_p_statu_2 = new RadioButton();
            this.rb_chl2_p_statu_1 = new RadioButton();
            this.lb_chl2 = new Label();
            this.p_chl13_polarity = new Panel();
            this.rb_chl13_p_statu_2 = new RadioButton();
            this.rb_chl13_p_statu_1 = new RadioButton();
            this.lb_chl13 = new Label();
            this.p_chl5_polarity = new Panel();
            this.rb_chl5_p_statu_2 = new RadioButton();
            this.rb_chl5_p_statu_1 = new RadioButton();
            this.lb_chl5 = new Label();
            this.p_chl9_polarity = new Panel();
            this.rb_chl9_p_statu_2 = new RadioButton();
            this.rb_chl9_p_statu_1 = new RadioButton();
            this.lb_chl9 = new Label();
            this.p_chl1_polarity = new Panel();
            this.rb_chl1_p_statu_2 = new RadioButton();
            this.rb_chl1_p_statu_1 = new RadioButton();
            this.lb_chl1 = new Label();
            this.p_chl12_polarity = new Panel();
            this.rb_chl12_p_statu_2 = new RadioButton();
            this.rb_chl12_p_statu_1 = new RadioButton();
            this.lb_chl12 = new Label();
            this.p_chl4_polarity = new Panel();
            this.rb_chl4_p_statu_2 = new RadioButton();
            this.rb_chl4_p_statu_1 = new RadioButton();
            this.lb_chl4 = new Label();
            this.p_chl8_polarity = new Panel();
            this.rb_chl8_p_statu_2 = new RadioButton();
            this.rb_chl8_p_statu_1 = new RadioButton();
            this.lb_chl8 = new Label();
            this.p_chl0_polarity = new Panel();
            this.rb_chl0_p_statu_2 = new RadioButton();
            this.rb_chl0_p_statu_1 = new RadioButton();
            this.lb_chl0 = new Label();
            this.imageList1 = new ImageList(this.components);
            this.p_change_k_val_set = new Panel();
            this.label39 = new Label();
            this.label38 = new Label();
            this.label37 = new Label();
            this.label36 = new Label();
            this.label35 = new Label();
            this.label34 = new Label();
            this.label33 = new Label();
            this.label32 = new Label();
            this.label40 = new Label();
            this.label31 = new Label();
            this.txt_change_k_val_32_8 = new TextBox();
            this.txt_change_k_val_32_7 = new TextBox();
            this.txt_change_k_val_32_6 = new TextBox();
            this.txt_change_k_val_32_5 = new TextBox();
            this.txt_change_k_val_32_4 = new TextBox();
            this.txt_change_k_val_32_3 = new TextBox();
            this.txt_change_k_val_32_2 = new TextBox();
            this.txt_change_k_val_32_1 = new TextBox();
            this.txt_change_k_val_32_0 = new TextBox();
            this.txt_change_k_val_16_8 = new TextBox();
            this.txt_change_k_val_16_7 = new TextBox();
            this.txt_change_k_val_16_6 = new TextBox();
            this.txt_change_k_val_16_5 = new TextBox();
            this.txt_change_k_val_16_4 = new TextBox();
            this.txt_change_k_val_16_3 = new TextBox();
            this.txt_change_k_val_16_2 = new TextBox();
            this.txt_change_k_val_16_1 = new TextBox();
            this.txt_change_k_val_16_0 = new TextBox();
            this.lb_z_t3 = new Label();
            this.lb_z_t2 = new Label();
            this.label30 = new Label();
            this.label29 = new Label();
            this.label28 = new Label();
            this.label27 = new Label();
            this.label26 = new Label();
            this.label25 = new Label();
            this.label24 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.lb_z_t1 = new Label();
            this.TopBar.SuspendLayout();
            this.p_get_method.SuspendLayout();
            this.p_ai_f.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_reflash)).BeginInit();
            this.p_confirm.SuspendLayout();
            this.p_set_hz.SuspendLayout();
            this.p_set_default_ctr.SuspendLayout();
            this.p_set_change_k_val_ctr.SuspendLayout();
            this.p_set_p_ctr.SuspendLayout();
            this.p_polarity_set.SuspendLayout();
            this.p_chl15_polarity.SuspendLayout();
            this.p_chl7_polarity.SuspendLayout();
            this.p_chl11_polarity.SuspendLayout();
            this.p_chl3_polarity.SuspendLayout();
            this.p_chl14_polarity.SuspendLayout();
            this.p_chl6_polarity.SuspendLayout();
            this.p_chl10_polarity.SuspendLayout();
            this.p_chl2_polarity.SuspendLayout();
            this.p_chl13_polarity.SuspendLayout();
            this.p_chl5_polarity.SuspendLayout();
            this.p_chl9_polarity.SuspendLayout();
            this.p_chl1_polarity.SuspendLayout();
            this.p_chl12_polarity.SuspendLayout();
            this.p_chl4_polarity.SuspendLayout();
            this.p_chl8_polarity.SuspendLayout();
            this.p_chl0_polarity.SuspendLayout();
            this.p_change_k_val_set.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_process
            // 
            this.timer_process.Interval = 200;
            // 
            // TopBar
            // 
            this.TopBar.BackColor = Color.White;
            this.TopBar.Controls.Add(this.lb_form_close);
            this.TopBar.Controls.Add(this.lb_close_);
            this.TopBar.Controls.Add(this.lb_title);
            this.TopBar.Controls.Add(this.lb_close);
            this.TopBar.Cursor = Cursors.Hand;
            this.TopBar.Location = new Point(-2, -3);
            this.TopBar.Margin = new Padding(3, 4, 3, 4);
            this.TopBar.Name = "TopBar";
            this.TopBar.Size = new Size(394, 35);
            this.TopBar.TabIndex = 46;
            // 
            // lb_form_close
            // 
            this.lb_form_close.BackColor = Color.White;
            this.lb_form_close.Cursor = Cursors.Hand;
            this.lb_form_close.Dock = DockStyle.Right;
            this.lb_form_close.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_form_close.ForeColor = Color.DarkGray;
            this.lb_form_close.Location = new Point(357, 0);
            this.lb_form_close.Name = "lb_form_close";
            this.lb_form_close.Size = new Size(37, 35);
            this.lb_form_close.TabIndex = 8;
            this.lb_form_close.Text = "✖";
            this.lb_form_close.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_form_close.Click += new EventHandler(this.lb_form_close_Click);
            this.lb_form_close.MouseLeave += new EventHandler(this.lb_form_close_MouseLeave);
            this.lb_form_close.MouseMove += new MouseEventHandler(this.lb_form_close_MouseMove);
            // 
            // lb_close_
            // 
            this.lb_close_.Cursor = Cursors.Hand;
            this.lb_close_.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_close_.ForeColor = SystemColors.ButtonHighlight;
            this.lb_close_.Location = new Point(542, 16);
            this.lb_close_.Name = "lb_close_";
            this.lb_close_.Size = new Size(37, 27);
            this.lb_close_.TabIndex = 4;
            this.lb_close_.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_title
            // 
            this.lb_title.BackColor = Color.White;
            this.lb_title.Cursor = Cursors.Hand;
            this.lb_title.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_title.ForeColor = SystemColors.ActiveCaptionText;
            this.lb_title.Location = new Point(4, 7);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new Size(228, 31);
            this.lb_title.TabIndex = 3;
            this.lb_title.Text = "版本信息";
            // 
            // lb_close
            // 
            this.lb_close.Cursor = Cursors.Hand;
            this.lb_close.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_close.ForeColor = SystemColors.ButtonHighlight;
            this.lb_close.Location = new Point(1322, 8);
            this.lb_close.Name = "lb_close";
            this.lb_close.Size = new Size(37, 27);
            this.lb_close.TabIndex = 2;
            this.lb_close.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancel.Location = new Point(175, 3);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(75, 28);
            this.btn_cancel.TabIndex = 47;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Visible = false;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_confirm
            // 
            this.btn_confirm.Cursor = Cursors.Hand;
            this.btn_confirm.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_confirm.Location = new Point(25, 3);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new Size(75, 28);
            this.btn_confirm.TabIndex = 48;
            this.btn_confirm.Text = "确认";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new EventHandler(this.btn_confirm_Click);
            // 
            // p_get_method
            // 
            this.p_get_method.Controls.Add(this.cmbGetMethod);
            this.p_get_method.Controls.Add(this.label1);
            this.p_get_method.Location = new Point(490, 39);
            this.p_get_method.Name = "p_get_method";
            this.p_get_method.Size = new Size(366, 51);
            this.p_get_method.TabIndex = 49;
            this.p_get_method.Visible = false;
            // 
            // cmbGetMethod
            // 
            this.cmbGetMethod.Cursor = Cursors.Hand;
            this.cmbGetMethod.FormattingEnabled = true;
            this.cmbGetMethod.Location = new Point(128, 12);
            this.cmbGetMethod.Name = "cmbGetMethod";
            this.cmbGetMethod.Size = new Size(174, 25);
            this.cmbGetMethod.TabIndex = 1;
            this.cmbGetMethod.Click += new EventHandler(this.cmbGetMethod_Click);
            // 
            // label1
            // 
            this.label1.Location = new Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(134, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "采集方式：";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lb_status
            // 
            this.lb_status.AutoSize = true;
            this.lb_status.Location = new Point(9, 596);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new Size(43, 17);
            this.lb_status.TabIndex = 50;
            this.lb_status.Text = "label2";
            // 
            // p_ai_f
            // 
            this.p_ai_f.Controls.Add(this.label41);
            this.p_ai_f.Controls.Add(this.cmbCurHz);
            this.p_ai_f.Controls.Add(this.pictureBox_reflash);
            this.p_ai_f.Controls.Add(this.label2);
            this.p_ai_f.Location = new Point(12, 39);
            this.p_ai_f.Name = "p_ai_f";
            this.p_ai_f.Size = new Size(370, 63);
            this.p_ai_f.TabIndex = 49;
            // 
            // label41
            // 
            this.label41.ForeColor = Color.Red;
            this.label41.Location = new Point(6, 38);
            this.label41.Name = "label41";
            this.label41.Size = new Size(361, 17);
            this.label41.TabIndex = 138;
            this.label41.Text = "注意: 采集精度随着采集速率增大而略有降低。";
            this.label41.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmbCurHz
            // 
            this.cmbCurHz.Cursor = Cursors.Hand;
            this.cmbCurHz.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCurHz.FormattingEnabled = true;
            this.cmbCurHz.Location = new Point(130, 3);
            this.cmbCurHz.Name = "cmbCurHz";
            this.cmbCurHz.Size = new Size(155, 25);
            this.cmbCurHz.TabIndex = 54;
            // 
            // pictureBox_reflash
            // 
            this.pictureBox_reflash.BackgroundImage = global::DAM_pro.Properties.Resources.刷新;
            this.pictureBox_reflash.Cursor = Cursors.Hand;
            this.pictureBox_reflash.Location = new Point(290, 8);
            this.pictureBox_reflash.Name = "pictureBox_reflash";
            this.pictureBox_reflash.Size = new Size(18, 17);
            this.pictureBox_reflash.TabIndex = 137;
            this.pictureBox_reflash.TabStop = false;
            this.pictureBox_reflash.Visible = false;
            this.pictureBox_reflash.Click += new EventHandler(this.pictureBox_reflash_Click);
            // 
            // label2
            // 
            this.label2.Location = new Point(20, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(117, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "当前速率：";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // p_confirm
            // 
            this.p_confirm.Controls.Add(this.p_set_hz);
            this.p_confirm.Controls.Add(this.p_set_default_ctr);
            this.p_confirm.Controls.Add(this.p_set_change_k_val_ctr);
            this.p_confirm.Controls.Add(this.p_set_p_ctr);
            this.p_confirm.Location = new Point(48, 549);
            this.p_confirm.Name = "p_confirm";
            this.p_confirm.Size = new Size(1062, 38);
            this.p_confirm.TabIndex = 51;
            // 
            // p_set_hz
            // 
            this.p_set_hz.Controls.Add(this.button2);
            this.p_set_hz.Controls.Add(this.btn_set_hz);
            this.p_set_hz.Location = new Point(849, 4);
            this.p_set_hz.Name = "p_set_hz";
            this.p_set_hz.Size = new Size(199, 34);
            this.p_set_hz.TabIndex = 51;
            // 
            // button2
            // 
            this.button2.Cursor = Cursors.Hand;
            this.button2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new Point(156, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(45, 28);
            this.button2.TabIndex = 47;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // btn_set_hz
            // 
            this.btn_set_hz.Cursor = Cursors.Hand;
            this.btn_set_hz.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_set_hz.Location = new Point(61, 3);
            this.btn_set_hz.Name = "btn_set_hz";
            this.btn_set_hz.Size = new Size(75, 28);
            this.btn_set_hz.TabIndex = 48;
            this.btn_set_hz.Text = "保存设置";
            this.btn_set_hz.UseVisualStyleBackColor = true;
            this.btn_set_hz.Click += new EventHandler(this.btn_set_hz_Click);
            // 
            // p_set_default_ctr
            // 
            this.p_set_default_ctr.Controls.Add(this.button3);
            this.p_set_default_ctr.Controls.Add(this.btn_confirm);
            this.p_set_default_ctr.Location = new Point(644, 4);
            this.p_set_default_ctr.Name = "p_set_default_ctr";
            this.p_set_default_ctr.Size = new Size(199, 34);
            this.p_set_default_ctr.TabIndex = 50;
            // 
            // button3
            // 
            this.button3.Cursor = Cursors.Hand;
            this.button3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new Point(108, 3);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 28);
            this.button3.TabIndex = 47;
            this.button3.Text = "取消";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // p_set_change_k_val_ctr
            // 
            this.p_set_change_k_val_ctr.Controls.Add(this.btn_save_set_change_k_val);
            this.p_set_change_k_val_ctr.Controls.Add(this.button1);
            this.p_set_change_k_val_ctr.Controls.Add(this.btn_default_change_k_val);
            this.p_set_change_k_val_ctr.Controls.Add(this.btn_get_change_k_val);
            this.p_set_change_k_val_ctr.Location = new Point(297, 4);
            this.p_set_change_k_val_ctr.Name = "p_set_change_k_val_ctr";
            this.p_set_change_k_val_ctr.Size = new Size(341, 34);
            this.p_set_change_k_val_ctr.TabIndex = 50;
            // 
            // btn_save_set_change_k_val
            // 
            this.btn_save_set_change_k_val.Cursor = Cursors.Hand;
            this.btn_save_set_change_k_val.Enabled = false;
            this.btn_save_set_change_k_val.Location = new Point(273, 3);
            this.btn_save_set_change_k_val.Name = "btn_save_set_change_k_val";
            this.btn_save_set_change_k_val.Size = new Size(32, 28);
            this.btn_save_set_change_k_val.TabIndex = 1;
            this.btn_save_set_change_k_val.Text = "生效设置";
            this.btn_save_set_change_k_val.UseVisualStyleBackColor = true;
            this.btn_save_set_change_k_val.Visible = false;
            this.btn_save_set_change_k_val.Click += new EventHandler(this.btn_save_set_change_k_val_Click);
            // 
            // button1
            // 
            this.button1.Cursor = Cursors.Hand;
            this.button1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new Point(179, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 28);
            this.button1.TabIndex = 47;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_default_change_k_val
            // 
            this.btn_default_change_k_val.Cursor = Cursors.Hand;
            this.btn_default_change_k_val.Enabled = false;
            this.btn_default_change_k_val.Location = new Point(311, 3);
            this.btn_default_change_k_val.Name = "btn_default_change_k_val";
            this.btn_default_change_k_val.Size = new Size(27, 28);
            this.btn_default_change_k_val.TabIndex = 1;
            this.btn_default_change_k_val.Text = "恢复默认";
            this.btn_default_change_k_val.UseVisualStyleBackColor = true;
            this.btn_default_change_k_val.Visible = false;
            this.btn_default_change_k_val.Click += new EventHandler(this.btn_default_change_k_val_Click);
            // 
            // btn_get_change_k_val
            // 
            this.btn_get_change_k_val.Cursor = Cursors.Hand;
            this.btn_get_change_k_val.Location = new Point(84, 3);
            this.btn_get_change_k_val.Name = "btn_get_change_k_val";
            this.btn_get_change_k_val.Size = new Size(75, 28);
            this.btn_get_change_k_val.TabIndex = 1;
            this.btn_get_change_k_val.Text = "获取当前";
            this.btn_get_change_k_val.UseVisualStyleBackColor = true;
            this.btn_get_change_k_val.Click += new EventHandler(this.btn_get_change_k_val_Click);
            // 
            // p_set_p_ctr
            // 
            this.p_set_p_ctr.Controls.Add(this.btn_polarty_set);
            this.p_set_p_ctr.Controls.Add(this.btn_cancel);
            this.p_set_p_ctr.Controls.Add(this.btn_getP_status);
            this.p_set_p_ctr.Location = new Point(16, 4);
            this.p_set_p_ctr.Name = "p_set_p_ctr";
            this.p_set_p_ctr.Size = new Size(261, 34);
            this.p_set_p_ctr.TabIndex = 49;
            // 
            // btn_polarty_set
            // 
            this.btn_polarty_set.Cursor = Cursors.Hand;
            this.btn_polarty_set.Location = new Point(90, 3);
            this.btn_polarty_set.Name = "btn_polarty_set";
            this.btn_polarty_set.Size = new Size(75, 28);
            this.btn_polarty_set.TabIndex = 1;
            this.btn_polarty_set.Text = "保存设置";
            this.btn_polarty_set.UseVisualStyleBackColor = true;
            this.btn_polarty_set.Click += new EventHandler(this.btn_polarty_set_Click);
            // 
            // btn_getP_status
            // 
            this.btn_getP_status.Cursor = Cursors.Hand;
            this.btn_getP_status.Location = new Point(5, 3);
            this.btn_getP_status.Name = "btn_getP_status";
            this.btn_getP_status.Size = new Size(75, 28);
            this.btn_getP_status.TabIndex = 1;
            this.btn_getP_status.Text = "获取状态";
            this.btn_getP_status.UseVisualStyleBackColor = true;
            this.btn_getP_status.Visible = false;
            this.btn_getP_status.Click += new EventHandler(this.btn_getP_status_Click);
            // 
            // p_polarity_set
            // 
            this.p_polarity_set.BackColor = Color.FromArgb(244, 247, 252);
            this.p_polarity_set.Controls.Add(this.p_chl15_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl7_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl11_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl3_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl14_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl6_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl10_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl2_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl13_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl5_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl9_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl1_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl12_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl4_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl8_polarity);
            this.p_polarity_set.Controls.Add(this.p_chl0_polarity);
            this.p_polarity_set.Location = new Point(18, 108);
            this.p_polarity_set.Name = "p_polarity_set";
            this.p_polarity_set.Size = new Size(476, 259);
            this.p_polarity_set.TabIndex = 52;
            // 
            // p_chl15_polarity
            // 
            this.p_chl15_polarity.Controls.Add(this.rb_chl15_p_statu_2);
            this.p_chl15_polarity.Controls.Add(this.rb_chl15_p_statu_1);
            this.p_chl15_polarity.Controls.Add(this.lb_chl15);
            this.p_chl15_polarity.Location = new Point(246, 226);
            this.p_chl15_polarity.Name = "p_chl15_polarity";
            this.p_chl15_polarity.Size = new Size(210, 25);
            this.p_chl15_polarity.TabIndex = 0;
            this.rb_chl15_p_statu_2.AutoSize = true;
            this.rb_chl15_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl15_p_statu_2.Location = new Point(133, 2);
            this.rb_chl15_p_statu_2.Name = "rb_chl15_p_statu_2";
            this.rb_chl15_p_statu_2.Size = new Size(62, 21);
            this.rb_chl15_p_statu_2.TabIndex = 1;
            this.rb_chl15_p_statu_2.Text = "单极性";
            this.rb_chl15_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl15_p_statu_1.AutoSize = true;
            this.rb_chl15_p_statu_1.Checked = true;
            this.rb_chl15_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl15_p_statu_1.Location = new Point(67, 2);
            this.rb_chl15_p_statu_1.Name = "rb_chl15_p_statu_1";
            this.rb_chl15_p_statu_1.Size = new Size(62, 21);
            this.rb_chl15_p_statu_1.TabIndex = 1;
            this.rb_chl15_p_statu_1.TabStop = true;
            this.rb_chl15_p_statu_1.Text = "双极性";
            this.rb_chl15_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl15.Location = new Point(13, 4);
            this.lb_chl15.Name = "lb_chl15";
            this.lb_chl15.Size = new Size(58, 17);
            this.lb_chl15.TabIndex = 0;
            this.lb_chl15.Text = "通道16：";
            this.lb_chl15.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl7_polarity
            // 
            this.p_chl7_polarity.Controls.Add(this.rb_chl7_p_statu_2);
            this.p_chl7_polarity.Controls.Add(this.rb_chl7_p_statu_1);
            this.p_chl7_polarity.Controls.Add(this.lb_chl7);
            this.p_chl7_polarity.Location = new Point(30, 226);
            this.p_chl7_polarity.Name = "p_chl7_polarity";
            this.p_chl7_polarity.Size = new Size(210, 25);
            this.p_chl7_polarity.TabIndex = 0;
            this.rb_chl7_p_statu_2.AutoSize = true;
            this.rb_chl7_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl7_p_statu_2.Location = new Point(133, 2);
            this.rb_chl7_p_statu_2.Name = "rb_chl7_p_statu_2";
            this.rb_chl7_p_statu_2.Size = new Size(62, 21);
            this.rb_chl7_p_statu_2.TabIndex = 1;
            this.rb_chl7_p_statu_2.Text = "单极性";
            this.rb_chl7_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl7_p_statu_1.AutoSize = true;
            this.rb_chl7_p_statu_1.Checked = true;
            this.rb_chl7_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl7_p_statu_1.Location = new Point(67, 2);
            this.rb_chl7_p_statu_1.Name = "rb_chl7_p_statu_1";
            this.rb_chl7_p_statu_1.Size = new Size(62, 21);
            this.rb_chl7_p_statu_1.TabIndex = 1;
            this.rb_chl7_p_statu_1.TabStop = true;
            this.rb_chl7_p_statu_1.Text = "双极性";
            this.rb_chl7_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl7.Location = new Point(13, 4);
            this.lb_chl7.Name = "lb_chl7";
            this.lb_chl7.Size = new Size(58, 17);
            this.lb_chl7.TabIndex = 0;
            this.lb_chl7.Text = "通道8：";
            this.lb_chl7.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl11_polarity
            // 
            this.p_chl11_polarity.Controls.Add(this.rb_chl11_p_statu_2);
            this.p_chl11_polarity.Controls.Add(this.rb_chl11_p_statu_1);
            this.p_chl11_polarity.Controls.Add(this.lb_chl11);
            this.p_chl11_polarity.Location = new Point(246, 102);
            this.p_chl11_polarity.Name = "p_chl11_polarity";
            this.p_chl11_polarity.Size = new Size(210, 25);
            this.p_chl11_polarity.TabIndex = 0;
            this.rb_chl11_p_statu_2.AutoSize = true;
            this.rb_chl11_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl11_p_statu_2.Location = new Point(133, 2);
            this.rb_chl11_p_statu_2.Name = "rb_chl11_p_statu_2";
            this.rb_chl11_p_statu_2.Size = new Size(62, 21);
            this.rb_chl11_p_statu_2.TabIndex = 1;
            this.rb_chl11_p_statu_2.Text = "单极性";
            this.rb_chl11_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl11_p_statu_1.AutoSize = true;
            this.rb_chl11_p_statu_1.Checked = true;
            this.rb_chl11_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl11_p_statu_1.Location = new Point(67, 2);
            this.rb_chl11_p_statu_1.Name = "rb_chl11_p_statu_1";
            this.rb_chl11_p_statu_1.Size = new Size(62, 21);
            this.rb_chl11_p_statu_1.TabIndex = 1;
            this.rb_chl11_p_statu_1.TabStop = true;
            this.rb_chl11_p_statu_1.Text = "双极性";
            this.rb_chl11_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl11.Location = new Point(13, 4);
            this.lb_chl11.Name = "lb_chl11";
            this.lb_chl11.Size = new Size(58, 17);
            this.lb_chl11.TabIndex = 0;
            this.lb_chl11.Text = "通道12：";
            this.lb_chl11.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl3_polarity
            // 
            this.p_chl3_polarity.Controls.Add(this.rb_chl3_p_statu_2);
            this.p_chl3_polarity.Controls.Add(this.rb_chl3_p_statu_1);
            this.p_chl3_polarity.Controls.Add(this.lb_chl3);
            this.p_chl3_polarity.Location = new Point(30, 102);
            this.p_chl3_polarity.Name = "p_chl3_polarity";
            this.p_chl3_polarity.Size = new Size(210, 25);
            this.p_chl3_polarity.TabIndex = 0;
            this.rb_chl3_p_statu_2.AutoSize = true;
            this.rb_chl3_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl3_p_statu_2.Location = new Point(133, 2);
            this.rb_chl3_p_statu_2.Name = "rb_chl3_p_statu_2";
            this.rb_chl3_p_statu_2.Size = new Size(62, 21);
            this.rb_chl3_p_statu_2.TabIndex = 1;
            this.rb_chl3_p_statu_2.Text = "单极性";
            this.rb_chl3_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl3_p_statu_1.AutoSize = true;
            this.rb_chl3_p_statu_1.Checked = true;
            this.rb_chl3_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl3_p_statu_1.Location = new Point(67, 2);
            this.rb_chl3_p_statu_1.Name = "rb_chl3_p_statu_1";
            this.rb_chl3_p_statu_1.Size = new Size(62, 21);
            this.rb_chl3_p_statu_1.TabIndex = 1;
            this.rb_chl3_p_statu_1.TabStop = true;
            this.rb_chl3_p_statu_1.Text = "双极性";
            this.rb_chl3_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl3.Location = new Point(13, 4);
            this.lb_chl3.Name = "lb_chl3";
            this.lb_chl3.Size = new Size(58, 17);
            this.lb_chl3.TabIndex = 0;
            this.lb_chl3.Text = "通道4：";
            this.lb_chl3.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl14_polarity
            // 
            this.p_chl14_polarity.Controls.Add(this.rb_chl14_p_statu_2);
            this.p_chl14_polarity.Controls.Add(this.rb_chl14_p_statu_1);
            this.p_chl14_polarity.Controls.Add(this.lb_chl14);
            this.p_chl14_polarity.Location = new Point(246, 195);
            this.p_chl14_polarity.Name = "p_chl14_polarity";
            this.p_chl14_polarity.Size = new Size(210, 25);
            this.p_chl14_polarity.TabIndex = 0;
            this.rb_chl14_p_statu_2.AutoSize = true;
            this.rb_chl14_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl14_p_statu_2.Location = new Point(133, 2);
            this.rb_chl14_p_statu_2.Name = "rb_chl14_p_statu_2";
            this.rb_chl14_p_statu_2.Size = new Size(62, 21);
            this.rb_chl14_p_statu_2.TabIndex = 1;
            this.rb_chl14_p_statu_2.Text = "单极性";
            this.rb_chl14_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl14_p_statu_1.AutoSize = true;
            this.rb_chl14_p_statu_1.Checked = true;
            this.rb_chl14_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl14_p_statu_1.Location = new Point(67, 2);
            this.rb_chl14_p_statu_1.Name = "rb_chl14_p_statu_1";
            this.rb_chl14_p_statu_1.Size = new Size(62, 21);
            this.rb_chl14_p_statu_1.TabIndex = 1;
            this.rb_chl14_p_statu_1.TabStop = true;
            this.rb_chl14_p_statu_1.Text = "双极性";
            this.rb_chl14_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl14.Location = new Point(13, 4);
            this.lb_chl14.Name = "lb_chl14";
            this.lb_chl14.Size = new Size(58, 17);
            this.lb_chl14.TabIndex = 0;
            this.lb_chl14.Text = "通道15：";
            this.lb_chl14.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl6_polarity
            // 
            this.p_chl6_polarity.Controls.Add(this.rb_chl6_p_statu_2);
            this.p_chl6_polarity.Controls.Add(this.rb_chl6_p_statu_1);
            this.p_chl6_polarity.Controls.Add(this.lb_chl6);
            this.p_chl6_polarity.Location = new Point(30, 195);
            this.p_chl6_polarity.Name = "p_chl6_polarity";
            this.p_chl6_polarity.Size = new Size(210, 25);
            this.p_chl6_polarity.TabIndex = 0;
            this.rb_chl6_p_statu_2.AutoSize = true;
            this.rb_chl6_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl6_p_statu_2.Location = new Point(133, 2);
            this.rb_chl6_p_statu_2.Name = "rb_chl6_p_statu_2";
            this.rb_chl6_p_statu_2.Size = new Size(62, 21);
            this.rb_chl6_p_statu_2.TabIndex = 1;
            this.rb_chl6_p_statu_2.Text = "单极性";
            this.rb_chl6_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl6_p_statu_1.AutoSize = true;
            this.rb_chl6_p_statu_1.Checked = true;
            this.rb_chl6_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl6_p_statu_1.Location = new Point(67, 2);
            this.rb_chl6_p_statu_1.Name = "rb_chl6_p_statu_1";
            this.rb_chl6_p_statu_1.Size = new Size(62, 21);
            this.rb_chl6_p_statu_1.TabIndex = 1;
            this.rb_chl6_p_statu_1.TabStop = true;
            this.rb_chl6_p_statu_1.Text = "双极性";
            this.rb_chl6_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl6.Location = new Point(13, 4);
            this.lb_chl6.Name = "lb_chl6";
            this.lb_chl6.Size = new Size(58, 17);
            this.lb_chl6.TabIndex = 0;
            this.lb_chl6.Text = "通道7：";
            this.lb_chl6.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl10_polarity
            // 
            this.p_chl10_polarity.Controls.Add(this.rb_chl10_p_statu_2);
            this.p_chl10_polarity.Controls.Add(this.rb_chl10_p_statu_1);
            this.p_chl10_polarity.Controls.Add(this.lb_chl10);
            this.p_chl10_polarity.Location = new Point(246, 71);
            this.p_chl10_polarity.Name = "p_chl10_polarity";
            this.p_chl10_polarity.Size = new Size(210, 25);
            this.p_chl10_polarity.TabIndex = 0;
            this.rb_chl10_p_statu_2.AutoSize = true;
            this.rb_chl10_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl10_p_statu_2.Location = new Point(133, 2);
            this.rb_chl10_p_statu_2.Name = "rb_chl10_p_statu_2";
            this.rb_chl10_p_statu_2.Size = new Size(62, 21);
            this.rb_chl10_p_statu_2.TabIndex = 1;
            this.rb_chl10_p_statu_2.Text = "单极性";
            this.rb_chl10_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl10_p_statu_1.AutoSize = true;
            this.rb_chl10_p_statu_1.Checked = true;
            this.rb_chl10_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl10_p_statu_1.Location = new Point(67, 2);
            this.rb_chl10_p_statu_1.Name = "rb_chl10_p_statu_1";
            this.rb_chl10_p_statu_1.Size = new Size(62, 21);
            this.rb_chl10_p_statu_1.TabIndex = 1;
            this.rb_chl10_p_statu_1.TabStop = true;
            this.rb_chl10_p_statu_1.Text = "双极性";
            this.rb_chl10_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl10.Location = new Point(13, 4);
            this.lb_chl10.Name = "lb_chl10";
            this.lb_chl10.Size = new Size(58, 17);
            this.lb_chl10.TabIndex = 0;
            this.lb_chl10.Text = "通道11：";
            this.lb_chl10.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl2_polarity
            // 
            this.p_chl2_polarity.Controls.Add(this.rb_chl2_p_statu_2);
            this.p_chl2_polarity.Controls.Add(this.rb_chl2_p_statu_1);
            this.p_chl2_polarity.Controls.Add(this.lb_chl2);
            this.p_chl2_polarity.Location = new Point(30, 71);
            this.p_chl2_polarity.Name = "p_chl2_polarity";
            this.p_chl2_polarity.Size = new Size(210, 25);
            this.p_chl2_polarity.TabIndex = 0;
            this.rb_chl2_p_statu_2.AutoSize = true;
            this.rb_chl2_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl2_p_statu_2.Location = new Point(133, 2);
            this.rb_chl2_p_statu_2.Name = "rb_chl2_p_statu_2";
            this.rb_chl2_p_statu_2.Size = new Size(62, 21);
            this.rb_chl2_p_statu_2.TabIndex = 1;
            this.rb_chl2_p_statu_2.Text = "单极性";
            this.rb_chl2_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl2_p_statu_1.AutoSize = true;
            this.rb_chl2_p_statu_1.Checked = true;
            this.rb_chl2_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl2_p_statu_1.Location = new Point(67, 2);
            this.rb_chl2_p_statu_1.Name = "rb_chl2_p_statu_1";
            this.rb_chl2_p_statu_1.Size = new Size(62, 21);
            this.rb_chl2_p_statu_1.TabIndex = 1;
            this.rb_chl2_p_statu_1.TabStop = true;
            this.rb_chl2_p_statu_1.Text = "双极性";
            this.rb_chl2_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl2.Location = new Point(13, 4);
            this.lb_chl2.Name = "lb_chl2";
            this.lb_chl2.Size = new Size(58, 17);
            this.lb_chl2.TabIndex = 0;
            this.lb_chl2.Text = "通道3：";
            this.lb_chl2.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl13_polarity
            // 
            this.p_chl13_polarity.Controls.Add(this.rb_chl13_p_statu_2);
            this.p_chl13_polarity.Controls.Add(this.rb_chl13_p_statu_1);
            this.p_chl13_polarity.Controls.Add(this.lb_chl13);
            this.p_chl13_polarity.Location = new Point(246, 164);
            this.p_chl13_polarity.Name = "p_chl13_polarity";
            this.p_chl13_polarity.Size = new Size(210, 25);
            this.p_chl13_polarity.TabIndex = 0;
            this.rb_chl13_p_statu_2.AutoSize = true;
            this.rb_chl13_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl13_p_statu_2.Location = new Point(133, 2);
            this.rb_chl13_p_statu_2.Name = "rb_chl13_p_statu_2";
            this.rb_chl13_p_statu_2.Size = new Size(62, 21);
            this.rb_chl13_p_statu_2.TabIndex = 1;
            this.rb_chl13_p_statu_2.Text = "单极性";
            this.rb_chl13_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl13_p_statu_1.AutoSize = true;
            this.rb_chl13_p_statu_1.Checked = true;
            this.rb_chl13_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl13_p_statu_1.Location = new Point(67, 2);
            this.rb_chl13_p_statu_1.Name = "rb_chl13_p_statu_1";
            this.rb_chl13_p_statu_1.Size = new Size(62, 21);
            this.rb_chl13_p_statu_1.TabIndex = 1;
            this.rb_chl13_p_statu_1.TabStop = true;
            this.rb_chl13_p_statu_1.Text = "双极性";
            this.rb_chl13_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl13.Location = new Point(13, 4);
            this.lb_chl13.Name = "lb_chl13";
            this.lb_chl13.Size = new Size(58, 17);
            this.lb_chl13.TabIndex = 0;
            this.lb_chl13.Text = "通道14：";
            this.lb_chl13.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl5_polarity
            // 
            this.p_chl5_polarity.Controls.Add(this.rb_chl5_p_statu_2);
            this.p_chl5_polarity.Controls.Add(this.rb_chl5_p_statu_1);
            this.p_chl5_polarity.Controls.Add(this.lb_chl5);
            this.p_chl5_polarity.Location = new Point(30, 164);
            this.p_chl5_polarity.Name = "p_chl5_polarity";
            this.p_chl5_polarity.Size = new Size(210, 25);
            this.p_chl5_polarity.TabIndex = 0;
            this.rb_chl5_p_statu_2.AutoSize = true;
            this.rb_chl5_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl5_p_statu_2.Location = new Point(133, 2);
            this.rb_chl5_p_statu_2.Name = "rb_chl5_p_statu_2";
            this.rb_chl5_p_statu_2.Size = new Size(62, 21);
            this.rb_chl5_p_statu_2.TabIndex = 1;
            this.rb_chl5_p_statu_2.Text = "单极性";
            this.rb_chl5_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl5_p_statu_1.AutoSize = true;
            this.rb_chl5_p_statu_1.Checked = true;
            this.rb_chl5_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl5_p_statu_1.Location = new Point(67, 2);
            this.rb_chl5_p_statu_1.Name = "rb_chl5_p_statu_1";
            this.rb_chl5_p_statu_1.Size = new Size(62, 21);
            this.rb_chl5_p_statu_1.TabIndex = 1;
            this.rb_chl5_p_statu_1.TabStop = true;
            this.rb_chl5_p_statu_1.Text = "双极性";
            this.rb_chl5_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl5.Location = new Point(13, 4);
            this.lb_chl5.Name = "lb_chl5";
            this.lb_chl5.Size = new Size(58, 17);
            this.lb_chl5.TabIndex = 0;
            this.lb_chl5.Text = "通道6：";
            this.lb_chl5.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl9_polarity
            // 
            this.p_chl9_polarity.Controls.Add(this.rb_chl9_p_statu_2);
            this.p_chl9_polarity.Controls.Add(this.rb_chl9_p_statu_1);
            this.p_chl9_polarity.Controls.Add(this.lb_chl9);
            this.p_chl9_polarity.Location = new Point(246, 40);
            this.p_chl9_polarity.Name = "p_chl9_polarity";
            this.p_chl9_polarity.Size = new Size(210, 25);
            this.p_chl9_polarity.TabIndex = 0;
            this.rb_chl9_p_statu_2.AutoSize = true;
            this.rb_chl9_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl9_p_statu_2.Location = new Point(133, 2);
            this.rb_chl9_p_statu_2.Name = "rb_chl9_p_statu_2";
            this.rb_chl9_p_statu_2.Size = new Size(62, 21);
            this.rb_chl9_p_statu_2.TabIndex = 1;
            this.rb_chl9_p_statu_2.Text = "单极性";
            this.rb_chl9_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl9_p_statu_1.AutoSize = true;
            this.rb_chl9_p_statu_1.Checked = true;
            this.rb_chl9_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl9_p_statu_1.Location = new Point(67, 2);
            this.rb_chl9_p_statu_1.Name = "rb_chl9_p_statu_1";
            this.rb_chl9_p_statu_1.Size = new Size(62, 21);
            this.rb_chl9_p_statu_1.TabIndex = 1;
            this.rb_chl9_p_statu_1.TabStop = true;
            this.rb_chl9_p_statu_1.Text = "双极性";
            this.rb_chl9_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl9.Location = new Point(13, 4);
            this.lb_chl9.Name = "lb_chl9";
            this.lb_chl9.Size = new Size(58, 17);
            this.lb_chl9.TabIndex = 0;
            this.lb_chl9.Text = "通道10：";
            this.lb_chl9.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl1_polarity
            // 
            this.p_chl1_polarity.Controls.Add(this.rb_chl1_p_statu_2);
            this.p_chl1_polarity.Controls.Add(this.rb_chl1_p_statu_1);
            this.p_chl1_polarity.Controls.Add(this.lb_chl1);
            this.p_chl1_polarity.Location = new Point(30, 40);
            this.p_chl1_polarity.Name = "p_chl1_polarity";
            this.p_chl1_polarity.Size = new Size(210, 25);
            this.p_chl1_polarity.TabIndex = 0;
            this.rb_chl1_p_statu_2.AutoSize = true;
            this.rb_chl1_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl1_p_statu_2.Location = new Point(133, 2);
            this.rb_chl1_p_statu_2.Name = "rb_chl1_p_statu_2";
            this.rb_chl1_p_statu_2.Size = new Size(62, 21);
            this.rb_chl1_p_statu_2.TabIndex = 1;
            this.rb_chl1_p_statu_2.Text = "单极性";
            this.rb_chl1_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl1_p_statu_1.AutoSize = true;
            this.rb_chl1_p_statu_1.Checked = true;
            this.rb_chl1_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl1_p_statu_1.Location = new Point(67, 2);
            this.rb_chl1_p_statu_1.Name = "rb_chl1_p_statu_1";
            this.rb_chl1_p_statu_1.Size = new Size(62, 21);
            this.rb_chl1_p_statu_1.TabIndex = 1;
            this.rb_chl1_p_statu_1.TabStop = true;
            this.rb_chl1_p_statu_1.Text = "双极性";
            this.rb_chl1_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl1.Location = new Point(13, 4);
            this.lb_chl1.Name = "lb_chl1";
            this.lb_chl1.Size = new Size(58, 17);
            this.lb_chl1.TabIndex = 0;
            this.lb_chl1.Text = "通道2：";
            this.lb_chl1.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl12_polarity
            // 
            this.p_chl12_polarity.Controls.Add(this.rb_chl12_p_statu_2);
            this.p_chl12_polarity.Controls.Add(this.rb_chl12_p_statu_1);
            this.p_chl12_polarity.Controls.Add(this.lb_chl12);
            this.p_chl12_polarity.Location = new Point(246, 133);
            this.p_chl12_polarity.Name = "p_chl12_polarity";
            this.p_chl12_polarity.Size = new Size(210, 25);
            this.p_chl12_polarity.TabIndex = 0;
            this.rb_chl12_p_statu_2.AutoSize = true;
            this.rb_chl12_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl12_p_statu_2.Location = new Point(133, 2);
            this.rb_chl12_p_statu_2.Name = "rb_chl12_p_statu_2";
            this.rb_chl12_p_statu_2.Size = new Size(62, 21);
            this.rb_chl12_p_statu_2.TabIndex = 1;
            this.rb_chl12_p_statu_2.Text = "单极性";
            this.rb_chl12_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl12_p_statu_1.AutoSize = true;
            this.rb_chl12_p_statu_1.Checked = true;
            this.rb_chl12_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl12_p_statu_1.Location = new Point(67, 2);
            this.rb_chl12_p_statu_1.Name = "rb_chl12_p_statu_1";
            this.rb_chl12_p_statu_1.Size = new Size(62, 21);
            this.rb_chl12_p_statu_1.TabIndex = 1;
            this.rb_chl12_p_statu_1.TabStop = true;
            this.rb_chl12_p_statu_1.Text = "双极性";
            this.rb_chl12_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl12.Location = new Point(13, 4);
            this.lb_chl12.Name = "lb_chl12";
            this.lb_chl12.Size = new Size(58, 17);
            this.lb_chl12.TabIndex = 0;
            this.lb_chl12.Text = "通道13：";
            this.lb_chl12.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl4_polarity
            // 
            this.p_chl4_polarity.Controls.Add(this.rb_chl4_p_statu_2);
            this.p_chl4_polarity.Controls.Add(this.rb_chl4_p_statu_1);
            this.p_chl4_polarity.Controls.Add(this.lb_chl4);
            this.p_chl4_polarity.Location = new Point(30, 133);
            this.p_chl4_polarity.Name = "p_chl4_polarity";
            this.p_chl4_polarity.Size = new Size(210, 25);
            this.p_chl4_polarity.TabIndex = 0;
            this.rb_chl4_p_statu_2.AutoSize = true;
            this.rb_chl4_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl4_p_statu_2.Location = new Point(133, 2);
            this.rb_chl4_p_statu_2.Name = "rb_chl4_p_statu_2";
            this.rb_chl4_p_statu_2.Size = new Size(62, 21);
            this.rb_chl4_p_statu_2.TabIndex = 1;
            this.rb_chl4_p_statu_2.Text = "单极性";
            this.rb_chl4_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl4_p_statu_1.AutoSize = true;
            this.rb_chl4_p_statu_1.Checked = true;
            this.rb_chl4_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl4_p_statu_1.Location = new Point(67, 2);
            this.rb_chl4_p_statu_1.Name = "rb_chl4_p_statu_1";
            this.rb_chl4_p_statu_1.Size = new Size(62, 21);
            this.rb_chl4_p_statu_1.TabIndex = 1;
            this.rb_chl4_p_statu_1.TabStop = true;
            this.rb_chl4_p_statu_1.Text = "双极性";
            this.rb_chl4_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl4.Location = new Point(13, 4);
            this.lb_chl4.Name = "lb_chl4";
            this.lb_chl4.Size = new Size(58, 17);
            this.lb_chl4.TabIndex = 0;
            this.lb_chl4.Text = "通道5：";
            this.lb_chl4.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl8_polarity
            // 
            this.p_chl8_polarity.Controls.Add(this.rb_chl8_p_statu_2);
            this.p_chl8_polarity.Controls.Add(this.rb_chl8_p_statu_1);
            this.p_chl8_polarity.Controls.Add(this.lb_chl8);
            this.p_chl8_polarity.Location = new Point(246, 9);
            this.p_chl8_polarity.Name = "p_chl8_polarity";
            this.p_chl8_polarity.Size = new Size(210, 25);
            this.p_chl8_polarity.TabIndex = 0;
            this.rb_chl8_p_statu_2.AutoSize = true;
            this.rb_chl8_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl8_p_statu_2.Location = new Point(133, 2);
            this.rb_chl8_p_statu_2.Name = "rb_chl8_p_statu_2";
            this.rb_chl8_p_statu_2.Size = new Size(62, 21);
            this.rb_chl8_p_statu_2.TabIndex = 1;
            this.rb_chl8_p_statu_2.Text = "单极性";
            this.rb_chl8_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl8_p_statu_1.AutoSize = true;
            this.rb_chl8_p_statu_1.Checked = true;
            this.rb_chl8_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl8_p_statu_1.Location = new Point(67, 2);
            this.rb_chl8_p_statu_1.Name = "rb_chl8_p_statu_1";
            this.rb_chl8_p_statu_1.Size = new Size(62, 21);
            this.rb_chl8_p_statu_1.TabIndex = 1;
            this.rb_chl8_p_statu_1.TabStop = true;
            this.rb_chl8_p_statu_1.Text = "双极性";
            this.rb_chl8_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl8.Location = new Point(13, 4);
            this.lb_chl8.Name = "lb_chl8";
            this.lb_chl8.Size = new Size(58, 17);
            this.lb_chl8.TabIndex = 0;
            this.lb_chl8.Text = "通道9：";
            this.lb_chl8.TextAlign = ContentAlignment.TopRight;
            // 
            // p_chl0_polarity
            // 
            this.p_chl0_polarity.Controls.Add(this.rb_chl0_p_statu_2);
            this.p_chl0_polarity.Controls.Add(this.rb_chl0_p_statu_1);
            this.p_chl0_polarity.Controls.Add(this.lb_chl0);
            this.p_chl0_polarity.Location = new Point(30, 9);
            this.p_chl0_polarity.Name = "p_chl0_polarity";
            this.p_chl0_polarity.Size = new Size(210, 25);
            this.p_chl0_polarity.TabIndex = 0;
            this.rb_chl0_p_statu_2.AutoSize = true;
            this.rb_chl0_p_statu_2.Cursor = Cursors.Hand;
            this.rb_chl0_p_statu_2.Location = new Point(133, 2);
            this.rb_chl0_p_statu_2.Name = "rb_chl0_p_statu_2";
            this.rb_chl0_p_statu_2.Size = new Size(62, 21);
            this.rb_chl0_p_statu_2.TabIndex = 1;
            this.rb_chl0_p_statu_2.Text = "单极性";
            this.rb_chl0_p_statu_2.UseVisualStyleBackColor = true;
            this.rb_chl0_p_statu_1.AutoSize = true;
            this.rb_chl0_p_statu_1.Checked = true;
            this.rb_chl0_p_statu_1.Cursor = Cursors.Hand;
            this.rb_chl0_p_statu_1.Location = new Point(67, 2);
            this.rb_chl0_p_statu_1.Name = "rb_chl0_p_statu_1";
            this.rb_chl0_p_statu_1.Size = new Size(62, 21);
            this.rb_chl0_p_statu_1.TabIndex = 1;
            this.rb_chl0_p_statu_1.TabStop = true;
            this.rb_chl0_p_statu_1.Text = "双极性";
            this.rb_chl0_p_statu_1.UseVisualStyleBackColor = true;
            this.lb_chl0.Location = new Point(13, 4);
            this.lb_chl0.Name = "lb_chl0";
            this.lb_chl0.Size = new Size(58, 17);
            this.lb_chl0.TabIndex = 0;
            this.lb_chl0.Text = "通道1：";
            this.lb_chl0.TextAlign = ContentAlignment.TopRight;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // p_change_k_val_set
            // 
            this.p_change_k_val_set.Controls.Add(this.label39);
            this.p_change_k_val_set.Controls.Add(this.label38);
            this.p_change_k_val_set.Controls.Add(this.label37);
            this.p_change_k_val_set.Controls.Add(this.label36);
            this.p_change_k_val_set.Controls.Add(this.label35);
            this.p_change_k_val_set.Controls.Add(this.label34);
            this.p_change_k_val_set.Controls.Add(this.label33);
            this.p_change_k_val_set.Controls.Add(this.label32);
            this.p_change_k_val_set.Controls.Add(this.label40);
            this.p_change_k_val_set.Controls.Add(this.label31);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_32_8);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_32_7);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_32_6);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_32_5);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_32_4);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_32_3);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_32_2);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_32_1);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_32_0);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_16_8);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_16_7);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_16_6);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_16_5);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_16_4);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_16_3);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_16_2);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_16_1);
            this.p_change_k_val_set.Controls.Add(this.txt_change_k_val_16_0);
            this.p_change_k_val_set.Controls.Add(this.lb_z_t3);
            this.p_change_k_val_set.Controls.Add(this.lb_z_t2);
            this.p_change_k_val_set.Controls.Add(this.label30);
            this.p_change_k_val_set.Controls.Add(this.label29);
            this.p_change_k_val_set.Controls.Add(this.label28);
            this.p_change_k_val_set.Controls.Add(this.label27);
            this.p_change_k_val_set.Controls.Add(this.label26);
            this.p_change_k_val_set.Controls.Add(this.label25);
            this.p_change_k_val_set.Controls.Add(this.label24);
            this.p_change_k_val_set.Controls.Add(this.label23);
            this.p_change_k_val_set.Controls.Add(this.label22);
            this.p_change_k_val_set.Controls.Add(this.lb_z_t1);
            this.p_change_k_val_set.Location = new Point(607, 155);
            this.p_change_k_val_set.Name = "p_change_k_val_set";
            this.p_change_k_val_set.Size = new Size(453, 350);
            this.p_change_k_val_set.TabIndex = 53;
            // 
            // label39
            // 
            this.label39.BackColor = SystemColors.ControlDark;
            this.label39.Location = new Point(41, 336);
            this.label39.Name = "label39";
            this.label39.Size = new Size(394, 1);
            this.label39.TabIndex = 2;
            this.label39.Text = " ";
            // 
            // label38
            // 
            this.label38.BackColor = SystemColors.ControlDark;
            this.label38.Location = new Point(41, 302);
            this.label38.Name = "label38";
            this.label38.Size = new Size(394, 1);
            this.label38.TabIndex = 2;
            this.label38.Text = " ";
            // 
            // label37
            // 
            this.label37.BackColor = SystemColors.ControlDark;
            this.label37.Location = new Point(41, 268);
            this.label37.Name = "label37";
            this.label37.Size = new Size(394, 1);
            this.label37.TabIndex = 2;
            this.label37.Text = " ";
            // 
            // label36
            // 
            this.label36.BackColor = SystemColors.ControlDark;
            this.label36.Location = new Point(41, 234);
            this.label36.Name = "label36";
            this.label36.Size = new Size(394, 1);
            this.label36.TabIndex = 2;
            this.label36.Text = " ";
            // 
            // label35
            // 
            this.label35.BackColor = SystemColors.ControlDark;
            this.label35.Location = new Point(41, 200);
            this.label35.Name = "label35";
            this.label35.Size = new Size(394, 1);
            this.label35.TabIndex = 2;
            this.label35.Text = " ";
            // 
            // label34
            // 
            this.label34.BackColor = SystemColors.ControlDark;
            this.label34.Location = new Point(41, 166);
            this.label34.Name = "label34";
            this.label34.Size = new Size(394, 1);
            this.label34.TabIndex = 2;
            this.label34.Text = " ";
            // 
            // label33
            // 
            this.label33.BackColor = SystemColors.ControlDark;
            this.label33.Location = new Point(41, 132);
            this.label33.Name = "label33";
            this.label33.Size = new Size(394, 1);
            this.label33.TabIndex = 2;
            this.label33.Text = " ";
            // 
            // label32
            // 
            this.label32.BackColor = SystemColors.ControlDark;
            this.label32.Location = new Point(41, 98);
            this.label32.Name = "label32";
            this.label32.Size = new Size(394, 1);
            this.label32.TabIndex = 2;
            this.label32.Text = " ";
            // 
            // label40
            // 
            this.label40.BackColor = SystemColors.ControlDark;
            this.label40.Location = new Point(41, 30);
            this.label40.Name = "label40";
            this.label40.Size = new Size(394, 1);
            this.label40.TabIndex = 2;
            this.label40.Text = " ";
            // 
            // label31
            // 
            this.label31.BackColor = SystemColors.ControlDark;
            this.label31.Location = new Point(41, 64);
            this.label31.Name = "label31";
            this.label31.Size = new Size(394, 1);
            this.label31.TabIndex = 2;
            this.label31.Text = " ";
            // 
            // txt_change_k_val_32_8
            // 
            this.txt_change_k_val_32_8.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_32_8.Cursor = Cursors.Hand;
            this.txt_change_k_val_32_8.Location = new Point(304, 308);
            this.txt_change_k_val_32_8.Name = "txt_change_k_val_32_8";
            this.txt_change_k_val_32_8.ReadOnly = true;
            this.txt_change_k_val_32_8.Size = new Size(100, 23);
            this.txt_change_k_val_32_8.TabIndex = 1;
            this.txt_change_k_val_32_8.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_32_7
            // 
            this.txt_change_k_val_32_7.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_32_7.Cursor = Cursors.Hand;
            this.txt_change_k_val_32_7.Location = new Point(304, 274);
            this.txt_change_k_val_32_7.Name = "txt_change_k_val_32_7";
            this.txt_change_k_val_32_7.ReadOnly = true;
            this.txt_change_k_val_32_7.Size = new Size(100, 23);
            this.txt_change_k_val_32_7.TabIndex = 1;
            this.txt_change_k_val_32_7.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_32_6
            // 
            this.txt_change_k_val_32_6.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_32_6.Cursor = Cursors.Hand;
            this.txt_change_k_val_32_6.Location = new Point(304, 240);
            this.txt_change_k_val_32_6.Name = "txt_change_k_val_32_6";
            this.txt_change_k_val_32_6.ReadOnly = true;
            this.txt_change_k_val_32_6.Size = new Size(100, 23);
            this.txt_change_k_val_32_6.TabIndex = 1;
            this.txt_change_k_val_32_6.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_32_5
            // 
            this.txt_change_k_val_32_5.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_32_5.Cursor = Cursors.Hand;
            this.txt_change_k_val_32_5.Location = new Point(304, 206);
            this.txt_change_k_val_32_5.Name = "txt_change_k_val_32_5";
            this.txt_change_k_val_32_5.ReadOnly = true;
            this.txt_change_k_val_32_5.Size = new Size(100, 23);
            this.txt_change_k_val_32_5.TabIndex = 1;
            this.txt_change_k_val_32_5.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_32_4
            // 
            this.txt_change_k_val_32_4.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_32_4.Cursor = Cursors.Hand;
            this.txt_change_k_val_32_4.Location = new Point(304, 172);
            this.txt_change_k_val_32_4.Name = "txt_change_k_val_32_4";
            this.txt_change_k_val_32_4.ReadOnly = true;
            this.txt_change_k_val_32_4.Size = new Size(100, 23);
            this.txt_change_k_val_32_4.TabIndex = 1;
            this.txt_change_k_val_32_4.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_32_3
            // 
            this.txt_change_k_val_32_3.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_32_3.Cursor = Cursors.Hand;
            this.txt_change_k_val_32_3.Location = new Point(304, 138);
            this.txt_change_k_val_32_3.Name = "txt_change_k_val_32_3";
            this.txt_change_k_val_32_3.ReadOnly = true;
            this.txt_change_k_val_32_3.Size = new Size(100, 23);
            this.txt_change_k_val_32_3.TabIndex = 1;
            this.txt_change_k_val_32_3.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_32_2
            // 
            this.txt_change_k_val_32_2.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_32_2.Cursor = Cursors.Hand;
            this.txt_change_k_val_32_2.Location = new Point(304, 104);
            this.txt_change_k_val_32_2.Name = "txt_change_k_val_32_2";
            this.txt_change_k_val_32_2.ReadOnly = true;
            this.txt_change_k_val_32_2.Size = new Size(100, 23);
            this.txt_change_k_val_32_2.TabIndex = 1;
            this.txt_change_k_val_32_2.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_32_1
            // 
            this.txt_change_k_val_32_1.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_32_1.Cursor = Cursors.Hand;
            this.txt_change_k_val_32_1.Location = new Point(304, 70);
            this.txt_change_k_val_32_1.Name = "txt_change_k_val_32_1";
            this.txt_change_k_val_32_1.ReadOnly = true;
            this.txt_change_k_val_32_1.Size = new Size(100, 23);
            this.txt_change_k_val_32_1.TabIndex = 1;
            this.txt_change_k_val_32_1.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_32_0
            // 
            this.txt_change_k_val_32_0.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_32_0.Cursor = Cursors.Hand;
            this.txt_change_k_val_32_0.Location = new Point(304, 36);
            this.txt_change_k_val_32_0.Name = "txt_change_k_val_32_0";
            this.txt_change_k_val_32_0.ReadOnly = true;
            this.txt_change_k_val_32_0.Size = new Size(100, 23);
            this.txt_change_k_val_32_0.TabIndex = 1;
            this.txt_change_k_val_32_0.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_16_8
            // 
            this.txt_change_k_val_16_8.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_16_8.Cursor = Cursors.Hand;
            this.txt_change_k_val_16_8.Location = new Point(122, 308);
            this.txt_change_k_val_16_8.Name = "txt_change_k_val_16_8";
            this.txt_change_k_val_16_8.ReadOnly = true;
            this.txt_change_k_val_16_8.Size = new Size(100, 23);
            this.txt_change_k_val_16_8.TabIndex = 1;
            this.txt_change_k_val_16_8.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_16_7
            // 
            this.txt_change_k_val_16_7.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_16_7.Cursor = Cursors.Hand;
            this.txt_change_k_val_16_7.Location = new Point(122, 274);
            this.txt_change_k_val_16_7.Name = "txt_change_k_val_16_7";
            this.txt_change_k_val_16_7.ReadOnly = true;
            this.txt_change_k_val_16_7.Size = new Size(100, 23);
            this.txt_change_k_val_16_7.TabIndex = 1;
            this.txt_change_k_val_16_7.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_16_6
            // 
            this.txt_change_k_val_16_6.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_16_6.Cursor = Cursors.Hand;
            this.txt_change_k_val_16_6.Location = new Point(122, 240);
            this.txt_change_k_val_16_6.Name = "txt_change_k_val_16_6";
            this.txt_change_k_val_16_6.ReadOnly = true;
            this.txt_change_k_val_16_6.Size = new Size(100, 23);
            this.txt_change_k_val_16_6.TabIndex = 1;
            this.txt_change_k_val_16_6.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_16_5
            // 
            this.txt_change_k_val_16_5.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_16_5.Cursor = Cursors.Hand;
            this.txt_change_k_val_16_5.Location = new Point(122, 206);
            this.txt_change_k_val_16_5.Name = "txt_change_k_val_16_5";
            this.txt_change_k_val_16_5.ReadOnly = true;
            this.txt_change_k_val_16_5.Size = new Size(100, 23);
            this.txt_change_k_val_16_5.TabIndex = 1;
            this.txt_change_k_val_16_5.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_16_4
            // 
            this.txt_change_k_val_16_4.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_16_4.Cursor = Cursors.Hand;
            this.txt_change_k_val_16_4.Location = new Point(122, 172);
            this.txt_change_k_val_16_4.Name = "txt_change_k_val_16_4";
            this.txt_change_k_val_16_4.ReadOnly = true;
            this.txt_change_k_val_16_4.Size = new Size(100, 23);
            this.txt_change_k_val_16_4.TabIndex = 1;
            this.txt_change_k_val_16_4.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_16_3
            // 
            this.txt_change_k_val_16_3.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_16_3.Cursor = Cursors.Hand;
            this.txt_change_k_val_16_3.Location = new Point(122, 138);
            this.txt_change_k_val_16_3.Name = "txt_change_k_val_16_3";
            this.txt_change_k_val_16_3.ReadOnly = true;
            this.txt_change_k_val_16_3.Size = new Size(100, 23);
            this.txt_change_k_val_16_3.TabIndex = 1;
            this.txt_change_k_val_16_3.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_16_2
            // 
            this.txt_change_k_val_16_2.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_16_2.Cursor = Cursors.Hand;
            this.txt_change_k_val_16_2.Location = new Point(122, 104);
            this.txt_change_k_val_16_2.Name = "txt_change_k_val_16_2";
            this.txt_change_k_val_16_2.ReadOnly = true;
            this.txt_change_k_val_16_2.Size = new Size(100, 23);
            this.txt_change_k_val_16_2.TabIndex = 1;
            this.txt_change_k_val_16_2.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_16_1
            // 
            this.txt_change_k_val_16_1.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_16_1.Cursor = Cursors.Hand;
            this.txt_change_k_val_16_1.Location = new Point(122, 70);
            this.txt_change_k_val_16_1.Name = "txt_change_k_val_16_1";
            this.txt_change_k_val_16_1.ReadOnly = true;
            this.txt_change_k_val_16_1.Size = new Size(100, 23);
            this.txt_change_k_val_16_1.TabIndex = 1;
            this.txt_change_k_val_16_1.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // txt_change_k_val_16_0
            // 
            this.txt_change_k_val_16_0.BackColor = SystemColors.ControlLightLight;
            this.txt_change_k_val_16_0.Cursor = Cursors.Hand;
            this.txt_change_k_val_16_0.Location = new Point(122, 36);
            this.txt_change_k_val_16_0.Name = "txt_change_k_val_16_0";
            this.txt_change_k_val_16_0.ReadOnly = true;
            this.txt_change_k_val_16_0.Size = new Size(100, 23);
            this.txt_change_k_val_16_0.TabIndex = 1;
            this.txt_change_k_val_16_0.KeyPress += new KeyPressEventHandler(this.txt_change_k_val_all_KeyPress);
            // 
            // lb_z_t3
            // 
            this.lb_z_t3.AutoSize = true;
            this.lb_z_t3.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lb_z_t3.Location = new Point(275, 8);
            this.lb_z_t3.Name = "lb_z_t3";
            this.lb_z_t3.Size = new Size(167, 19);
            this.lb_z_t3.TabIndex = 0;
            this.lb_z_t3.Text = "32位有符号整数转换系数";
            // 
            // lb_z_t2
            // 
            this.lb_z_t2.AutoSize = true;
            this.lb_z_t2.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lb_z_t2.Location = new Point(93, 8);
            this.lb_z_t2.Name = "lb_z_t2";
            this.lb_z_t2.Size = new Size(167, 19);
            this.lb_z_t2.TabIndex = 0;
            this.lb_z_t2.Text = "16位有符号整数转换系数";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(39, 311);
            this.label30.Name = "label30";
            this.label30.Size = new Size(50, 17);
            this.label30.TabIndex = 0;
            this.label30.Text = "±20mA";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(39, 277);
            this.label29.Name = "label29";
            this.label29.Size = new Size(50, 17);
            this.label29.TabIndex = 0;
            this.label29.Text = "±10mA";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(39, 243);
            this.label28.Name = "label28";
            this.label28.Size = new Size(43, 17);
            this.label28.TabIndex = 0;
            this.label28.Text = "±5mA";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(39, 209);
            this.label27.Name = "label27";
            this.label27.Size = new Size(39, 17);
            this.label27.TabIndex = 0;
            this.label27.Text = "±60V";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(39, 175);
            this.label26.Name = "label26";
            this.label26.Size = new Size(39, 17);
            this.label26.TabIndex = 0;
            this.label26.Text = "±30V";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(39, 141);
            this.label25.Name = "label25";
            this.label25.Size = new Size(39, 17);
            this.label25.TabIndex = 0;
            this.label25.Text = "±10V";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(39, 107);
            this.label24.Name = "label24";
            this.label24.Size = new Size(32, 17);
            this.label24.TabIndex = 0;
            this.label24.Text = "±5V";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(39, 73);
            this.label23.Name = "label23";
            this.label23.Size = new Size(32, 17);
            this.label23.TabIndex = 0;
            this.label23.Text = "±1V";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(39, 39);
            this.label22.Name = "label22";
            this.label22.Size = new Size(42, 17);
            this.label22.TabIndex = 0;
            this.label22.Text = "±0.5V";
            // 
            // lb_z_t1
            // 
            this.lb_z_t1.AutoSize = true;
            this.lb_z_t1.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lb_z_t1.Location = new Point(39, 8);
            this.lb_z_t1.Name = "lb_z_t1";
            this.lb_z_t1.Size = new Size(37, 19);
            this.lb_z_t1.TabIndex = 0;
            this.lb_z_t1.Text = "量程";
            // 
            // OtherFrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(1228, 618);
            this.ControlBox = false;
            this.Controls.Add(this.p_change_k_val_set);
            this.Controls.Add(this.p_polarity_set);
            this.Controls.Add(this.p_confirm);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.p_ai_f);
            this.Controls.Add(this.p_get_method);
            this.Controls.Add(this.TopBar);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "OtherFrm";
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosed += new FormClosedEventHandler(this.OtherFrm_FormClosed);
            this.Load += new EventHandler(this.Abort_Frm_Load);
            this.TopBar.ResumeLayout(false);
            this.p_get_method.ResumeLayout(false);
            this.p_ai_f.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_reflash)).EndInit();
            this.p_confirm.ResumeLayout(false);
            this.p_set_hz.ResumeLayout(false);
            this.p_set_default_ctr.ResumeLayout(false);
            this.p_set_change_k_val_ctr.ResumeLayout(false);
            this.p_set_p_ctr.ResumeLayout(false);
            this.p_polarity_set.ResumeLayout(false);
            this.p_chl15_polarity.ResumeLayout(false);
            this.p_chl15_polarity.PerformLayout();
            this.p_chl7_polarity.ResumeLayout(false);
            this.p_chl7_polarity.PerformLayout();
            this.p_chl11_polarity.ResumeLayout(false);
            this.p_chl11_polarity.PerformLayout();
            this.p_chl3_polarity.ResumeLayout(false);
            this.p_chl3_polarity.PerformLayout();
            this.p_chl14_polarity.ResumeLayout(false);
            this.p_chl14_polarity.PerformLayout();
            this.p_chl6_polarity.ResumeLayout(false);
            this.p_chl6_polarity.PerformLayout();
            this.p_chl10_polarity.ResumeLayout(false);
            this.p_chl10_polarity.PerformLayout();
            this.p_chl2_polarity.ResumeLayout(false);
            this.p_chl2_polarity.PerformLayout();
            this.p_chl13_polarity.ResumeLayout(false);
            this.p_chl13_polarity.PerformLayout();
            this.p_chl5_polarity.ResumeLayout(false);
            this.p_chl5_polarity.PerformLayout();
            this.p_chl9_polarity.ResumeLayout(false);
            this.p_chl9_polarity.PerformLayout();
            this.p_chl1_polarity.ResumeLayout(false);
            this.p_chl1_polarity.PerformLayout();
            this.p_chl12_polarity.ResumeLayout(false);
            this.p_chl12_polarity.PerformLayout();
            this.p_chl4_polarity.ResumeLayout(false);
            this.p_chl4_polarity.PerformLayout();
            this.p_chl8_polarity.ResumeLayout(false);
            this.p_chl8_polarity.PerformLayout();
            this.p_chl0_polarity.ResumeLayout(false);
            this.p_chl0_polarity.PerformLayout();
            this.p_change_k_val_set.ResumeLayout(false);
            this.p_change_k_val_set.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
