using System;
using System.Drawing;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// Window for the analog-input filter settings ("模拟量输入滤波设置"). It has no controls of
    /// its own: it hosts PT_Form's panel p_bipolar_filter_set, whose title bar, ✖, "?", per-channel
    /// "设置" labels and "全部设置" button stay wired to PT_Form's handlers (those drag this window
    /// while it is visible and close it). PT_Form passes the same panel to every new window, so on
    /// closing the panel goes back to PT_Form where it was found, with its old position and
    /// visibility, before this window is disposed with its children.
    /// </summary>
    public class Bipolar_Filter_Frm : Form
    {
        private readonly Panel p_bipolar_filter_set;
        private readonly Control home;
        private readonly Point homeLocation;
        private readonly bool homeVisible;

        public Bipolar_Filter_Frm(PT_Form main, System.Windows.Forms.Panel p_bipolar_filter_set)
        {
            InitializeComponent();
            this.p_bipolar_filter_set = p_bipolar_filter_set;
            this.home = p_bipolar_filter_set.Parent;
            this.homeLocation = p_bipolar_filter_set.Location;
            this.homeVisible = p_bipolar_filter_set.Visible;

            this.ClientSize = p_bipolar_filter_set.Size;
            p_bipolar_filter_set.Parent = this;
            p_bipolar_filter_set.Location = new Point(0, 0);
            p_bipolar_filter_set.Visible = true;
            // After the panel is in: a language switch closes this window while the panel is
            // out of PT_Form's reach, so its texts are brought up to date here.
            LocalizationManager.RefreshUi(this);
            this.Text = LocalizationManager.GetString("p_bipolar_filter_set_title_lang");
            this.Location = new Point(main.Location.X + (main.Width - this.Width) / 2, main.Location.Y + (main.Height - this.Height) / 2);
        }

        private void Bipolar_Filter_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (p_bipolar_filter_set.Parent == this && !p_bipolar_filter_set.IsDisposed)
            {
                p_bipolar_filter_set.Visible = homeVisible;
                p_bipolar_filter_set.Parent = home;
                p_bipolar_filter_set.Location = homeLocation;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Bipolar_Filter_Frm
            // 
            // The hosted panel was already scaled with PT_Form; scaling it again here would grow it.
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(1176, 200);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Bipolar_Filter_Frm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosed += new FormClosedEventHandler(this.Bipolar_Filter_Frm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
