/*
 * Drives the main window through its own controls against a device stub process started by
 * DeviceHost, covering serial and network connecting, the device-info display, the traffic log,
 * saving address and baud, reboot, factory reset and a read timeout. Each test opens a StatusLog
 * to wait for localized status texts, then a DeviceHost whose disposal disconnects and stops the
 * stub. The order connect, then WaitRead, then assertions matters, because the fields are filled
 * only once the info read has finished. Register contents are checked by reading the stub directly
 * over its extra UDP port, bypassing the window.
 */
using System;
using System.Windows.Forms;
using DAM_pro.Tool;
using Xunit;

namespace DAM_pro.Tests
{
    /// <summary>
    /// Connecting, device information, saving parameters, reboot, factory reset and the traffic
    /// log, driven through the main window against the stand-in.
    /// </summary>
    public class ConnectionTests
    {
        /// <summary>
        /// Passed to the stub with --cpuid and expected back unchanged in the serial-number box,
        /// which proves the displayed value came from this device.
        /// </summary>
        private const string Cpuid = "00112233445566778899AABB";

        /// <summary>
        /// Reads the control on the UI thread through UiHost.Ui, since WinForms controls must be
        /// touched from the thread that owns them.
        /// </summary>
        private static string Text(string name) => UiHost.Ui(() => UiHost.Control<Control>(name).Text);

        /// <summary>
        /// Expected captions go through the localization table, so the assertions hold in whatever
        /// language the window is showing.
        /// </summary>
        private static string L(string key) => LocalizationManager.GetString(key);

        private static void Click(string name) => UiHost.Click(UiHost.Control<Control>(name));

        [Fact]
        public void Serial_connect_shows_the_device_info_and_the_frames_then_disconnects()
        {
            // The status log is opened before the stub, so it catches the messages of the connect.
            // The usings dispose in reverse order, so the device disconnects before the log
            // closes.
            using (StatusLog status = new StatusLog())
            using (DeviceHost device = DeviceHost.StartSerial(out string port, "--slave", "3", "--cpuid", Cpuid))
            {
                // The slave address 3 matches the stub's --slave 3. Port is the app end of the pty
                // pair.
                DeviceHost.ConnectSerial(port, "3");
                // Without this wait the info fields could still hold the values from before the
                // read.
                status.WaitRead();
                // The connect button now offers to close the port, which shows the link is open.
                Assert.Equal(L("form1_关闭串口_32ed06_lang"), Text("btn_con"));
                // Identity and settings as the stand-in holds them.
                Assert.Equal("ZALDETEC-DAM-5883D-10V", Text("txt_series"));
                Assert.Equal("V1.2(20250115)", Text("txt_soft_ver"));
                Assert.Equal("V1.0", Text("tb_firm_modelnumber"));
                Assert.Equal(Cpuid, Text("txt_serinum"));
                // Address 3 and 9600 8-N-1 are the settings the stub reports, not the values typed
                // into the connect controls.
                Assert.Equal("3", Text("tx_slave_set"));
                Assert.Equal("9600", Text("com_baudrate_set"));
                Assert.Equal("8", Text("cm_databit_set"));
                Assert.Equal("NONE", Text("cm_p_set"));
                Assert.Equal("1", Text("cm_stopbit_set"));
                // The device-info request and its reply are in the log; 清空 empties it.
                Assert.True(UiHost.WaitUntil(() => Text("rt_debug_rec").Contains("-RX=:03 03 B8")), Text("rt_debug_rec"));
                Assert.Contains("-TX:=03 03 01 00 00 5C", Text("rt_debug_rec"));
                // A fixed pause lets the clear reach the box. The empty check also requires that
                // no new frame was logged in that time.
                Click("btn_clear_debug_rec_lang");
                System.Threading.Thread.Sleep(700);
                Assert.Equal("", Text("rt_debug_rec"));

                // A second click on the same button disconnects. The status drops to 0, the
                // caption returns to connect, and the port combo is enabled again.
                Click("btn_con");
                Assert.Equal(0, UtilParam.CONSTATUS);
                Assert.Equal(L("form1_连接串口_7afe23_lang"), Text("btn_con"));
                Assert.True(UiHost.Ui(() => UiHost.Control<Control>("cm_serialport").Enabled));
            }
        }

