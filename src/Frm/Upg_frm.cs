/*
 * Gathers a firmware file and line settings on the UI thread, packs them into an UpgSettings
 * snapshot and runs Upgrade on a background thread. Upgrade sends a reset over the existing
 * connection, closes it, opens a second SerialPort with the upgrade settings, and drives
 * XmodemSender through a write callback and the polled ReadByte. Status and progress go back
 * through Ui, which queues with BeginInvoke. is_upgrading and stop_requested are volatile because
 * both threads read them; close_when_done lets a close requested mid-transfer take effect in
 * Upgrade's finally block. Closing always hands the original port back to the main form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro
{
    /// <summary>
    /// 固件升级 over the serial line (menu 设备 > 固件升级, PT_Form.tsm_upg__Click). The main form
    /// has stopped polling and set UtilParam.UPG_STATUS = 1, so its receive thread leaves the port
    /// alone and this form owns it until it closes; closing hands the port back through
    /// PT_Form.upg_back, which resets UPG_STATUS and reads the device again.
    ///
    /// Upgrade: the device is told to restart (write 1 to the reset register 289, at the
    /// connection's settings); its boot loader then sends 'C' on the line at the upgrade baud rate
    /// and line settings of this form. The form listens for that 'C', up to HANDSHAKE_TRIES waits
    /// of the handshake delay each ("device not detected" otherwise), and sends the file with
    /// XMODEM-CRC (XmodemSender; packet size 128, or 1024 for XMODEM-1K). "Fixed baud" keeps the
    /// connection's baud rate instead of switching to the upgrade baud rate. Afterwards the
    /// connection's port is opened again with its own settings.
    /// </summary>
    public class Upg_frm : Form
    {
        /// <summary>Waits of one handshake delay each for the boot loader's 'C'.</summary>
        public const int HANDSHAKE_TRIES = 25;

        private readonly PT_Form main_Frm;
        /// <summary>
        /// The connection's port, possibly null; closed during a transfer and reopened afterwards
        /// only if it had been open.
        /// </summary>
        private readonly SerialPort serialPort;

        private Label Upg_frm_lb_sel_file_lang;
        private TextBox txt_file;
        private Button Upg_frm_btn_brower_lang;
        private GroupBox Upg_frm_gb_uart_set_lang;
        private Label Upg_frm_label2_lang;
        private ComboBox cmb_port;
        private Label Upg_frm_label3_lang;
        private ComboBox cmb_parity;
        private Label Upg_frm_label4_lang;
        private ComboBox cmb_databits;
        private Label Upg_frm_label5_lang;
        private ComboBox cmb_stopbits;
        private Label Upg_frm_label6_lang;
        private ComboBox cmb_packet_size;
        private Label Upg_frm_label7_lang;
        private Label Upg_frm_label8_lang;
        private ComboBox cmb_baud;
        private Label Upg_frm_label9_lang;
        private CheckBox Upg_frm_cb_fix_baud_lang;
        private Label Upg_frm_label10_lang;
        private TextBox txt_delay;
        private Label Upg_frm_label11_lang;
        private Button Upg_frm_btn_upg_lang;
        private Button Upg_frm_btn_stop_lang;
        private ProgressBar pb_upg;
        private Label lb_upg_statu;

        /// <summary>
        /// is_upgrading blocks a second start and defers closing; stop_requested is polled by
        /// XmodemSender; close_when_done is only touched on the UI thread.
        /// </summary>
        private Thread upg_thread;
        private volatile bool is_upgrading;
        private volatile bool stop_requested;
        private bool close_when_done;

        public Upg_frm(PT_Form main, SerialPort port)
        {
            main_Frm = main;
            serialPort = port;
            InitializeComponent();
            LocalizationManager.RefreshUi(this);

            // cmb_port is a DropDown, so a name not in this list can still be typed.
            foreach (string name in SerialPort.GetPortNames()) cmb_port.Items.Add(name);
            // Falls back to UtilParam.CUR_UART when there is no connection port.
            cmb_port.Text = port != null ? port.PortName : UtilParam.CUR_UART;
            txt_file.Text = UtilParam.UPG_FILE_URL ?? "";
        }

        private void InitializeComponent()
        {
            Upg_frm_lb_sel_file_lang = new Label();
            txt_file = new TextBox();
            Upg_frm_btn_brower_lang = new Button();
            Upg_frm_gb_uart_set_lang = new GroupBox();
            Upg_frm_label2_lang = new Label();
            cmb_port = new ComboBox();
            Upg_frm_label3_lang = new Label();
            cmb_parity = new ComboBox();
            Upg_frm_label4_lang = new Label();
            cmb_databits = new ComboBox();
            Upg_frm_label5_lang = new Label();
            cmb_stopbits = new ComboBox();
            Upg_frm_label8_lang = new Label();
            cmb_baud = new ComboBox();
            Upg_frm_label9_lang = new Label();
            Upg_frm_cb_fix_baud_lang = new CheckBox();
            Upg_frm_label6_lang = new Label();
            cmb_packet_size = new ComboBox();
            Upg_frm_label7_lang = new Label();
            Upg_frm_label10_lang = new Label();
            txt_delay = new TextBox();
            Upg_frm_label11_lang = new Label();
            Upg_frm_btn_upg_lang = new Button();
            Upg_frm_btn_stop_lang = new Button();
            pb_upg = new ProgressBar();
            lb_upg_statu = new Label();
            Upg_frm_gb_uart_set_lang.SuspendLayout();
            SuspendLayout();

            // file
            Upg_frm_lb_sel_file_lang.AutoSize = true;
            Upg_frm_lb_sel_file_lang.Location = new Point(15, 19);
            Upg_frm_lb_sel_file_lang.Name = "Upg_frm_lb_sel_file_lang";
            Upg_frm_lb_sel_file_lang.Text = "选择文件：";
            txt_file.Location = new Point(110, 15);
            txt_file.Name = "txt_file";
            txt_file.Size = new Size(270, 23);
            Upg_frm_btn_brower_lang.Location = new Point(390, 13);
            Upg_frm_btn_brower_lang.Name = "Upg_frm_btn_brower_lang";
            Upg_frm_btn_brower_lang.Size = new Size(80, 27);
            Upg_frm_btn_brower_lang.Text = "浏览";
            Upg_frm_btn_brower_lang.UseVisualStyleBackColor = true;
            Upg_frm_btn_brower_lang.Click += new EventHandler(btn_brower_Click);

            // line parameters
            Upg_frm_gb_uart_set_lang.Location = new Point(15, 52);
            Upg_frm_gb_uart_set_lang.Name = "Upg_frm_gb_uart_set_lang";
            Upg_frm_gb_uart_set_lang.Size = new Size(455, 200);
            Upg_frm_gb_uart_set_lang.Text = "串口参数";
            Upg_frm_gb_uart_set_lang.Controls.AddRange(new Control[] {
                Upg_frm_label2_lang, cmb_port, Upg_frm_label3_lang, cmb_parity,
                Upg_frm_label4_lang, cmb_databits, Upg_frm_label5_lang, cmb_stopbits,
                Upg_frm_label8_lang, cmb_baud, Upg_frm_label9_lang, Upg_frm_cb_fix_baud_lang,
                Upg_frm_label6_lang, cmb_packet_size, Upg_frm_label7_lang,
                Upg_frm_label10_lang, txt_delay, Upg_frm_label11_lang });

            Row(Upg_frm_label2_lang, "Upg_frm_label2_lang", "串口号：", 12, 28);
            Combo(cmb_port, "cmb_port", 120, 24, ComboBoxStyle.DropDown);
            Row(Upg_frm_label3_lang, "Upg_frm_label3_lang", "校验位：", 240, 28);
            Combo(cmb_parity, "cmb_parity", 330, 24, ComboBoxStyle.DropDownList, "NONE", "ODD", "EVEN");
            cmb_parity.SelectedIndex = 0;

            Row(Upg_frm_label4_lang, "Upg_frm_label4_lang", "数据位：", 12, 62);
            Combo(cmb_databits, "cmb_databits", 120, 58, ComboBoxStyle.DropDownList, "7", "8");
            cmb_databits.SelectedIndex = 1;
            Row(Upg_frm_label5_lang, "Upg_frm_label5_lang", "停止位：", 240, 62);
            Combo(cmb_stopbits, "cmb_stopbits", 330, 58, ComboBoxStyle.DropDownList, "1", "1.5", "2");
            cmb_stopbits.SelectedIndex = 0;

            Row(Upg_frm_label8_lang, "Upg_frm_label8_lang", "升级波特率：", 12, 96);
            Combo(cmb_baud, "cmb_baud", 120, 92, ComboBoxStyle.DropDown);
            foreach (int b in UtilParam.BAUD_INT) cmb_baud.Items.Add(b.ToString());
            cmb_baud.Text = "115200";
            Row(Upg_frm_label9_lang, "Upg_frm_label9_lang", "默认115200", 240, 96);
            Upg_frm_cb_fix_baud_lang.AutoSize = true;
            Upg_frm_cb_fix_baud_lang.Location = new Point(345, 94);
            Upg_frm_cb_fix_baud_lang.Name = "Upg_frm_cb_fix_baud_lang";
            Upg_frm_cb_fix_baud_lang.Text = "固定波特率";
            Upg_frm_cb_fix_baud_lang.CheckedChanged += new EventHandler(cb_fix_baud_CheckedChanged);

            Row(Upg_frm_label6_lang, "Upg_frm_label6_lang", "每包大小：", 12, 130);
            Combo(cmb_packet_size, "cmb_packet_size", 120, 126, ComboBoxStyle.DropDownList, "128", "1024");
            cmb_packet_size.SelectedIndex = 0;
            Row(Upg_frm_label7_lang, "Upg_frm_label7_lang", "默认128", 240, 130);

            Row(Upg_frm_label10_lang, "Upg_frm_label10_lang", "握手延时：", 12, 164);
            txt_delay.Location = new Point(120, 160);
            txt_delay.Name = "txt_delay";
            txt_delay.Size = new Size(105, 23);
            txt_delay.Text = "200";
            Row(Upg_frm_label11_lang, "Upg_frm_label11_lang", "ms 默认200", 240, 164);

            // actions and status
            Upg_frm_btn_upg_lang.Location = new Point(130, 264);
            Upg_frm_btn_upg_lang.Name = "Upg_frm_btn_upg_lang";
            Upg_frm_btn_upg_lang.Size = new Size(100, 30);
            Upg_frm_btn_upg_lang.Text = "升级";
            Upg_frm_btn_upg_lang.UseVisualStyleBackColor = true;
            Upg_frm_btn_upg_lang.Click += new EventHandler(btn_upg_Click);
            Upg_frm_btn_stop_lang.Enabled = false;
            Upg_frm_btn_stop_lang.Location = new Point(255, 264);
            Upg_frm_btn_stop_lang.Name = "Upg_frm_btn_stop_lang";
            Upg_frm_btn_stop_lang.Size = new Size(100, 30);
            Upg_frm_btn_stop_lang.Text = "停止";
            Upg_frm_btn_stop_lang.UseVisualStyleBackColor = true;
            Upg_frm_btn_stop_lang.Click += new EventHandler(btn_stop_Click);
            pb_upg.Location = new Point(15, 306);
            pb_upg.Name = "pb_upg";
            pb_upg.Size = new Size(455, 20);
            pb_upg.Maximum = 100;
            lb_upg_statu.Location = new Point(15, 334);
            lb_upg_statu.Name = "lb_upg_statu";
            lb_upg_statu.Size = new Size(455, 22);
            lb_upg_statu.Text = "";

            // form
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(244, 247, 252);
            ClientSize = new Size(485, 366);
            Controls.AddRange(new Control[] {
                Upg_frm_lb_sel_file_lang, txt_file, Upg_frm_btn_brower_lang, Upg_frm_gb_uart_set_lang,
                Upg_frm_btn_upg_lang, Upg_frm_btn_stop_lang, pb_upg, lb_upg_statu });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Upg_frm_lang";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "固件升级";
            FormClosing += new FormClosingEventHandler(Upg_frm_FormClosing);
            FormClosed += new FormClosedEventHandler(Upg_frm_FormClosed);
            Upg_frm_gb_uart_set_lang.ResumeLayout(false);
            Upg_frm_gb_uart_set_lang.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private static void Row(Label label, string name, string text, int x, int y)
        {
            label.AutoSize = true;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Text = text;
        }

        /// <summary>
        /// Every combo gets the same width of 105; items are appended after any already present.
        /// </summary>
        private static void Combo(ComboBox cmb, string name, int x, int y, ComboBoxStyle style, params string[] items)
        {
            cmb.DropDownStyle = style;
            cmb.Location = new Point(x, y);
            cmb.Name = name;
            cmb.Size = new Size(105, 23);
            cmb.Items.AddRange(items);
        }

        private void cb_fix_baud_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed baud: the upgrade runs at the connection's baud rate, so the box does not apply.
            cmb_baud.Enabled = !Upg_frm_cb_fix_baud_lang.Checked;
        }

        private void btn_brower_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "bin|*.bin|*.*|*.*";
                try
                {
                    // The try covers paths with invalid characters; on any exception the dialog
                    // keeps its default folder.
                    if (File.Exists(txt_file.Text)) dlg.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(txt_file.Text));
                }
                catch (Exception) { }
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt_file.Text = dlg.FileName;
                    UtilParam.UPG_FILE_URL = dlg.FileName;
                }
            }
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            stop_requested = true;
        }

        private void btn_upg_Click(object sender, EventArgs e)
        {
            // Ignores a second click while a transfer runs.
            if (is_upgrading) return;
            string path = txt_file.Text.Trim();
            if (path.Length == 0)
            {
                SetStatus(LocalizationManager.GetString("Upg_frm_lb_upg_statu_select_file_lang"), Color.Red);
                return;
            }
            byte[] image;
            try
            {
                image = File.ReadAllBytes(path);
            }
            catch (Exception)
            {
                SetStatus(LocalizationManager.GetString("Upg_frm_msg_read_file_err_lang"), Color.Red);
                return;
            }
            // An empty file is refused as a file error, not a read error.
            if (image.Length == 0)
            {
                SetStatus(LocalizationManager.GetString("Upg_frm_msg_file_err_lang"), Color.Red);
                return;
            }

            // Settings for the transfer, read on the UI thread.
            UpgSettings s = new UpgSettings();
            s.Image = image;
            s.PortName = cmb_port.Text.Trim();
            // Index 0 NONE, 1 ODD, 2 EVEN, matching the item order set in InitializeComponent.
            s.Parity = cmb_parity.SelectedIndex == 1 ? Parity.Odd : cmb_parity.SelectedIndex == 2 ? Parity.Even : Parity.None;
            s.DataBits = cmb_databits.SelectedIndex == 0 ? 7 : 8;
            // Index 1 is 1.5 and index 2 is Two; anything else, including -1, gives One.
            s.StopBits = cmb_stopbits.SelectedIndex == 1 ? StopBits.OnePointFive : cmb_stopbits.SelectedIndex == 2 ? StopBits.Two : StopBits.One;
            s.PacketSize = cmb_packet_size.SelectedIndex == 1 ? 1024 : 128;
            int baud, delay;
            if (s.PortName.Length == 0)
            {
                SetStatus(LoadErr(Upg_frm_label2_lang), Color.Red);
                return;
            }
            // Fixed baud only applies when a connection port exists; otherwise the box is parsed
            // as usual.
            if (Upg_frm_cb_fix_baud_lang.Checked && serialPort != null)
            {
                baud = serialPort.BaudRate;
            }
            else if (!int.TryParse(cmb_baud.Text.Trim(), out baud) || baud <= 0)
            {
                SetStatus(LoadErr(Upg_frm_label8_lang), Color.Red);
                return;
            }
            // Accepts 1 to 60000 ms; with the default 200 and 25 tries, the handshake waits up to
            // 5 s.
            if (!int.TryParse(txt_delay.Text.Trim(), out delay) || delay <= 0 || delay > 60000)
            {
                SetStatus(LoadErr(Upg_frm_label10_lang), Color.Red);
                return;
            }
            s.Baud = baud;
            s.DelayMs = delay;
            UtilParam.UPG_FILE_URL = path;

            stop_requested = false;
            is_upgrading = true;
            SetBusy(true);
            pb_upg.Value = 0;
            // Only the snapshot s is captured, so the worker never reads controls.
            upg_thread = new Thread(() => Upgrade(s));
            upg_thread.IsBackground = true;
            upg_thread.Start();
        }

        private static string LoadErr(Label field)
        {
            // Strips trailing ASCII colons, full-width colons and spaces from the label, e.g.
            // "升级波特率：" becomes "升级波特率", then fills the message's placeholder.
            return string.Format(LocalizationManager.GetString("Upg_frm_lb_upg_statu_load_err_lang"), field.Text.TrimEnd(':', '：', ' '));
        }

        /// <summary>
        /// Plain snapshot of the settings, filled on the UI thread before the worker starts.
        /// </summary>
        private sealed class UpgSettings
        {
            public byte[] Image;
            public string PortName;
            public int Baud, DataBits, PacketSize, DelayMs;
            public Parity Parity;
            public StopBits StopBits;
        }

        /// <summary>The transfer, on its own thread: restart the device, hear its boot loader, send the file, reopen the connection.</summary>
        private void Upgrade(UpgSettings s)
        {
            // Decides both whether a reset is sent and whether the port is reopened; if it was
            // closed, the boot loader must already be listening.
            bool was_open = serialPort != null && serialPort.IsOpen;
            SerialPort upg_port = null;
            try
            {
                SetStatus(LocalizationManager.GetString("Upg_frm_lb_upg_statu_connecting_lang"), Color.Gray);
                if (was_open)
                {
                    // The reset goes out at the connection's settings before the port is closed,
                    // while the device still runs its normal firmware.
                    SendReset(serialPort);
                    serialPort.Close();
                }

                // When both ports use the same name, the close above frees it for this open.
                upg_port = new SerialPort(s.PortName, s.Baud, s.Parity, s.DataBits, s.StopBits);
                if (serialPort != null)
                {
                    upg_port.Handshake = serialPort.Handshake;
                    upg_port.DtrEnable = serialPort.DtrEnable;
                    upg_port.RtsEnable = serialPort.RtsEnable;
                }
                // A stalled write throws into the catch after 5 s instead of blocking the thread.
                upg_port.WriteTimeout = 5000;
                upg_port.Open();
                // Drops leftovers such as the tail of the reset reply.
                upg_port.DiscardInBuffer();

                SerialPort p = upg_port;
                XmodemSender sender = new XmodemSender(b => p.Write(b, 0, b.Length), ms => ReadByte(p, ms));
                sender.StopRequested = () => stop_requested;
                // Room for a whole packet on a slow line, on top of the default reply time.
                sender.ReplyTimeoutMs += (s.PacketSize + 5) * 11 * 1000 / s.Baud;

                if (!sender.WaitForReceiver(HANDSHAKE_TRIES, s.DelayMs))
                {
                    // A stop pressed during the handshake also ends the wait; it is reported as
                    // stopped rather than as no device.
                    if (stop_requested)
                        SetStatus(LocalizationManager.GetString("Upg_frm_lb_upg_statu_stopped_lang"), Color.Gray);
                    else
                        SetStatus(LocalizationManager.GetString("Upg_frm_lb_upg_statu_no_device_lang"), Color.Red);
                    // Returning still runs the finally block, which restores the connection.
                    return;
                }
                SetStatus(string.Format(LocalizationManager.GetString("Upg_frm_lb_upg_statu_upgrading_lang"), "..."), Color.Blue);
                // A 'C' sent while this side was getting ready must not be read as the first answer.
                p.DiscardInBuffer();
                // The progress callback runs on the worker, so it goes through Ui.
                XmodemSender.Result r = sender.Send(s.Image, s.PacketSize, percent => Ui(() =>
                {
                    pb_upg.Value = percent;
                    SetStatusNow(string.Format(LocalizationManager.GetString("Upg_frm_lb_upg_statu_progress_lang"), percent), Color.Blue);
                }));
                switch (r)
                {
                    case XmodemSender.Result.Success:
                        Ui(() => pb_upg.Value = 100);
                        SetStatus(string.Format(LocalizationManager.GetString("Upg_frm_lb_upg_statu_success_lang"), 100), Color.Green);
                        break;
                    case XmodemSender.Result.Stopped:
                        SetStatus(LocalizationManager.GetString("Upg_frm_lb_upg_statu_stopped_lang"), Color.Gray);
                        break;
                    // A cancel is reported with the file-error text.
                    case XmodemSender.Result.Cancelled:
                        SetStatus(LocalizationManager.GetString("Upg_frm_msg_file_err_lang"), Color.Red);
                        break;
                    default:
                        SetStatus(LocalizationManager.GetString("Upg_frm_lb_upg_statu_fail_lang"), Color.Red);
                        break;
                }
            }
            catch (Exception ex)
            {
                SetStatus(string.Format(LocalizationManager.GetString("Upg_frm_msg_exception_lang"), ex.Message), Color.Red);
            }
            finally
            {
                try
                {
                    // Closed first so the connection's port name is free again.
                    if (upg_port != null && upg_port.IsOpen) upg_port.Close();
                    // Kept in its own try so a reopen failure is still reported and the busy state
                    // is still cleared.
                    if (was_open && !serialPort.IsOpen)
                    {
                        serialPort.Open();
                        serialPort.DiscardInBuffer();
                    }
                }
                catch (Exception ex)
                {
                    SetStatus(string.Format(LocalizationManager.GetString("Upg_frm_msg_exception_lang"), ex.Message), Color.Red);
                }
                // Cleared before the queued Close, so FormClosing then lets the close go through.
                is_upgrading = false;
                Ui(() =>
                {
                    SetBusy(false);
                    if (close_when_done) Close();
                });
            }
        }

        /// <summary>Modbus write of 1 to the reset register at the connection's settings; the answer is read and dropped.</summary>
        private static void SendReset(SerialPort port)
        {
            // Uses SLAVE_ADDR only within the Modbus address range 1–247, otherwise 1.
            byte addr = UtilParam.SLAVE_ADDR >= 1 && UtilParam.SLAVE_ADDR <= 247 ? (byte)UtilParam.SLAVE_ADDR : (byte)1;
            // Address, function, register high and low bytes, value 0x0001, then two placeholders
            // for the CRC.
            byte[] frame = { addr, UtilParam.MB_WRITE_ONE_REG, (byte)(UtilParam.MB_RESET_REG_ADDR >> 8), (byte)(UtilParam.MB_RESET_REG_ADDR & 0xFF), 0, 1, 0, 0 };
            byte[] crc = CRC.CRC16_Method_2(frame);
            // The CRC is stored in the reverse of the order CRC16_Method_2 returns it.
            frame[6] = crc[1];
            frame[7] = crc[0];
            port.DiscardInBuffer();
            port.Write(frame, 0, frame.Length);
            // Per-byte timeout: at 9600 baud, 500 + 8*11*1000/9600 = 509 ms; Math.Max prevents
            // dividing by zero.
            int wait = 500 + 8 * 11 * 1000 / Math.Max(1, port.BaudRate);
            // Reads up to 8 bytes and stops at the first timeout; the bytes are discarded.
            for (int i = 0; i < 8 && ReadByte(port, wait) >= 0; i++) { }
        }

        /// <summary>Next byte within timeoutMs, or -1. Polls BytesToRead: DataReceived never fires under Mono.</summary>
        private static int ReadByte(SerialPort port, int timeoutMs)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (true)
            {
                if (port.BytesToRead > 0) return port.ReadByte();
                if (sw.ElapsedMilliseconds >= timeoutMs) return -1;
                // Sleep(1) keeps the polling loop from spinning the CPU.
                Thread.Sleep(1);
            }
        }

        private void SetBusy(bool busy)
        {
            Upg_frm_btn_upg_lang.Enabled = !busy;
            Upg_frm_btn_stop_lang.Enabled = busy;
            Upg_frm_btn_brower_lang.Enabled = !busy;
            txt_file.Enabled = !busy;
            // Disabling the group box disables every line setting inside it.
            Upg_frm_gb_uart_set_lang.Enabled = !busy;
        }

        private void SetStatus(string text, Color color)
        {
            Ui(() => SetStatusNow(text, color));
        }

        private void SetStatusNow(string text, Color color)
        {
            lb_upg_statu.Text = text;
            lb_upg_statu.ForeColor = color;
        }

        /// <summary>Runs on the UI thread: directly when already there, else queued (the transfer thread never waits for the UI).</summary>
        private void Ui(Action a)
        {
            // Updates are dropped once the form is disposed or before its handle exists.
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                // BeginInvoke can throw if the handle is destroyed between the check and the call;
                // the update is then lost.
                try { BeginInvoke(a); }
                catch (Exception) { }
            }
            else a();
        }

        private void Upg_frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A running transfer is stopped first (CAN to the device); the form closes when it ends.
            if (is_upgrading)
            {
                stop_requested = true;
                close_when_done = true;
                // This close is cancelled; Upgrade's finally block calls Close again once the
                // transfer ends.
                e.Cancel = true;
            }
        }

        private void Upg_frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether or not an upgrade was attempted.
            main_Frm.upg_back(serialPort);
        }
    }
}
