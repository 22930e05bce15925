/*
 * Shows the out-of-limit count and the out-of-limit records in a fixed-size window centred on the
 * Record_Frm that opens it. Both are read once in the constructor, so later changes to them do not
 * appear, while the texts follow language changes until the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// 超限值记录详细：超限值记录数 UtilParam.ERROUT_CNT 和超限记录 UtilParam.OUT_RECORD_LIST。
    /// </summary>
    public class Record_Out_Frm : Form
    {
        private Label Record_Frm_label_over_cnt_lang;
        private Label lb_record_out_cnt;
        private ListBox lst_out_record;

        public Record_Out_Frm(Record_Frm rec)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            // Centres on rec using outer sizes: rec at X 100 and 800 wide, with this form 436
            // wide, gives X = 100 + (800 − 436) / 2 = 282.
            this.Location = new Point(rec.Location.X + (rec.Width - this.Width) / 2, rec.Location.Y + (rec.Height - this.Height) / 2);
            LocalizationManager.RefreshUi(this);
            InitControlTexts();
            LocalizationManager.LanguageChanged += OnLanguageChanged;

            lb_record_out_cnt.Text = UtilParam.ERROUT_CNT + "";
            foreach (object record in UtilParam.OUT_RECORD_LIST.ToArray())
            {
                lst_out_record.Items.Add(record);
            }
        }

        private void InitializeComponent()
        {
            this.Record_Frm_label_over_cnt_lang = new Label();
            this.lb_record_out_cnt = new Label();
            this.lst_out_record = new ListBox();
            this.SuspendLayout();

            this.Record_Frm_label_over_cnt_lang.AutoSize = true;
            this.Record_Frm_label_over_cnt_lang.Location = new Point(12, 12);
            this.Record_Frm_label_over_cnt_lang.Name = "Record_Frm_label_over_cnt_lang";

            this.lb_record_out_cnt.AutoSize = true;
            this.lb_record_out_cnt.Location = new Point(150, 12);
            this.lb_record_out_cnt.Name = "lb_record_out_cnt";

            this.lst_out_record.Location = new Point(12, 38);
            this.lst_out_record.Name = "lst_out_record";
            this.lst_out_record.Size = new Size(396, 250);

            this.ClientSize = new Size(420, 300);
            this.Controls.Add(this.Record_Frm_label_over_cnt_lang);
            this.Controls.Add(this.lb_record_out_cnt);
            this.Controls.Add(this.lst_out_record);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Record_Out_Frm";
            this.FormClosed += new FormClosedEventHandler(this.Record_Out_Frm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InitControlTexts()
        {
            this.Text = LocalizationManager.GetString("Record_Frm_btn_detail_lang");
            // The caption label auto-sizes, so the count is placed 4 px after its current Right
            // edge; this runs again on each language change because a new caption changes that
            // width.
            lb_record_out_cnt.Left = Record_Frm_label_over_cnt_lang.Right + 4;
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            LocalizationManager.RefreshUi(this);
            InitControlTexts();
        }

        private void Record_Out_Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches from the static event so it no longer keeps a reference to the closed form.
            LocalizationManager.LanguageChanged -= OnLanguageChanged;
        }
    }
}