        [Fact]
        public void Network_modes_exchange_frames_and_read_the_device_info()
        {
            // Type is 0 TCP client, 1 TCP server or 2 UDP, and mode is 0 RTU or 1 Modbus TCP, as
            // ConnectNet takes them. The Modbus TCP strings are header tails: length 0x0006 covers
            // the unit byte and the five request bytes, and the reply's 0x00BB = 187 is 1 unit + 1
            // function + 1 count + 184 data bytes.
            var cases = new[]
            {
                // Device-info request and the start of its reply. TCP Server and UDP lock the
                // framing combo to Modbus RTU, so Modbus TCP is offered in TCP Client mode only.
                new { Type = 0, Mode = 0, Request = "-TX:=01 03 01 00 00 5C 44 0F", Reply = "-RX=:01 03 B8" },
                new { Type = 0, Mode = 1, Request = "00 00 00 06 01 03 01 00 00 5C", Reply = "00 00 00 BB 01 03 B8" },
                new { Type = 1, Mode = 0, Request = "-TX:=01 03 01 00 00 5C 44 0F", Reply = "-RX=:01 03 B8" },
                new { Type = 2, Mode = 0, Request = "-TX:=01 03 01 00 00 5C 44 0F", Reply = "-RX=:01 03 B8" },
            };
            // The finally block unchecks this again, so later tests do not see network frames in
            // the log.
            UiHost.Ui(() => UiHost.Control<CheckBox>("cb_show_get_t_lang").Checked = true);   // 显示采集: log the network frames
            try
            {
                for (int i = 0; i < cases.Length; i++)
                {
                    var c = cases[i];
                    // Gives a distinct 24-character id per case, for example "…02" for case 2, so
                    // the serial box shows that this case's stub was read and not the previous
                    // one.
                    string cpuid = "0000000000000000000000" + i.ToString("X2");
                    int port = DeviceHost.FreePort();
                    using (StatusLog status = new StatusLog())
                    {
                        DeviceHost device;
                        // For TCP client and UDP the stub must already be listening, so it starts
                        // first. For TCP server the window listens, so the device stays null until
                        // after connecting.
                        if (c.Type == 0)
                            device = DeviceHost.Start("--tcp-server", port.ToString(), "--cpuid", cpuid);
                        else if (c.Type == 2)
                            device = DeviceHost.Start("--udp", port.ToString(), "--cpuid", cpuid);
                        else
                            device = null;
                        UiHost.Ui(() =>
                        {
                            UiHost.Control<Control>("com_net_local_addr").Text = "127.0.0.1";
                            // Only the TCP server case listens on the chosen port. The other cases
                            // get 0.
                            UiHost.Control<Control>("txt_net_local_port").Text = c.Type == 1 ? port.ToString() : "0";
                        });
                        // Clearing the log per case makes the request and reply matched below
                        // belong to this connection.
                        Click("btn_clear_debug_rec_lang");
                        DeviceHost.ConnectNet(c.Type, c.Mode, port);
                        if (c.Type == 1)
                        {
                            // TCP server: the stand-in connects as client, and is chosen in the client list.
                            status.Wait(L("lb_status_waiting_client"));
                            // The stub is started only once the window reports it is waiting for a
                            // client, so its connect finds a listening socket.
                            device = DeviceHost.Start("--tcp-client", port.ToString(), "--cpuid", cpuid);
                            ComboBox clients = UiHost.Control<ComboBox>("com_net_client");
                            Assert.True(UiHost.WaitUntil(() => UiHost.Ui(() => clients.Items.Count) == 1));
                            UiHost.Ui(() =>
                            {
                                clients.SelectedIndex = 0;
                                // Setting SelectedIndex from code does not raise
                                // SelectionChangeCommitted in WinForms, so the handler is invoked
                                // directly as a user's pick would do.
                                UiHost.Call(UiHost.Main, "com_net_client_SelectionChangeCommitted", clients, EventArgs.Empty);
                            });
                        }
                        // Disposing per case disconnects and stops that stub before the next case
                        // takes a new port.
                        using (device)
                        {
                            status.WaitRead();
                            Assert.Equal(cpuid, Text("txt_serinum"));
                            Assert.Equal("ZALDETEC-DAM-5883D-10V", Text("txt_series"));
                            // The failure message carries the case index and the log text for
                            // diagnosis.
                            Assert.True(UiHost.WaitUntil(() => Text("rt_debug_rec").Contains(c.Reply)), "case " + i + ": " + Text("rt_debug_rec"));
                            Assert.Contains(c.Request, Text("rt_debug_rec"));
                        }
                    }
                }

                // UDP with no local address is refused, and the link stays closed.
                DeviceHost.Disconnect();
                using (StatusLog status = new StatusLog())
                {
                    // The last case left the window in UDP mode. An empty local address must be
                    // refused with the input-IP prompt.
                    UiHost.Ui(() => UiHost.Control<Control>("com_net_local_addr").Text = "");
                    Click("btn_con");
                    status.Wait(L("lb_status_input_ip"));
                }
                Assert.Equal(0, UtilParam.CONSTATUS);
            }
            finally
            {
                // Runs even after a failed case, so the checkbox and the connection do not leak
                // into other tests.
                UiHost.Ui(() => UiHost.Control<CheckBox>("cb_show_get_t_lang").Checked = false);
                DeviceHost.Disconnect();
            }
        }

