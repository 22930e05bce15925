/*
 * The upgrade runs off the UI thread. btn_upg_Click checks the file and the delay, loads the whole
 * image, sets the two flags and starts Upgrade on a background thread. Upgrade sends a Modbus
 * write-register frame over the TCP socket and clears the receive queue. It then waits for the
 * receiver and hands the image to XmodemSender, whose reads come from ReadByte polling that queue.
 * Status and BeginInvoke carry every screen change from the worker back to the form's thread. The
 * flags are what tie the Stop button and form closing to the running transfer.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro.Frm
{
    /// <summary>
    /// 固件升级 over a TCP client connection in Modbus RTU mode. PT_Form.tsm_upg__Click admits
    /// serial connections only, so this form is not reached; it is kept small. It runs the same
    /// steps as Upg_frm through the TCP connection (reset register 289, wait for the boot loader's
    /// 'C', XMODEM-CRC), with the bytes read from UtilParam.queue_Receive, which the TCP receive
    /// thread fills. The line settings of the device behind the network cannot be set from here, so
    /// those boxes are shown but disabled. Status texts are Upg_frm's. Closing calls
    /// PT_Form.upg_back_net.
    /// </summary>
    public class NetUpg_frm : Form
    {
        private readonly PT_Form main_Frm;
        private TextBox txt_file;
        private ComboBox cmb_packet_size;
        private TextBox txt_delay;
        private Button NetUpg_frm_btn_upg_lang;
        private Button NetUpg_frm_btn_stop_lang;
        private ProgressBar pb_upg;
        private Label lb_upg_statu;
        /// <summary>
        /// Set on the UI thread and read on the worker and in FormClosing, hence volatile; true
        /// from the start click until Upgrade's finally block.
        /// </summary>
        private volatile bool is_upgrading;
        /// <summary>
        /// Raised by the Stop button or an attempted close; XmodemSender polls it through its
        /// StopRequested delegate, and the handshake result uses it to tell a stop from a missing
        /// device.
        /// </summary>
        private volatile bool stop_requested;

        public NetUpg_frm(PT_Form main)
        {
            main_Frm = main;
            InitializeComponent();
            LocalizationManager.RefreshUi(this);
            txt_file.Text = UtilParam.UPG_FILE_URL ?? "";
        }

        /// <summary>
        /// Each label starts with its Name as Text. The five line-setting boxes are disabled and
        /// kept in no field, so only the packet size and delay boxes feed the upgrade. A close
        /// during an upgrade is cancelled and only requests a stop, so the user closes again once
        /// Upgrade has finished.
        /// </summary>
        private void InitializeComponent()
        {
            Label At(Control parent, string name, int x, int y)
            {
                Label l = new Label { AutoSize = true, Location = new Point(x, y), Name = name, Text = name };
                parent.Controls.Add(l);
                return l;
            }
            Control Box(Control parent, Control c, int x, int y, string text, bool enabled)
            {
                c.Location = new Point(x, y);
                c.Size = new Size(105, 23);
                c.Text = text;
                c.Enabled = enabled;
                parent.Controls.Add(c);
                return c;
            }

            At(this, "NetUpg_frm_lb_sel_file_lang", 15, 19);
            txt_file = (TextBox)Box(this, new TextBox { Name = "txt_file" }, 110, 15, "", true);
            txt_file.Width = 270;
            Button browse = new Button { Name = "NetUpg_frm_btn_brower_lang", Location = new Point(390, 13), Size = new Size(80, 27) };
            browse.Click += new EventHandler(btn_brower_Click);
            Controls.Add(browse);

            GroupBox gb = new GroupBox { Name = "NetUpg_frm_gb_uart_set_lang", Location = new Point(15, 52), Size = new Size(455, 200) };
            Controls.Add(gb);
            At(gb, "NetUpg_frm_label2_lang", 12, 28);
            Box(gb, new ComboBox(), 120, 24, "", false);
            At(gb, "NetUpg_frm_label3_lang", 240, 28);
            Box(gb, new ComboBox(), 330, 24, "NONE", false);
            At(gb, "NetUpg_frm_label4_lang", 12, 62);
            Box(gb, new ComboBox(), 120, 58, "8", false);
            At(gb, "NetUpg_frm_label5_lang", 240, 62);
            Box(gb, new ComboBox(), 330, 58, "1", false);
            At(gb, "NetUpg_frm_label8_lang", 12, 96);
            Box(gb, new ComboBox(), 120, 92, "115200", false);
            At(gb, "NetUpg_frm_label9_lang", 240, 96);
            gb.Controls.Add(new CheckBox { Name = "NetUpg_frm_cb_fix_baud_lang", AutoSize = true, Location = new Point(345, 94), Checked = true, Enabled = false });
            At(gb, "NetUpg_frm_label6_lang", 12, 130);
            cmb_packet_size = (ComboBox)Box(gb, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 120, 126, "", true);
            cmb_packet_size.Items.AddRange(new object[] { "128", "1024" });
            cmb_packet_size.SelectedIndex = 0;
            At(gb, "NetUpg_frm_label7_lang", 240, 130);
            At(gb, "NetUpg_frm_label10_lang", 12, 164);
            txt_delay = (TextBox)Box(gb, new TextBox(), 120, 160, "200", true);
            At(gb, "NetUpg_frm_label11_lang", 240, 164);

            NetUpg_frm_btn_upg_lang = new Button { Name = "NetUpg_frm_btn_upg_lang", Location = new Point(130, 264), Size = new Size(100, 30) };
            NetUpg_frm_btn_upg_lang.Click += new EventHandler(btn_upg_Click);
            NetUpg_frm_btn_stop_lang = new Button { Name = "NetUpg_frm_btn_stop_lang", Location = new Point(255, 264), Size = new Size(100, 30), Enabled = false };
            NetUpg_frm_btn_stop_lang.Click += (s, e) => stop_requested = true;
            pb_upg = new ProgressBar { Name = "pb_upg", Location = new Point(15, 306), Size = new Size(455, 20) };
            lb_upg_statu = new Label { Name = "lb_upg_statu", Location = new Point(15, 334), Size = new Size(455, 22) };
            Controls.AddRange(new Control[] { NetUpg_frm_btn_upg_lang, NetUpg_frm_btn_stop_lang, pb_upg, lb_upg_statu });

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(244, 247, 252);
            ClientSize = new Size(485, 366);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NetUpg_frm_lang";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += (s, e) => { if (is_upgrading) { stop_requested = true; e.Cancel = true; } };
            FormClosed += (s, e) => main_Frm.upg_back_net();
        }

        private void btn_brower_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "bin|*.bin|*.*|*.*" })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt_file.Text = dlg.FileName;
                    // Stored in UtilParam too, so the next instance of this form starts with the
                    // same path.
                    UtilParam.UPG_FILE_URL = dlg.FileName;
                }
            }
        }

        /// <summary>
        /// Checks run in order and the first failure ends the click with a red status: empty path,
        /// unreadable file, empty file, then a delay outside 1..60000.
        /// </summary>
        private void btn_upg_Click(object sender, EventArgs e)
        {
            if (is_upgrading) return;
            string path = txt_file.Text.Trim();
            if (path.Length == 0) { Status("Upg_frm_lb_upg_statu_select_file_lang", Color.Red); return; }
            byte[] image;
            try { image = File.ReadAllBytes(path); }
            catch (Exception) { Status("Upg_frm_msg_read_file_err_lang", Color.Red); return; }
            if (image.Length == 0) { Status("Upg_frm_msg_file_err_lang", Color.Red); return; }
            if (!int.TryParse(txt_delay.Text.Trim(), out int delay) || delay <= 0 || delay > 60000)
            {
                Status(string.Format(LocalizationManager.GetString("Upg_frm_lb_upg_statu_load_err_lang"), txt_delay.Text), Color.Red);
                return;
            }
            // Index 1 picks 1024-byte packets; any other index, including the default 0, picks
            // 128.
            int packetSize = cmb_packet_size.SelectedIndex == 1 ? 1024 : 128;
            UtilParam.UPG_FILE_URL = path;
            stop_requested = false;
            // Both flags are set before the thread starts, so a Stop click or a close right after
            // this sees the upgrade as running.
            is_upgrading = true;
            NetUpg_frm_btn_upg_lang.Enabled = false;
            NetUpg_frm_btn_stop_lang.Enabled = true;
            pb_upg.Value = 0;
            new Thread(() => Upgrade(image, packetSize, delay)) { IsBackground = true }.Start();
        }

        private void Upgrade(byte[] image, int packetSize, int delay)
        {
            try
            {
                Status("Upg_frm_lb_upg_statu_connecting_lang", Color.Gray);
                // Slave addresses outside Modbus's 1..247 fall back to 1; for example 0 or 248
                // sends to address 1.
                byte addr = UtilParam.SLAVE_ADDR >= 1 && UtilParam.SLAVE_ADDR <= 247 ? (byte)UtilParam.SLAVE_ADDR : (byte)1;
                // Frame layout: address, function code, register high and low bytes, value 0x0001,
                // and two CRC bytes filled in below.
                byte[] reset = { addr, UtilParam.MB_WRITE_ONE_REG, (byte)(UtilParam.MB_RESET_REG_ADDR >> 8), (byte)(UtilParam.MB_RESET_REG_ADDR & 0xFF), 0, 1, 0, 0 };
                byte[] crc = CRC.CRC16_Method_2(reset);
                // The CRC is computed over all 8 bytes while the last two are still zero, and the
                // two bytes are stored in the reverse of the order CRC16_Method_2 returns them.
                reset[6] = crc[1];
                reset[7] = crc[0];
                UtilParam.TCPCLIENT.Client.Send(reset);
                Thread.Sleep(500);
                // Bytes that arrive during the 500 ms pause, such as any reply to the reset, are
                // dropped so the handshake does not read them as the receiver's first byte.
                lock (UtilParam.queue_Receive) UtilParam.queue_Receive.Clear();

                XmodemSender sender = new XmodemSender(b => UtilParam.TCPCLIENT.Client.Send(b), ReadByte);
                sender.StopRequested = () => stop_requested;
                // The handshake makes up to Upg_frm.HANDSHAKE_TRIES tries, and the user's delay
                // goes in as the second argument.
                if (!sender.WaitForReceiver(Upg_frm.HANDSHAKE_TRIES, delay))
                {
                    Status(stop_requested ? "Upg_frm_lb_upg_statu_stopped_lang" : "Upg_frm_lb_upg_statu_no_device_lang", Color.Red);
                    return;
                }
                // The queue is cleared again so leftover handshake bytes are not taken as replies
                // to the first packet.
                lock (UtilParam.queue_Receive) UtilParam.queue_Receive.Clear();
                // The progress value p goes to the bar and into the formatted text, both posted to
                // the UI thread.
                XmodemSender.Result r = sender.Send(image, packetSize, p => BeginInvoke((Action)(() =>
                {
                    pb_upg.Value = p;
                    lb_upg_statu.Text = string.Format(LocalizationManager.GetString("Upg_frm_lb_upg_statu_progress_lang"), p);
                })));
                // Success shows the success text at 100. Stopped shows the stop text, Cancelled
                // shows the file-error text, and any other result shows the general failure.
                if (r == XmodemSender.Result.Success)
                    Status(string.Format(LocalizationManager.GetString("Upg_frm_lb_upg_statu_success_lang"), 100), Color.Green);
                else
                    Status(r == XmodemSender.Result.Stopped ? "Upg_frm_lb_upg_statu_stopped_lang"
                        : r == XmodemSender.Result.Cancelled ? "Upg_frm_msg_file_err_lang" : "Upg_frm_lb_upg_statu_fail_lang", Color.Red);
            }
            catch (Exception ex)
            {
                // Exceptions such as socket errors end the transfer here, and the message is shown
                // with the exception text.
                Status(string.Format(LocalizationManager.GetString("Upg_frm_msg_exception_lang"), ex.Message), Color.Red);
            }
            finally
            {
                // Cleared in finally on every path, so the form can close and Upgrade can be
                // started again.
                is_upgrading = false;
                BeginInvoke((Action)(() =>
                {
                    NetUpg_frm_btn_upg_lang.Enabled = true;
                    NetUpg_frm_btn_stop_lang.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// Polls the shared queue under its lock every millisecond and returns the next byte
        /// (0..255), or -1 once timeoutMs has passed. The lock is released during each sleep so the
        /// receive thread can add bytes. With a timeout of 0 it makes one check.
        /// </summary>
        private static int ReadByte(int timeoutMs)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (true)
            {
                lock (UtilParam.queue_Receive)
                {
                    if (UtilParam.queue_Receive.Count > 0) return UtilParam.queue_Receive.Dequeue();
                }
                if (sw.ElapsedMilliseconds >= timeoutMs) return -1;
                Thread.Sleep(1);
            }
        }

        /// <summary>Status line text: a language key, or text already formatted.</summary>
        private void Status(string keyOrText, Color color)
        {
            // Any string ending in "_lang" is looked up as a key on the calling thread, and other
            // text is shown as given. The UI-thread call then runs with the final text.
            string text = keyOrText.EndsWith("_lang") ? LocalizationManager.GetString(keyOrText) : keyOrText;
            if (InvokeRequired) BeginInvoke((Action)(() => Status(text, color)));
            else
            {
                lb_upg_statu.Text = text;
                lb_upg_statu.ForeColor = color;
            }
        }
    }
}
