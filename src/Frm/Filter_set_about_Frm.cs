/*
 * HelpText builds borderless, read-only multiline boxes, and Figure builds framed pictures that
 * all show the same resource image stretched to 278 × 96. RefreshText fills the texts at
 * construction and again on each LanguageChanged event. The handler is detached when the form
 * closes, so a closed window stops receiving the static event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// Help text of the analog-input smoothing filter ("?" in the filter panel): what the factor a
    /// does, its range and default, and the step response for a = 1, 0.1 and 0.01. The three
    /// figures are blank placeholders. Opened modally or not (PT_Form.NetHoldingRead.cs), so it follows a
    /// language switch while open.
    /// </summary>
    public class Filter_set_about_Frm : Form
    {
        private TextBox Filter_set_about_Frm_textBox1_lang;
        private TextBox Filter_set_about_Frm_textBox8_lang;
        private TextBox Filter_set_about_Frm_textBox2_lang;
        private TextBox Filter_set_about_Frm_textBox3_lang;
        private TextBox Filter_set_about_Frm_textBox4_lang;
        private TextBox Filter_set_about_Frm_textBox5_lang;
        private TextBox Filter_set_about_Frm_textBox7_lang;
        private TextBox Filter_set_about_Frm_textBox6_lang;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;

        public Filter_set_about_Frm()
        {
            InitializeComponent();
            RefreshText();
            LocalizationManager.LanguageChanged += LocalizationManager_LanguageChanged;
            this.FormClosed += (s, e) => LocalizationManager.LanguageChanged -= LocalizationManager_LanguageChanged;
        }

        private void LocalizationManager_LanguageChanged(object sender, EventArgs e)
        {
            RefreshText();
        }

        /// <summary>
        /// RefreshUi sets the title (the form's name is its key); it leaves TextBoxes alone, so
        /// each text box takes the text of the key it is named after.
        /// </summary>
        private void RefreshText()
        {
            LocalizationManager.RefreshUi(this);
            foreach (Control c in this.Controls)
            {
                // All eight boxes carry "_lang" in their names, so none is skipped; a box added
                // without it would keep its own text.
                if (c is TextBox && c.Name.Contains("_lang"))
                {
                    c.Text = LocalizationManager.GetString(c.Name);
                }
            }
        }

        private static TextBox HelpText(string name, int x, int y, int width, int height, int tabIndex)
        {
            TextBox t = new TextBox();
            t.BackColor = SystemColors.ControlLightLight;
            t.BorderStyle = BorderStyle.None;
            t.Location = new Point(x, y);
            t.Multiline = true;
            t.Name = name;
            t.ReadOnly = true;
            t.Size = new Size(width, height);
            t.TabIndex = tabIndex;
            // Read-only and out of the tab order, so each box acts as a label whose text can wrap
            // and still be selected.
            t.TabStop = false;
            return t;
        }

        private static PictureBox Figure(string name, int x, int y)
        {
            PictureBox p = new PictureBox();
            p.BorderStyle = BorderStyle.FixedSingle;
            // Every figure gets this one image, stretched without keeping its proportions.
            p.Image = global::DAM_pro.Properties.Resources.img_filter_input_notext_2;
            p.Location = new Point(x, y);
            p.Name = name;
            p.Size = new Size(278, 96);
            p.SizeMode = PictureBoxSizeMode.StretchImage;
            p.TabStop = false;
            return p;
        }

        /// <summary>
        /// The three columns are 290 wide and start at x 15, 320 and 625, 305 apart. Only the
        /// second and third have a comment box under their figure, at y 258.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // Introduction and range, then one column per factor (caption, figure, comment), then
            // the summary.
            this.Filter_set_about_Frm_textBox1_lang = HelpText("Filter_set_about_Frm_textBox1_lang", 15, 12, 900, 54, 0);
            this.Filter_set_about_Frm_textBox8_lang = HelpText("Filter_set_about_Frm_textBox8_lang", 15, 70, 900, 24, 1);
            this.Filter_set_about_Frm_textBox2_lang = HelpText("Filter_set_about_Frm_textBox2_lang", 15, 98, 290, 54, 2);
            this.Filter_set_about_Frm_textBox3_lang = HelpText("Filter_set_about_Frm_textBox3_lang", 320, 98, 290, 54, 3);
            this.Filter_set_about_Frm_textBox5_lang = HelpText("Filter_set_about_Frm_textBox5_lang", 625, 98, 290, 54, 4);
            this.pictureBox1 = Figure("pictureBox1", 15, 156);
            this.pictureBox2 = Figure("pictureBox2", 320, 156);
            this.pictureBox3 = Figure("pictureBox3", 625, 156);
            this.Filter_set_about_Frm_textBox4_lang = HelpText("Filter_set_about_Frm_textBox4_lang", 320, 258, 290, 54, 5);
            this.Filter_set_about_Frm_textBox7_lang = HelpText("Filter_set_about_Frm_textBox7_lang", 625, 258, 290, 54, 6);
            this.Filter_set_about_Frm_textBox6_lang = HelpText("Filter_set_about_Frm_textBox6_lang", 15, 316, 900, 72, 7);
            // 
            // Filter_set_about_Frm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(930, 398);
            this.Controls.Add(this.Filter_set_about_Frm_textBox1_lang);
            this.Controls.Add(this.Filter_set_about_Frm_textBox8_lang);
            this.Controls.Add(this.Filter_set_about_Frm_textBox2_lang);
            this.Controls.Add(this.Filter_set_about_Frm_textBox3_lang);
            this.Controls.Add(this.Filter_set_about_Frm_textBox5_lang);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.Filter_set_about_Frm_textBox4_lang);
            this.Controls.Add(this.Filter_set_about_Frm_textBox7_lang);
            this.Controls.Add(this.Filter_set_about_Frm_textBox6_lang);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Filter_set_about_Frm_lang";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