        [Fact]
        public void Saved_address_and_baud_reach_the_device_and_apply_after_reboot()
        {
            // A free port for the stub's UDP side channel, read with ReadHolding independently of
            // the window.
            int udp = DeviceHost.FreePort();
            using (StatusLog status = new StatusLog())
            using (DeviceHost device = DeviceHost.StartSerial(out string port, "--udp", udp.ToString()))
            {
                DeviceHost.ConnectSerial(port, "1");
                status.WaitRead();

                // 保存设置 refuses an upload start address that is no number, and an emptied baud box
                // writes nothing to the device.
                string start = Text("txt_auto_upload_start_addr");
                // A non-numeric start address must stop the save with the out-of-range message.
                UiHost.Ui(() => UiHost.Control<Control>("txt_auto_upload_start_addr").Text = "x");
                Click("update_baudrate_btn_lang");
                status.Wait(L("lb_status_upload_start_addr_out_range"));
                UiHost.Ui(() =>
                {
                    UiHost.Control<Control>("txt_auto_upload_start_addr").Text = start;
                    // The start address is restored so that only the empty baud causes the
                    // failure. The registers from 256 (0x0100) must keep the stub's defaults.
                    UiHost.Control<ComboBox>("com_baudrate_set").Text = "";
                });
                Click("update_baudrate_btn_lang");
                status.Wait(L("lb_status_set_failed"));
                Assert.Equal(new ushort[] { 1, 0, 96, 8, 0, 1 }, DeviceHost.ReadHolding(udp, 1, 256, 6));
                // The next save starts only once the program reports it is idle again.
                Assert.True(UiHost.WaitUntil(() => UtilParam.is_working == 0));

                // New address and baud, 保存设置.
                UiHost.Ui(() =>
                {
                    UiHost.Control<Control>("tx_slave_set").Text = "7";
                    UiHost.Control<ComboBox>("com_baudrate_set").SelectedItem = "19200";
                });
                Click("update_baudrate_btn_lang");
                status.Wait(L("form1_设置完成重启后生_aa432d_lang"));
                // The first register follows the address, 1 → 7, and the third follows the baud,
                // 96 at 9600 and 192 at 19200.
                Assert.Equal(new ushort[] { 7, 0, 192, 8, 0, 1 }, DeviceHost.ReadHolding(udp, 1, 256, 6));
                // Read back after a reconnect, which first resets the fields.
                DeviceHost.ConnectSerial(port, "1");
                status.WaitRead();
                Assert.Equal("7", Text("tx_slave_set"));
                Assert.Equal("19200", Text("com_baudrate_set"));

                // 重启设备: the device then answers at the saved address, so the program's
                // re-read at the old one fails until the user connects at the new one.
                Click("btn_reset_lang");
                status.Wait(L("lb_status_reboot_complete_reading"));
                // Reading at the old address fails after the reboot, so this message is expected
                // within the longer 15 s limit.
                status.Wait(L("lb_status_read_info_failed"), 15000);
                Assert.Null(DeviceHost.ReadHolding(udp, 1, 256, 1));
                Assert.Equal(new ushort[] { 7 }, DeviceHost.ReadHolding(udp, 7, 256, 1));
                // ConnectSerial would force 9600, so the baud and address fields are set by hand
                // before a plain click on connect.
                UiHost.Ui(() => UiHost.Control<ComboBox>("com_baudrate_show").Text = "19200");
                DeviceHost.Disconnect();
                UiHost.Ui(() => UiHost.Control<Control>("txt_slave").Text = "7");
                Click("btn_con");
                status.WaitRead();
                Assert.Equal("7", Text("tx_slave_set"));
                DeviceHost.Disconnect();
            }
        }

        [Fact]
        public void Factory_reset_restores_the_device_defaults()
        {
            int udp = DeviceHost.FreePort();
            using (StatusLog status = new StatusLog())
            using (DeviceHost device = DeviceHost.StartTcp(0, "--udp", udp.ToString()))
            {
                // StartTcp has already connected the window as a TCP client. This waits for its
                // read-complete message.
                status.WaitRead();
                UiHost.Ui(() => UiHost.Control<Control>("tx_slave_set").Text = "5");
                Click("update_baudrate_btn_lang");
                status.Wait(L("form1_设置完成重启后生_aa432d_lang"));
                Assert.Equal(new ushort[] { 5 }, DeviceHost.ReadHolding(udp, 1, 256, 1));

                // The defaults come back without a reboot: address 1 and the original six
                // registers.
                Click("btn_factory_lang");   // 恢复出厂: no confirmation is asked
                status.Wait(L("lb_status_factory_reset_complete"));
                Assert.Equal(new ushort[] { 1, 0, 96, 8, 0, 1 }, DeviceHost.ReadHolding(udp, 1, 256, 6));
            }
        }

        [Fact]
        public void Wrong_slave_address_times_out()
        {
            using (StatusLog status = new StatusLog())
            using (DeviceHost device = DeviceHost.StartSerial(out string port, "--slave", "1"))
            {
                // The stub answers only at address 1, so requests to 9 get no reply: first a
                // timeout, then the failed info read.
                DeviceHost.ConnectSerial(port, "9");
                status.Wait(L("lb_status_timeout"));
                status.Wait(L("lb_status_read_info_failed"));
            }
        }
    }
}
