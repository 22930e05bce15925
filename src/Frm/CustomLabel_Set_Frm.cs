/*
 * Lets the user edit the display name, unit and k and b coefficients for one channel of the owning
 * PT_Form. These values live in the shared UtilParam.quantitySets array, and the whole array is
 * saved to a text file. The form contains both a 16-channel grid and a single-channel panel. Load
 * fills both from UtilParam, then hides the grid and sizes the window around the single panel, so
 * the user sees the Apply, Restore default and Close buttons. Every change path writes UtilParam
 * first, then calls pt_form to refresh its displayed names and units, and last calls
 * write_QuanSet_to_File so the file matches memory.
 */
using DAM_pro.entity;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DAM_pro.Frm
{
    public partial class CustomLabel_Set_Frm : Form
    {
        /// <summary>
        /// Owning form. Every apply or restore calls its refresh methods after
        /// UtilParam.quantitySets has been updated, and Load uses its position to place this
        /// window.
        /// </summary>
        private PT_Form pt_form;
        /// <summary>
        /// Zero-based index of the channel being edited. It indexes UtilParam.quantitySets
        /// directly, so it must be within that array's bounds. Labels and messages show it as
        /// chl_ref + 1.
        /// </summary>
        private int chl_ref = 0;//tunnel which show this label_widget in pt_form
        /// <summary>
        /// These arrays map a channel index to that channel's grid controls. They hold nulls until
        /// Load assigns them, so nothing may read them before the form has loaded.
        /// </summary>
        private TextBox[] textBoxes_name = new TextBox[16];//定义TextBox集合，保存每个通道的名称
        private TextBox[] textBoxes_k = new TextBox[16];//定义TextBox集合，保存每个通道k的值
        private TextBox[] textBoxes_b = new TextBox[16];//定义TextBox集合，保存每个通道b的值
        private TextBox[] textBoxes_unit = new TextBox[16];
        private Panel[] panels_chl = new Panel[16];//定义Panel集合，保存每个通道设置的Panel
        /// <summary>
        /// Stores the owner and channel, then localizes the texts. RefreshUi runs after
        /// InitializeComponent because it works on controls that already exist. The explicit
        /// assignments below run after RefreshUi, so their texts win for those controls.
        /// </summary>
        public CustomLabel_Set_Frm(PT_Form pt_form_temp, int chl)
        {
            InitializeComponent();
            this.pt_form = pt_form_temp;
            this.chl_ref = chl;
            DAM_pro.Tool.LocalizationManager.RefreshUi(this);

            // CustomLabel_Set_Frm_lang
            this.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lang");

            // CustomLabel_Set_Frm_cb_use_chl0_lang
            this.cb_use_chl0_set.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_cb_use_chl0_lang");

            // CustomLabel_Set_Frm_btn_confirm_lang
            this.btn_confirm.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_btn_confirm_lang");

            // CustomLabel_Set_Frm_btn_default_lang
            this.btn_default.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_btn_default_lang");

            // CustomLabel_Set_Frm_btn_cancel_lang
            this.btn_cancel.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_btn_cancel_lang");

            // CustomLabel_Set_Frm_btn_single_confirm_lang
            this.btn_single_confirm.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_btn_single_confirm_lang");

            // CustomLabel_Set_Frm_btn_single_default_lang
            this.btn_single_default.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_btn_single_default_lang");

            // CustomLabel_Set_Frm_btn_single_close_lang
            this.btn_single_close.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_btn_single_close_lang");

            // CustomLabel_Set_Frm_cb_use_all_lang
            this.cb_use_all.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_cb_use_all_lang");

            // CustomLabel_Set_Frm_lb_single_quantity_name_lang
            this.lb_q_name.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_single_quantity_name_lang");

            // CustomLabel_Set_Frm_lb_single_quantity_unit_lang
            this.lb_q_unit.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_single_quantity_unit_lang");

            // CustomLabel_Set_Frm_lb_b_lang
            this.label84.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_b_lang");

            // CustomLabel_Set_Frm_lb_k_lang
            this.label85.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_k_lang");

            // CustomLabel_Set_Frm_lb_single_formula_lang
            this.lb_q_notes.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_single_formula_lang");

            // CustomLabel_Set_Frm_lb_about_help_lang
            this.label65.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_about_help_lang");
        }

        //窗体背景绘制
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole client area with a 45-degree gradient between two fixed light
            // colors. The using block disposes the brush after each paint.
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, ColorTranslator.FromHtml("#d1e5f7"), ColorTranslator.FromHtml("#c6e0ea"), 45f))
            {
                //设置平铺模式，重复图像填充
                brush.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        //加载信息列表
        private void CustomLabel_Set_Frm_Load(object sender, EventArgs e)
        {
            // Clears the designer placeholder text of lb_status before any message is shown.
            lb_status.Text = "";
            txt_focus.Focus();
            txt_focus.Select();

            // Index i in each array is channel i. The grid places even channels in the left column
            // and odd channels in the right column, so the array order defines the mapping, not
            // the panel positions.
            textBoxes_name[0] = txt_chl_name_0;
            textBoxes_name[1] = txt_chl_name_1;
            textBoxes_name[2] = txt_chl_name_2;
            textBoxes_name[3] = txt_chl_name_3;
            textBoxes_name[4] = txt_chl_name_4;
            textBoxes_name[5] = txt_chl_name_5;
            textBoxes_name[6] = txt_chl_name_6;
            textBoxes_name[7] = txt_chl_name_7;
            textBoxes_name[8] = txt_chl_name_8;
            textBoxes_name[9] = txt_chl_name_9;
            textBoxes_name[10] = txt_chl_name_10;
            textBoxes_name[11] = txt_chl_name_11;
            textBoxes_name[12] = txt_chl_name_12;
            textBoxes_name[13] = txt_chl_name_13;
            textBoxes_name[14] = txt_chl_name_14;
            textBoxes_name[15] = txt_chl_name_15;

            textBoxes_k[0] = txt_chl_k_0;
            textBoxes_k[1] = txt_chl_k_1;
            textBoxes_k[2] = txt_chl_k_2;
            textBoxes_k[3] = txt_chl_k_3;
            textBoxes_k[4] = txt_chl_k_4;
            textBoxes_k[5] = txt_chl_k_5;
            textBoxes_k[6] = txt_chl_k_6;
            textBoxes_k[7] = txt_chl_k_7;
            textBoxes_k[8] = txt_chl_k_8;
            textBoxes_k[9] = txt_chl_k_9;
            textBoxes_k[10] = txt_chl_k_10;
            textBoxes_k[11] = txt_chl_k_11;
            textBoxes_k[12] = txt_chl_k_12;
            textBoxes_k[13] = txt_chl_k_13;
            textBoxes_k[14] = txt_chl_k_14;
            textBoxes_k[15] = txt_chl_k_15;

            textBoxes_b[0] = txt_chl_b_0;
            textBoxes_b[1] = txt_chl_b_1;
            textBoxes_b[2] = txt_chl_b_2;
            textBoxes_b[3] = txt_chl_b_3;
            textBoxes_b[4] = txt_chl_b_4;
            textBoxes_b[5] = txt_chl_b_5;
            textBoxes_b[6] = txt_chl_b_6;
            textBoxes_b[7] = txt_chl_b_7;
            textBoxes_b[8] = txt_chl_b_8;
            textBoxes_b[9] = txt_chl_b_9;
            textBoxes_b[10] = txt_chl_b_10;
            textBoxes_b[11] = txt_chl_b_11;
            textBoxes_b[12] = txt_chl_b_12;
            textBoxes_b[13] = txt_chl_b_13;
            textBoxes_b[14] = txt_chl_b_14;
            textBoxes_b[15] = txt_chl_b_15;

            textBoxes_unit[0] = txt_chl_unit_0;
            textBoxes_unit[1] = txt_chl_unit_1;
            textBoxes_unit[2] = txt_chl_unit_2;
            textBoxes_unit[3] = txt_chl_unit_3;
            textBoxes_unit[4] = txt_chl_unit_4;
            textBoxes_unit[5] = txt_chl_unit_5;
            textBoxes_unit[6] = txt_chl_unit_6;
            textBoxes_unit[7] = txt_chl_unit_7;
            textBoxes_unit[8] = txt_chl_unit_8;
            textBoxes_unit[9] = txt_chl_unit_9;
            textBoxes_unit[10] = txt_chl_unit_10;
            textBoxes_unit[11] = txt_chl_unit_11;
            textBoxes_unit[12] = txt_chl_unit_12;
            textBoxes_unit[13] = txt_chl_unit_13;
            textBoxes_unit[14] = txt_chl_unit_14;
            textBoxes_unit[15] = txt_chl_unit_15;


            panels_chl[0] = p_set_chl0   ;
            panels_chl[1] = p_set_chl1   ;
            panels_chl[2] = p_set_chl2   ;
            panels_chl[3] = p_set_chl3   ;
            panels_chl[4] = p_set_chl4   ;
            panels_chl[5] = p_set_chl5   ;
            panels_chl[6] = p_set_chl6   ;
            panels_chl[7] = p_set_chl7   ;
            panels_chl[8] = p_set_chl8   ;
            panels_chl[9] = p_set_chl9   ;
            panels_chl[10] = p_set_chl10 ;
            panels_chl[11] = p_set_chl11 ;
            panels_chl[12] = p_set_chl12 ;
            panels_chl[13] = p_set_chl13 ;
            panels_chl[14] = p_set_chl14 ;
            panels_chl[15] = p_set_chl15 ;

            // All 16 panels are hidden, then only the first UtilParam.CHL_QTY are shown, so
            // CHL_QTY must not exceed 16.
            for (int i = 0; i < panels_chl.Length; i++)
            {
                panels_chl[i].Visible = false;
            }
            int chl_qty = UtilParam.CHL_QTY;
            for (int i = 0; i < chl_qty; i++)
            {
                panels_chl[i].Visible = true;
            }
            // Counts rows beyond the first. With CHL_QTY 16, Ceiling(16/2) - 1 = 7, giving a
            // height of 140 + 45 * 7 = 455 and the button bar at y = 40 + 315 = 355. With 5
            // channels, Ceiling(2.5) - 1 = 2 gives 230 and 130.
            int row_count = (int)Math.Ceiling((double)chl_qty / 2) - 1;

            this.Size = new Size(this.Size.Width, 140+45* row_count);
            p_btn_set.Location = new Point(p_btn_set.Location.X, 40 + 45 * row_count);


            // Copies each stored setting into the grid; null entries keep the designer defaults.
            // The loop runs over quantitySets, so that array must not be longer than the 16-slot
            // text box arrays.
            for(int i = 0; i < UtilParam.quantitySets.Length ; i++)
            {
                if (UtilParam.quantitySets[i] != null)
                {
                    textBoxes_name[i].Text = UtilParam.quantitySets[i].name;
                    textBoxes_k[i].Text = UtilParam.quantitySets[i].k+"";
                    textBoxes_b[i].Text = UtilParam.quantitySets[i].b+"";
                    textBoxes_unit[i].Text = UtilParam.quantitySets[i].unit;
                }
            }

            // Only ever turns the check box on; a false flag leaves the designer's unchecked
            // state.
            if (UtilParam.quantitySet_is_use_chl0)
            {
                this.cb_use_chl0_set.Checked = true;
            }


            // single Quantity Set===================================================================
            for (int i = 0; i < panels_chl.Length; i++)
            {
                // From here the form switches to the single-channel layout. The grid filled above
                // and its button bar are hidden, the window is sized to the single panel plus a 20
                // by 35 margin, and the panel moves to the top-left corner.
                panels_chl[i].Visible = false;
            }
            this.p_btn_set.Visible = false;
           this.Size = new Size(this.p_single_set.Width + 20, this.p_single_set.Size.Height + 35);
            this.p_single_set.Location = new Point(0, 0);

            // Shows the channel one-based: chl_ref 0 appears as the prefix followed by 1.
            this.lb_single_set_chl.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_chl_prefix_lang") + (chl_ref + 1);


            // A stored entry fills the single panel. is_all_str is compared with the exact text
            // True, which is what the bool-to-string in btn_single_confirm_Click produces; a null
            // is_all_str leaves the check box unchanged. Without an entry, device-dependent
            // defaults are shown instead.
            if (UtilParam.quantitySets[chl_ref] != null)
            {
                this.txt_single_chl_name.Text = UtilParam.quantitySets[chl_ref].name;
                this.txt_single_chl_k.Text = UtilParam.quantitySets[chl_ref].k + "";
                this.txt_single_chl_b.Text = UtilParam.quantitySets[chl_ref].b + "";
                this.txt_single_chl_unit.Text = UtilParam.quantitySets[chl_ref].unit;
                if(UtilParam.quantitySets[chl_ref].is_all_str!=null)
                {
                    if (UtilParam.quantitySets[chl_ref].is_all_str.Equals("True"))
                    {
                        this.cb_use_all.Checked = true;
                    }
                    else
                    {
                        this.cb_use_all.Checked = false;
                    }
                }
                
            }
            else
            {
                setTextAIDefautQuantity(this.chl_ref);
            }
            
            // For langType 1, the name and unit labels and the three buttons shift right by
            // different amounts and the check box widens by 20. The panel grows by 40 pixels, and
            // the window size is recomputed from the new panel width.
            if (DAM_pro.Tool.LocalizationManager.langType == 1)
            {
                this.lb_q_name.Location = new Point(this.lb_q_name.Location.X - 3,this.lb_q_name.Location.Y);
                this.lb_q_unit.Location = new Point(this.lb_q_unit.Location.X + 38, this.lb_q_unit.Location.Y);

                this.p_single_set.Width = this.p_single_set.Width + 40;
                this.Size = new Size(this.p_single_set.Width + 20, this.p_single_set.Size.Height + 35);

                this.btn_single_confirm.Location = new Point(this.btn_single_confirm.Location.X + 20, this.btn_single_confirm.Location.Y);
                this.btn_single_default.Location = new Point(this.btn_single_default.Location.X + 30, this.btn_single_default.Location.Y);
                this.btn_single_close.Location = new Point(this.btn_single_close.Location.X + 40, this.btn_single_close.Location.Y);
                this.cb_use_all.Size = new Size(this.cb_use_all.Size.Width + 20, this.cb_use_all.Size.Height);
            }
           
            // Centers this window horizontally over pt_form, with its top 250 pixels below
            // pt_form's top. This runs after the width changes above so the centering uses the
            // final width.
            this.Location = new Point(pt_form.Location.X+(pt_form.Width - this.Width) / 2, pt_form.Location.Y + 250);


        }

        /// <summary>
        /// Fills only the single-channel text boxes, with k 1 and b 0 plus a name and unit chosen
        /// by device; UtilParam is not changed here. DEVICE_TYPE 1 gets the temperature name with
        /// unit V. Other devices get the current name with mA when RANGE_DEV contains mA, else the
        /// voltage name with V.
        /// </summary>
        public void setTextAIDefautQuantity(int chl)
        {
            string tip_text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_default_voltage_lang");
            string unit = "V";
            int index;
            if (UtilParam.DEVICE_TYPE == 1)
            {
                tip_text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_default_temp_lang");
                unit = "V" ; 
            }
            else
            {
                // Any occurrence of mA in RANGE_DEV selects the current default. The search is
                // case-sensitive, so MA would not match.
                index = UtilParam.RANGE_DEV.IndexOf("mA");
                if (index != -1)
                {
                    tip_text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_default_current_lang");
                    unit = "mA";
                }
                else
                {
                    tip_text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_default_voltage_lang");
                    unit = "V";
                }
            }
            this.txt_single_chl_name.Text = tip_text;
            this.txt_single_chl_k.Text = "1";
            this.txt_single_chl_b.Text = "0";
            this.txt_single_chl_unit.Text = unit;
        }
        /// <summary>
        /// Shows the hidden help panel while the pointer is over the question mark, 42 pixels above
        /// the mark's row. The mark's Y is relative to p_btn_set, so p_btn_set's Y is added to
        /// convert it to form coordinates. BringToFront keeps the panel above the channel panels.
        /// </summary>
        private void lb_quantity_set_about_MouseEnter(object sender, EventArgs e)
        {
            this.p_about_timit.Visible = true;
            this.p_about_timit.Location = new Point(22, this.p_btn_set.Location.Y+lb_quantity_set_about.Location.Y-42);
            this.p_about_timit.BringToFront();
        }

        private void lb_quantity_set_about_MouseLeave(object sender, EventArgs e)
        {
            // Hidden as soon as the pointer leaves, so the tip only shows while hovering.
            this.p_about_timit.Visible = false;
        }

        private void lb_status_Click(object sender, EventArgs e)
        {

        }

        //恢复默认按钮
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Wired to the grid's restore-default button, not to Close. It clears only entry 0 and
            // the use-channel-0 flag, leaving other entries as they are. It then refills the
            // single panel with defaults, asks pt_form to reset with -1, and saves.
            lb_status.Text = "";
            UtilParam.quantitySets[0] = null;
            UtilParam.quantitySet_is_use_chl0 = false;
            lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_restore_done_lang");
            lb_status.ForeColor = Color.Blue;
            setTextAIDefautQuantity(0);
            pt_form.setTextAIDefautQuantity(-1);
            write_QuanSet_to_File(); //write quantitySets value into file
        }

        //确定按钮
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            // Runs the check box handler with null arguments so its handling of the check state
            // happens before validation.
            cb_use_chl0_set_CheckStateChanged(null, null);
            lb_status.Text = "";
            // With the apply-to-all box checked, only channel 0's fields are validated. Otherwise
            // all 16 channels are checked in index order, and the first empty field is selected
            // and reported with its zero-based index i.
            if (cb_use_chl0_set.Checked)
            {
                if (textBoxes_name[0].Text.Equals(""))
                {
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_name_empty_lang");
                    lb_status.ForeColor = Color.Red;
                    return;
                }
                if (textBoxes_k[0].Text.Equals(""))
                {
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_k_empty_lang");
                    lb_status.ForeColor = Color.Red;
                    return;
                }
                if (textBoxes_b[0].Text.Equals(""))
                {
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_b_empty_lang"); 
                    lb_status.ForeColor = Color.Red;
                    return;
                }
            }
            else
            {
                for (int i = 0; i < textBoxes_name.Length; i++)
                {
                    if (textBoxes_name[i].Text.Equals(""))
                    {
                        textBoxes_name[i].Select();
                        lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_chl_prefix_lang") + i + " " + DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_name_empty_lang"); ;
                        lb_status.ForeColor = Color.Red;
                        return;
                    }
                    if (textBoxes_k[i].Text.Equals(""))
                    {
                        textBoxes_k[i].Select();
                        lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_chl_prefix_lang") + i + " " + DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_k_empty_lang");
                        lb_status.ForeColor = Color.Red;
                        return;
                    }
                    if (textBoxes_b[i].Text.Equals(""))
                    {
                        textBoxes_b[i].Select();
                        lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_chl_prefix_lang") + i + " " + DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_b_empty_lang");
                        lb_status.ForeColor = Color.Red;
                        return;
                    }
                }
            }
            try
            {
                for (int i = 0; i < UtilParam.quantitySets.Length; i++)
                {
                    UtilParam.quantitySets[i] = new QuantitySet();
                    UtilParam.quantitySets[i].name = textBoxes_name[i].Text;
                    UtilParam.quantitySets[i].k = Convert.ToDouble(textBoxes_k[i].Text);
                    UtilParam.quantitySets[i].b = Convert.ToDouble(textBoxes_b[i].Text);
                    UtilParam.quantitySets[i].unit = textBoxes_unit[i].Text;
                }
                if (cb_use_chl0_set.Checked)
                {
                    UtilParam.quantitySet_is_use_chl0 = true;
                }else
                {
                    UtilParam.quantitySet_is_use_chl0 = false;
                }
            }
            catch (Exception)
            {
                lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_assign_err_lang");
                lb_status.ForeColor = Color.Red;
                return;
            }
            // Reached only after every entry converted. pt_form refreshes values first, then units
            // and names, and the file is written last so it matches UtilParam.
            pt_form.setTextAIQuantity();
            if (cb_use_chl0_set.Checked)
            {
                lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_set_done_all_lang");
                lb_status.ForeColor = Color.Blue;
            }
            else
            {
                lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_set_done_lang");
                lb_status.ForeColor = Color.Blue;
            }
            pt_form.set_input_show_quantitySets_unit();
            pt_form.set_input_show_quantitySets_name();

            write_QuanSet_to_File(); //write quantitySets value into file
        }


        /// <summary>
        /// Serializes all of UtilParam.quantitySets into one line and the use-channel-0 flag into a
        /// second, then overwrites the settings file. Returns 1 on success and -1 if anything
        /// throws, including directory or file errors.
        /// </summary>
        public int write_QuanSet_to_File()
        {
            try
            {
                string quantity_sets_str = "";
                // Each entry becomes name,k,b,unit,is_all_str, and entries are joined by |. A null
                // entry leaves an empty slot so positions stay aligned with channel indexes. For
                // example, an entry A with k 2, b 0.5, unit V and null is_all_str, followed by a
                // null entry, gives A,2,0.5,V,| with nothing after the last comma.
                for (int i = 0; i < UtilParam.quantitySets.Length; i++)
                {
                    if (UtilParam.quantitySets[i] != null)
                    {
                        quantity_sets_str = quantity_sets_str +
                            UtilParam.quantitySets[i].name + "," + UtilParam.quantitySets[i].k + "," + UtilParam.quantitySets[i].b + ","
                            + UtilParam.quantitySets[i].unit + "," + UtilParam.quantitySets[i].is_all_str;
                    }
                    if (i != UtilParam.quantitySets.Length - 1)
                    {
                        quantity_sets_str = quantity_sets_str + "|";
                    }
                }
                // Three lines, each a key followed by a colon: the entries, the flag as True or
                // False, and an empty temp_quanset value.
                string OPTION_STR = "quantity_sets_str:" + quantity_sets_str
                    + "\n"
                    + "quantitySet_is_use_chl0_str:" + UtilParam.quantitySet_is_use_chl0
                    + "\n"
                    + "temp_quanset:"
                    ;
                // The path is the folder, a backslash and the file name; the folder is created
                // first if it is missing.
                string fileInfo_http = UtilParam.Local_Connection_Information_Folder + "\\" + UtilParam.Local_Connection_Information_Folder_QuantitySet_URL;
                //检测文件目录是否存在
                if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                }
                // Both branches open with FileMode.Create, which truncates an existing file, so a
                // successful write leaves only the latest settings. A new file is written without
                // a trailing newline; an existing one uses WriteLine, which adds one.
                if (!File.Exists(fileInfo_http))
                {
                    FileStream fs = new FileStream(fileInfo_http, FileMode.Create, FileAccess.Write);
                    StreamWriter sr = new StreamWriter(fs);
                    sr.Write(OPTION_STR);
                    sr.Close();
                    fs.Flush();
                    fs.Close();
                }
                else
                {
                    FileStream fs = new FileStream(fileInfo_http, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs);
                    sw.WriteLine(OPTION_STR);
                    sw.Close();
                    fs.Close();
                }
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        //关闭按钮
        private void btn_cancel_Click_1(object sender, EventArgs e)
        {
            // Closes without saving; values already applied stay in UtilParam and in the file.
            this.Close();
        }

        //CheckBox选中状态改变
        private void cb_use_chl0_set_CheckStateChanged(object sender, EventArgs e)
        {
        }


        //应用按钮
        private void btn_single_confirm_Click(object sender, EventArgs e)
        {
            // Validates in order: name, k and b must be non-empty, then the name and unit widths
            // must fit their limits. Each failure shows a red message and returns before UtilParam
            // is touched.
            try
            {
                //检测用户设置信息是否正确
                if (txt_single_chl_name.Text.Equals(""))
                {
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_name_empty_lang");
                    lb_status.ForeColor = Color.Red;
                    return;
                }
                if (txt_single_chl_k.Text.Equals(""))
                {
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_k_empty_lang");
                    lb_status.ForeColor = Color.Red;
                    return;
                }
                if (txt_single_chl_b.Text.Equals(""))
                {
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_b_empty_lang");
                    lb_status.ForeColor = Color.Red;
                    return;
                }

                //字符串长度检测
                //--------name---------------
                char[] chars = this.txt_single_chl_name.Text.ToCharArray();
                // Counts a character matched by Util.IsChineseCharRegex as 2 and any other as 1,
                // so 电压A gives 2 + 2 + 1 = 5. The total is compared with quantitySets_name_len;
                // exceeding it selects the box and stops.
                int length = 0;
                for (int i = 0; i < chars.Length; i++)
                {
                    if (Util.IsChineseCharRegex(chars[i]))
                    {
                        length += 2;
                    }
                    else
                    {
                        length++;
                    }
                }
                if (length > UtilParam.quantitySets_name_len)
                {
                    txt_single_chl_name.Select();
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_name_overflow_lang");
                    lb_status.ForeColor = Color.Red;
                    return;
                }
                //------------unit-------------
                char[] chars_unit = this.txt_single_chl_unit.Text.ToCharArray();
                // Applies the same width rule to the unit, compared with quantitySets_unit_len. An
                // empty unit passes with width 0.
                int length_unit = 0;
                for (int i = 0; i < chars_unit.Length; i++)
                {
                    if (Util.IsChineseCharRegex(chars_unit[i]))
                    {
                        length_unit += 2;
                    }
                    else
                    {
                        length_unit++;
                    }
                }
                if (length_unit > UtilParam.quantitySets_unit_len)
                {
                    txt_single_chl_unit.Select();
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_unit_overflow_lang");
                    lb_status.ForeColor = Color.Red;
                    return;
                }

                // Parses k and b before any shared state changes, so a non-numeric value jumps to
                // the catch with UtilParam untouched.
                QuantitySet quantitySet_temp = new QuantitySet();
                quantitySet_temp.name = this.txt_single_chl_name.Text;
                quantitySet_temp.k = Convert.ToDouble(txt_single_chl_k.Text);
                quantitySet_temp.b = Convert.ToDouble(txt_single_chl_b.Text);
                quantitySet_temp.unit = this.txt_single_chl_unit.Text;

                // Apply to all: every entry is replaced by a copy of these values. Only the edited
                // channel's entry records is_all_str, as True, which is the text Load compares
                // against.
                if (cb_use_all.Checked)
                {
                    for(int i = 0; i <UtilParam.quantitySets.Length; i++)
                    {
                        UtilParam.quantitySets[i] = new QuantitySet();
                        UtilParam.quantitySets[i].name = quantitySet_temp.name;
                        UtilParam.quantitySets[i].k = quantitySet_temp.k;
                        UtilParam.quantitySets[i].b = quantitySet_temp.b;
                        UtilParam.quantitySets[i].unit =  quantitySet_temp.unit;
                    }
                    UtilParam.quantitySets[chl_ref].is_all_str = "" + cb_use_all.Checked;
                }
                else
                {
                    // Single channel: any entry marked True is changed to False so no channel
                    // still claims apply-to-all. Then only the edited channel's entry is replaced,
                    // and the new entry has no is_all_str.
                    for(int i=0;i <UtilParam.quantitySets.Length; i++)
                    {
                        if (UtilParam.quantitySets[i] != null && UtilParam.quantitySets[i].is_all_str != null)
                            if (UtilParam.quantitySets[i].is_all_str.Equals("True"))
                                UtilParam.quantitySets[i].is_all_str = "False";
                    }
                    UtilParam.quantitySets[chl_ref] = new QuantitySet();
                    UtilParam.quantitySets[chl_ref].name = quantitySet_temp.name;
                    UtilParam.quantitySets[chl_ref].k = quantitySet_temp.k;
                    UtilParam.quantitySets[chl_ref].b = quantitySet_temp.b;
                    UtilParam.quantitySets[chl_ref].unit = quantitySet_temp.unit;
                }
                // pt_form refreshes its values before the use-channel-0 flag is set from the check
                // box. After that, units and names are refreshed and the file is saved.
                pt_form.setTextAIQuantity();
                if (cb_use_all.Checked)
                {
                    UtilParam.quantitySet_is_use_chl0 = true;
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_set_done_apply_all_lang");
                    lb_status.ForeColor = Color.Blue;
                }else
                {
                    UtilParam.quantitySet_is_use_chl0 = false;
                    lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_lb_chl_prefix_lang") + (chl_ref + 1) + " " + DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_set_chl_done_lang");
                    lb_status.ForeColor = Color.Blue;
                }
                pt_form.set_input_show_quantitySets_unit();
                pt_form.set_input_show_quantitySets_name();
                write_QuanSet_to_File(); //write quantitySets value into file
            }
            catch (Exception ex)
            {
                // Any exception, including a failed parse, is written to the console and shown as
                // a generic red error.
                Console.WriteLine(ex.Message);
                lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_err_lang");
                lb_status.ForeColor = Color.Red;
            }
        }

        //恢复默认按钮
        private void btn_single_default_Click(object sender, EventArgs e)
        {
            // With apply-to-all checked, every entry is cleared to null and the use-channel-0 flag
            // is left as it was. Otherwise only the edited channel's entry is cleared and the flag
            // is turned off.
            if (cb_use_all.Checked)
            {
                for (int i = 0; i < UtilParam.quantitySets.Length; i++)
                {
                    UtilParam.quantitySets[i] = null;
                }
                lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_restore_all_done_lang");
                lb_status.ForeColor = Color.Blue;
            }
            else
            {
                UtilParam.quantitySets[chl_ref] = null;
                UtilParam.quantitySet_is_use_chl0 = false;
                lb_status.Text = DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_restore_chl_done_lang") + (chl_ref + 1) + " " + DAM_pro.Tool.LocalizationManager.GetString("CustomLabel_Set_Frm_msg_set_chl_done_lang");
                lb_status.ForeColor = Color.Blue;
            }
            
            // Refills the single panel with defaults. pt_form then resets every channel if all
            // were cleared, or only the edited one otherwise. Names and units are refreshed next,
            // and the null entries are saved as empty slots.
            setTextAIDefautQuantity(chl_ref);
            if(cb_use_all.Checked)
            {
                for (int i = 0; i < UtilParam.quantitySets.Length; i++)
                {
                    pt_form.setTextAIDefautQuantity(i);
                }
            }
            else
            {
                pt_form.setTextAIDefautQuantity(chl_ref);
            }
           
            pt_form.set_input_show_quantitySets_unit();
            pt_form.set_input_show_quantitySets_name();

            write_QuanSet_to_File(); //write quantitySets value into file
        }

        //关闭按钮
        private void btn_single_close_Click(object sender, EventArgs e)
        {
            // Closes without saving; earlier applies stay in effect.
            this.Close();
        }

        private void txt_single_chl_name_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txt_single_chl_name_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Limits typing by display width. Once the width reaches quantitySets_name_len, MaxLength
        /// is frozen at the current character count so nothing more can be typed; below it,
        /// MaxLength returns to the limit counted in characters. With a limit of 8, 电压电压 has width
        /// 8, so MaxLength becomes 4, and deleting one character restores 8. Pasted text can still
        /// exceed the width, and btn_single_confirm_Click rejects it.
        /// </summary>
        private void txt_single_chl_name_TextChanged(object sender, EventArgs e)
        {
            char[] chars = this.txt_single_chl_name.Text.ToCharArray();
            int length = 0;
            for (int i = 0; i < chars.Length; i++)
            {
                if (Util.IsChineseCharRegex(chars[i]))
                {
                    length += 2;
                }
                else
                {
                    length++;
                }
            }
            if (length >= UtilParam.quantitySets_name_len)
            {
                this.txt_single_chl_name.MaxLength = this.txt_single_chl_name.Text.Length;
            } else
            {
                this.txt_single_chl_name.MaxLength = UtilParam.quantitySets_name_len;
            }
        }

        /// <summary>
        /// Applies the same width-based typing limit to the unit box, using quantitySets_unit_len.
        /// </summary>
        private void txt_single_chl_unit_TextChanged(object sender, EventArgs e)
        {
            char[] chars = this.txt_single_chl_unit.Text.ToCharArray();
            int length = 0;
            for (int i = 0; i < chars.Length; i++)
            {
                if (Util.IsChineseCharRegex(chars[i]))
                {
                    length += 2;
                }
                else
                {
                    length++;
                }
            }
            if (length >= UtilParam.quantitySets_unit_len)
            {
                this.txt_single_chl_unit.MaxLength = this.txt_single_chl_unit.Text.Length;
            } else
            {
                this.txt_single_chl_unit.MaxLength = UtilParam.quantitySets_unit_len;
            }
        }

        /// <summary>
        /// The designer wires both the k and b boxes to this handler; the filtering of key presses
        /// is left to Util.txtDoubleNumber_KeyPress.
        /// </summary>
        private void txt_single_chl_k_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.txtDoubleNumber_KeyPress(sender, e);
        }
    }
}
