/*
 * Drives the one shared main window through UiHost to check behaviour that needs no device: the
 * language menu, the serial line options dialog, the website and manual menu items, the hidden
 * test-mode toggle, the device address check on connect, and settings kept across a restart.
 * Several tests change static UtilParam state, window text or the process PATH and restore it
 * afterwards, because every test uses the same window and process and they run one at a time. The
 * restart test runs a separate ChildProgram, which can exit and start again. Get and Set read and
 * rewrite key:value lines in the saved settings files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAM_pro.Frm;
using DAM_pro.Tool;
using Xunit;

namespace DAM_pro.Tests
{
    /// <summary>What the started window does without a device.</summary>
    public class StartupTests
    {
        /// <summary>
        /// The assertions show that entry 1 of quantitySets is the name that the label
        /// lb_p2_temperature displays. Its label has to read the custom name after both switches,
        /// while the fixed texts are retranslated.
        /// </summary>
        [Fact]
        public void Language_menu_switches_the_window_to_English_and_back()
        {
            // A custom name on channel 2 alone outlives the switch.
            UtilParam.quantitySets[1] = new entity.QuantitySet { name = "Flow", unit = "L/s", k = 1, b = 0, is_all_str = "False" };
            try
            {
                UiHost.Click(UiHost.Control<ToolStripMenuItem>("tsm_lang_en_lang"));
                // Only the start of the title is checked, so any text the window appends after it
                // does not matter.
                Assert.StartsWith("Example-DAM Software", UiHost.Ui(() => UiHost.Main.Text));
                Assert.Equal("en", UtilParam.LANGTYPE);
                Assert.Equal("Flow", UiHost.Ui(() => UiHost.Control<Label>("lb_p2_temperature").Text));
                UiHost.Click(UiHost.Control<ToolStripMenuItem>("tsm_lang_sim_cn_lang"));
                // The Chinese title is taken from LangChinese instead of being typed here, so the
                // test follows whatever that class holds.
                Assert.StartsWith(new LangChinese().windowTitle_lang, UiHost.Ui(() => UiHost.Main.Text));
                Assert.Equal("cn", UtilParam.LANGTYPE);
                Assert.Equal("Flow", UiHost.Ui(() => UiHost.Control<Label>("lb_p2_temperature").Text));
            }
            finally
            {
                // The finally block clears the custom name and switches back to Chinese whether or
                // not an assertion failed, because later tests use the same window and UtilParam.
                UtilParam.quantitySets[1] = null;
                UiHost.Click(UiHost.Control<ToolStripMenuItem>("tsm_lang_sim_cn_lang"));
            }
        }

        [Fact]
        public void Serial_line_options_dialog_sets_RTS_DTR_and_flow_control()
        {
            // The menu item shows ComConSetFrm. Single fails if no visible instance is open, and
            // also if more than one is open.
            UiHost.Click(UiHost.Control<ToolStripMenuItem>("tsm_comConSetFrm_lang"));
            ComConSetFrm dialog = UiHost.Ui(() => Application.OpenForms.OfType<ComConSetFrm>().Single(f => f.Visible));
            // The dialog starts from the current settings: RTS off, DTR on, no flow control.
            UiHost.Click(UiHost.Get<CheckBox>(dialog, "cb_Rts_enable"));
            UiHost.Click(UiHost.Get<CheckBox>(dialog, "cb_Dtr_enable"));
            // Choosing rb_rts selects RTS flow control, which the assertion below expects to be
            // stored as Handshake value 2.
            UiHost.Click(UiHost.Get<RadioButton>(dialog, "rb_rts"));
            UiHost.Click(UiHost.Get<Button>(dialog, "btn_confirm_lang"));
            // These read UtilParam.comConSet directly, so they check what the confirm button
            // stored and not what the dialog shows.
            Assert.True(UtilParam.comConSet.RtsEnable);
            Assert.False(UtilParam.comConSet.DtrEnable);
            Assert.Equal(2, UtilParam.comConSet.Handshake);
            // Confirming also hides the dialog.
            Assert.False(UiHost.Ui(() => dialog.Visible));
        }

        [Fact]
        public void Website_and_manual_menu_items_hand_their_address_to_xdg_open_and_show_a_failure_without_it()
        {
            // An xdg-open of the test's own, first on PATH, only notes the address it is given.
            string dir = Path.Combine(Path.GetTempPath(), "dam_open_" + Guid.NewGuid().ToString("N"));
            // The script appends one line per run to log, so the line count tells how many
            // addresses have been handed over so far.
            string opener = Path.Combine(dir, "xdg-open"), log = Path.Combine(dir, "opened");
            Directory.CreateDirectory(dir);
            // The script writes its first argument, which is the address, to the log. The log path
            // is single-quoted inside the script.
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            // The test waits for chmod to finish, so the script is executable before any click
            // tries to run it.
            System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The failure text is looked up through LocalizationManager, so it matches whichever
            // language is active.
            string failed = LocalizationManager.GetString("form1_打开失败_4a9bb1_lang");
            string[] items = { "tsm_url_website_lang", "tsm_use_manaul_lang" };
            try
            {
                // Putting dir first on PATH makes this script the xdg-open that is found, ahead of
                // any installed one.
                Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
                for (int i = 0; i < items.Length; i++)
                {
                    // The status is cleared before each click, so the check below sees only this
                    // click's outcome and no earlier failure text.
                    UiHost.Ui(() => UiHost.Control<Label>("lb_status").Text = "");
                    UiHost.Click(UiHost.Control<ToolStripMenuItem>(items[i]));
                    // The opener runs as a separate process, so the test polls for the log: after
                    // item 0 it must have 1 line, and after item 1 it must have 2.
                    Assert.True(UiHost.WaitUntil(() => File.Exists(log) && File.ReadAllLines(log).Length == i + 1), items[i] + " handed nothing over");
                    Assert.NotEqual(failed, UiHost.Status);
                }
                // The log lines come in the order the items were clicked, so the first address
                // belongs to the website item and the second to the manual item.
                Assert.Equal(new[] { "https://www.vendor-site.example/", "http://203.0.113.10/download/user/vendor/AN/DAM/DAM5x03D/" }, File.ReadAllLines(log));

                // With no opener to start, each item shows the program's own message.
                Environment.SetEnvironmentVariable("PATH", dir);
                // PATH now holds only dir, and the script is gone, so no xdg-open can be found and
                // starting it fails.
                File.Delete(opener);
                foreach (string item in items)
                {
                    UiHost.Ui(() => UiHost.Control<Label>("lb_status").Text = "");
                    UiHost.Click(UiHost.Control<ToolStripMenuItem>(item));
                    // The current status goes into the failure message, so a wrong text can be
                    // seen.
                    Assert.True(UiHost.WaitUntil(() => UiHost.Status == failed), item + ": " + UiHost.Status);
                }
            }
            finally
            {
                // PATH is restored first, then the recursive delete removes the directory and the
                // log.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void More_than_twenty_clicks_on_the_address_label_show_the_test_mode_toggle()
        {
            Label label = UiHost.Control<Label>("lb_addr_set_lang");
            // button2 is the toggle that the label clicks reveal.
            Button toggle = UiHost.Control<Button>("button2");
            // The starting value is recorded because IS_TEST may begin either way, and the test
            // only checks that each click flips it.
            bool before = UtilParam.IS_TEST;
            // 22 clicks is more than the twenty named in the test.
            for (int i = 0; i < 22; i++) UiHost.Click(label);
            Assert.True(UiHost.Ui(() => toggle.Visible));
            UiHost.Click(toggle);
            Assert.NotEqual(before, UtilParam.IS_TEST);
            UiHost.Click(toggle);
            // A second click flips IS_TEST back, so the test leaves it as it found it.
            Assert.Equal(before, UtilParam.IS_TEST);
        }

        /// <summary>
        /// The theory runs once with "0" and once with "300". Both must be refused.
        /// </summary>
        [Theory]
        [InlineData("0")]
        [InlineData("300")]
        public void Connect_refuses_a_device_address_out_of_range(string address)
        {
            UiHost.Ui(() =>
            {
                // Serial mode is selected, so the connect button takes the path that reads the
                // address from txt_slave.
                UiHost.Control<RadioButton>("rb_commu_type_uart_lang").Checked = true;
                UiHost.Control<TextBox>("txt_slave").Text = address;
            });
            UiHost.Click(UiHost.Control<Button>("btn_con"));
            // The status goes into the failure message, so any other text shown can be seen.
            Assert.True(UiHost.WaitUntil(() => UiHost.Status == LocalizationManager.GetString("form1_设备地址超出范围_cf40a4_lang")), UiHost.Status);
            // CONSTATUS 0 shows that no connection was made.
            Assert.Equal(0, UtilParam.CONSTATUS);
            // The address is set back to a value the test does not refuse, for tests that connect
            // later.
            UiHost.Ui(() => UiHost.Control<TextBox>("txt_slave").Text = "1");
        }

        [Fact]
        public void Settings_saved_on_exit_come_back_at_the_next_start()
        {
            // The child program is a separate process with its own settings files, so it can exit
            // and restart without ending this process.
            using (ChildProgram child = new ChildProgram())
            {
                // A first start writes every settings file on exit.
                child.Start();
                // The first exit writes the files. Close must report success before the files are
                // read.
                Assert.True(child.Close());
                string general = child.Settings(UtilParam.Local_Connection_Information_Folder_URL);
                string net = child.Settings(UtilParam.Local_Connection_Information_Folder_Net_URL);
                string param = child.Settings(UtilParam.Local_Connection_Information_Folder_Param_URL);
                string ob = child.Settings(UtilParam.Local_Connection_Information_OB_Folder_URL);
                // Every line is key:value, as the reader splits it (Param_5 and Param_20 too).
                Assert.All(File.ReadAllLines(param).Concat(File.ReadAllLines(child.Settings(UtilParam.Local_Connection_Information_Folder_Param_Extend_URL))),
                    line => Assert.Contains(":", line));

                // The user's choices, as a session would have left them.
                Set(general, "cm_serialport", "/dev/ttyUSB7");
                // Set only rewrites a line that is already there. If the key is missing, the file
                // stays as it was, and Get later fails on Single.
                Set(general, "com_baudrate_show", "19200");
                Set(general, "txt_slave", "9");
                Set(net, "com_net_remote_addr", "127.0.0.1:5020");
                Set(param, "SAVE_FILE_URL", "/tmp/dam-records");
                Set(param, "SAVE_FILE_MAX_COUNT", "4321");
                // The OB file holds a SaveSet as hex text. Trim removes trailing whitespace before
                // the hex is turned back into bytes and deserialized.
                SaveSet saveSet = (SaveSet)Util.BytesToObject(Util.StrToHexByte(File.ReadAllText(ob).Trim()));
                saveSet.resv_3 = "True,False,2";
                saveSet.resv_6 = "en";
                saveSet.resv_1 = "1,2,3,4,5,6,7,8,9";   // the DM conversion coefficients, ±0.5V to ±20mA
                // The edited object is encoded the same way, bytes then hex, so the next start can
                // read it.
                byte[] bytes = Util.ObjectToBytes(saveSet);
                File.WriteAllText(ob, Util.ByteToHexStr(bytes, bytes.Length));

                // The next start shows them, and its own exit writes them back unchanged.
                Assert.StartsWith("Example-DAM Software", child.Start());
                Assert.True(child.Close());
                // These values are read after the second exit, so they show both that the start
                // loaded them and that the exit wrote them back unchanged.
                Assert.Equal("/dev/ttyUSB7", Get(general, "cm_serialport"));
                Assert.Equal("19200", Get(general, "com_baudrate_show"));
                Assert.Equal("9", Get(general, "txt_slave"));
                Assert.Equal("127.0.0.1:5020", Get(net, "com_net_remote_addr"));
                Assert.Equal("/tmp/dam-records", Get(param, "SAVE_FILE_URL"));
                Assert.Equal("4321", Get(param, "SAVE_FILE_MAX_COUNT"));
                // The file is decoded again because the second exit rewrote it.
                saveSet = (SaveSet)Util.BytesToObject(Util.StrToHexByte(File.ReadAllText(ob).Trim()));
                Assert.Equal("True,False,2", saveSet.resv_3);
                Assert.Equal("en", saveSet.resv_6);
                Assert.Equal("1,2,3,4,5,6,7,8,9", saveSet.resv_1);
            }
        }

        private static string Get(string file, string key) =>
            File.ReadAllLines(file).Single(l => l.StartsWith(key + ":")).Substring(key.Length + 1);

        /// <summary>
        /// Matching lines are replaced whole with key:value, and every other line is written back
        /// as it was.
        /// </summary>
        private static void Set(string file, string key, string value) =>
            File.WriteAllLines(file, File.ReadAllLines(file).Select(l => l.StartsWith(key + ":") ? key + ":" + value : l));
    }
}
