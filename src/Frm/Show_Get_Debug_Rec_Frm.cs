/*
 * Opens a read-only log view that starts PT_Form's logging loop on a new background thread each
 * time it loads and aborts that thread when it closes. The view re-localizes on each language
 * change while it is open.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// Debug-log window of the hidden "显示采集" button. While it is open it runs
    /// PT_Form.show_debug_rec_m on a background thread: that loop drains UtilParam.QUEUE_DEBUG
    /// (the polling frames too, when "显示采集" is ticked) into PT_Form's log list and writes the
    /// list into this window's rt_debug_rec. The loop never returns on its own while the program
    /// runs, so closing the window stops it.
    /// </summary>
    public class Show_Get_Debug_Rec_Frm : Form
    {
        private readonly PT_Form main;
        /// <summary>
        /// A new thread is created on every Load; it is null until the first Load.
        /// </summary>
        private Thread show_debug_rec_thread;

        private GroupBox gb_debug_rec_lang;
        /// <summary>
        /// Public so that code outside this form can write to it.
        /// </summary>
        public RichTextBox rt_debug_rec;

        public Show_Get_Debug_Rec_Frm(PT_Form main)
        {
            this.main = main;
            InitializeComponent();
            LocalizationManager.RefreshUi(this);
            LocalizationManager.LanguageChanged += LocalizationManager_LanguageChanged;
        }

        private void Show_Get_Debug_Rec_Frm_Load(object sender, EventArgs e)
        {
            show_debug_rec_thread = new Thread(main.show_debug_rec_m);
            // A background thread does not keep the process running after the foreground threads
            // end.
            show_debug_rec_thread.IsBackground = true;
            show_debug_rec_thread.Start();
        }

        private void Show_Get_Debug_Rec_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches from the static event so that it stops referring to the closed form.
            LocalizationManager.LanguageChanged -= LocalizationManager_LanguageChanged;
            try
            {
                // Skipped when Load never ran or the loop has already ended.
                if (show_debug_rec_thread != null && show_debug_rec_thread.IsAlive)
                {
                    show_debug_rec_thread.Abort();
                }
            }
            catch (Exception)
            {
            }
        }

        private void LocalizationManager_LanguageChanged(object sender, EventArgs e)
        {
            LocalizationManager.RefreshUi(this);
        }

        private void InitializeComponent()
        {
            this.gb_debug_rec_lang = new GroupBox();
            this.rt_debug_rec = new RichTextBox();
            this.gb_debug_rec_lang.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_debug_rec_lang
            // 
            this.gb_debug_rec_lang.Controls.Add(this.rt_debug_rec);
            this.gb_debug_rec_lang.Dock = DockStyle.Fill;
            this.gb_debug_rec_lang.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.gb_debug_rec_lang.Name = "gb_debug_rec_lang";
            this.gb_debug_rec_lang.Padding = new Padding(8);
            this.gb_debug_rec_lang.TabIndex = 0;
            this.gb_debug_rec_lang.TabStop = false;
            // 
            // rt_debug_rec
            // 
            this.rt_debug_rec.BorderStyle = BorderStyle.None;
            this.rt_debug_rec.Dock = DockStyle.Fill;
            this.rt_debug_rec.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rt_debug_rec.Name = "rt_debug_rec";
            this.rt_debug_rec.ReadOnly = true;
            this.rt_debug_rec.TabIndex = 0;
            this.rt_debug_rec.Text = "";
            // 
            // Show_Get_Debug_Rec_Frm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.gb_debug_rec_lang);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Show_Get_Debug_Rec_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Show_Get_Debug_Rec_Frm_Load);
            this.FormClosed += new FormClosedEventHandler(this.Show_Get_Debug_Rec_Frm_FormClosed);
            this.gb_debug_rec_lang.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
