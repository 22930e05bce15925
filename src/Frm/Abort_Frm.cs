/*
 * A plain panel serves as the title bar. TopBar and the title label share handlers that move the
 * form while the left button is held. The ✖ label closes the form, turns red under the cursor and
 * goes back to TopBar's colour when the cursor leaves. The constructor runs
 * LocalizationManager.RefreshUi, then sets the version text, then centres the form over main.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// "版本信息" (About) window, opened modally from the menu 帮助 > 关于: the program version
    /// (UtilParam.VER), the support line and the copyright. The ✖ in the title bar closes it.
    /// </summary>
    public class Abort_Frm : Form
    {
        /// <summary>
        /// Cursor position within the pressed control, taken at mouse down.
        /// </summary>
        private Point downPoint;

        private Panel TopBar;
        private Label Abort_Frm_lb_title_lang;
        private Label lb_form_close;
        private Label Abort_Frm_label1_lang;
        private Label lb_ver;
        private Label Abort_Frm_label3_lang;
        private Label Abort_Frm_label7_lang;

        public Abort_Frm(PT_Form main)
        {
            InitializeComponent();
            LocalizationManager.RefreshUi(this);
            this.lb_ver.Text = UtilParam.VER;
            // Centred over the main window, as the other dialogs place themselves.
            this.Location = new Point(main.Location.X + (main.Width - this.Width) / 2, main.Location.Y + (main.Height - this.Height) / 2);
        }

        private void lb_form_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lb_form_close_MouseLeave(object sender, EventArgs e)
        {
            this.lb_form_close.BackColor = Color.FromArgb(107, 142, 185);
        }

        private void lb_form_close_MouseMove(object sender, MouseEventArgs e)
        {
            this.lb_form_close.BackColor = Color.Red;
        }

        private void TopBar_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = new Point(e.X, e.Y);
        }

        private void TopBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The form follows the cursor, so the offset from downPoint is the step since the
                // last move: down at (50,10) and a move at (53,12) shift the form by (3,2).
                this.Location = new Point(this.Location.X + e.X - downPoint.X, this.Location.Y + e.Y - downPoint.Y);
            }
        }

        private void InitializeComponent()
        {
            this.TopBar = new Panel();
            this.Abort_Frm_lb_title_lang = new Label();
            this.lb_form_close = new Label();
            this.Abort_Frm_label1_lang = new Label();
            this.lb_ver = new Label();
            this.Abort_Frm_label3_lang = new Label();
            this.Abort_Frm_label7_lang = new Label();
            this.TopBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopBar
            // 
            this.TopBar.BackColor = Color.FromArgb(107, 142, 185);
            this.TopBar.Controls.Add(this.lb_form_close);
            this.TopBar.Controls.Add(this.Abort_Frm_lb_title_lang);
            this.TopBar.Cursor = Cursors.Hand;
            this.TopBar.Location = new Point(0, 0);
            this.TopBar.Name = "TopBar";
            this.TopBar.Size = new Size(420, 35);
            this.TopBar.TabIndex = 0;
            this.TopBar.MouseDown += new MouseEventHandler(this.TopBar_MouseDown);
            this.TopBar.MouseMove += new MouseEventHandler(this.TopBar_MouseMove);
            // 
            // Abort_Frm_lb_title_lang
            // 
            this.Abort_Frm_lb_title_lang.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Abort_Frm_lb_title_lang.ForeColor = SystemColors.ButtonHighlight;
            this.Abort_Frm_lb_title_lang.Location = new Point(12, 7);
            this.Abort_Frm_lb_title_lang.Name = "Abort_Frm_lb_title_lang";
            this.Abort_Frm_lb_title_lang.Size = new Size(300, 24);
            this.Abort_Frm_lb_title_lang.TabIndex = 0;
            this.Abort_Frm_lb_title_lang.MouseDown += new MouseEventHandler(this.TopBar_MouseDown);
            this.Abort_Frm_lb_title_lang.MouseMove += new MouseEventHandler(this.TopBar_MouseMove);
            // 
            // lb_form_close
            // 
            this.lb_form_close.BackColor = Color.FromArgb(107, 142, 185);
            this.lb_form_close.Cursor = Cursors.Hand;
            this.lb_form_close.ForeColor = Color.White;
            this.lb_form_close.Location = new Point(383, 0);
            this.lb_form_close.Name = "lb_form_close";
            this.lb_form_close.Size = new Size(37, 35);
            this.lb_form_close.TabIndex = 1;
            this.lb_form_close.Text = "✖";
            this.lb_form_close.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_form_close.Click += new EventHandler(this.lb_form_close_Click);
            this.lb_form_close.MouseLeave += new EventHandler(this.lb_form_close_MouseLeave);
            this.lb_form_close.MouseMove += new MouseEventHandler(this.lb_form_close_MouseMove);
            // 
            // Abort_Frm_label1_lang
            // 
            this.Abort_Frm_label1_lang.AutoSize = true;
            this.Abort_Frm_label1_lang.Location = new Point(30, 58);
            this.Abort_Frm_label1_lang.Name = "Abort_Frm_label1_lang";
            this.Abort_Frm_label1_lang.TabIndex = 2;
            // 
            // lb_ver
            // 
            this.lb_ver.AutoSize = true;
            this.lb_ver.Location = new Point(110, 58);
            this.lb_ver.Name = "lb_ver";
            this.lb_ver.TabIndex = 3;
            // 
            // Abort_Frm_label3_lang
            // 
            this.Abort_Frm_label3_lang.AutoSize = true;
            this.Abort_Frm_label3_lang.Location = new Point(30, 92);
            this.Abort_Frm_label3_lang.Name = "Abort_Frm_label3_lang";
            this.Abort_Frm_label3_lang.TabIndex = 4;
            // 
            // Abort_Frm_label7_lang
            // 
            this.Abort_Frm_label7_lang.AutoSize = true;
            this.Abort_Frm_label7_lang.Location = new Point(30, 126);
            this.Abort_Frm_label7_lang.Name = "Abort_Frm_label7_lang";
            this.Abort_Frm_label7_lang.TabIndex = 5;
            // 
            // Abort_Frm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(420, 165);
            this.Controls.Add(this.Abort_Frm_label7_lang);
            this.Controls.Add(this.Abort_Frm_label3_lang);
            this.Controls.Add(this.lb_ver);
            this.Controls.Add(this.Abort_Frm_label1_lang);
            this.Controls.Add(this.TopBar);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "Abort_Frm";
            this.StartPosition = FormStartPosition.Manual;
            this.TopBar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
