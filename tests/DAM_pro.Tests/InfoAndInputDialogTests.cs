/*
 * Opens the main window's secondary dialogs (filter, thermocouple, about, debug log) through their
 * buttons and menu items, using a device stub from DeviceHost.StartRead where a connection is
 * needed. OpenForm polls Application.OpenForms on the UI thread until a form of the wanted type
 * appears, and Find searches that dialog's control tree by name. Tests wait through Connected
 * until the program is connected, idle and showing the needed control before clicking, so clicks
 * do not race the device-info read. Values are cleared after each write, so the later waits prove
 * they came back from the device.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DAM_pro.Tool;
using Xunit;

namespace DAM_pro.Tests
{
    /// <summary>The main window's dialogs (filter, thermocouple, about, debug log), driven as a user does.</summary>
    public class InfoAndInputDialogTests
    {
        /// <summary>
        /// Returns the first open form of type T. The assignment inside the lambda keeps it for the
        /// caller, and the assert reports the type name if WaitUntil gave up.
        /// </summary>
        private static T OpenForm<T>() where T : Form
        {
            T found = null;
            UiHost.WaitUntil(() => (found = UiHost.Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault())) != null);
            Assert.True(found != null, typeof(T).Name + " did not open");
            return found;
        }

        /// <summary>
        /// Single throws when no control or more than one has that name, so a renamed or duplicated
        /// control fails at once.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control =>
            UiHost.Ui(() => (T)root.Controls.Find(name, true).Single());

        private static string Text(Control c) => UiHost.Ui(() => c.Text);

        /// <summary>Waits until the program has connected and read the device's settings.</summary>
        /// <summary>After DeviceHost.StartRead has seen this connection's 读取信息完成: waits for the window to be ready.</summary>
        private static void Connected(Func<bool> ready) =>
            Assert.True(UiHost.WaitUntil(() => UtilParam.CONSTATUS != 0 && UtilParam.is_working == 0 && ready(), 30000), UiHost.Status);

        [Fact]
        public void Filter_dialog_writes_a_channel_factor_to_the_device_and_gives_the_panel_back()
        {
            using (DeviceHost.StartRead(out _))
            {
                TextBox ch0 = UiHost.Control<TextBox>("txt_bipolar_filter_val_0");
                Button open = UiHost.Control<Button>("btn_bipolar_param_set_lang");
                // The filter button is waited for until enabled, since it is usable only after the
                // settings have been read.
                Connected(() => UiHost.Ui(() => open.Enabled));
                UiHost.Click(open);
                Bipolar_Filter_Frm frm = OpenForm<Bipolar_Filter_Frm>();
                Panel panel = UiHost.Control<Panel>("p_bipolar_filter_set");
                // While the dialog is open the main window's filter panel is moved into it. It is
                // given back on close.
                Assert.Same(frm, UiHost.Ui(() => panel.Parent));

                UiHost.Ui(() => ch0.Text = "0.37");
                UiHost.Click(Find<Label>(frm, "btn_bipolar_filter_val_0"));
                // Emptying the box makes the later wait for "0.37" prove the value was read back
                // from the device after its reboot.
                UiHost.Ui(() => ch0.Text = "");
                // After the write the program reboots the device and reads its settings back.
                Assert.True(UiHost.WaitUntil(() => Text(ch0) == "0.37", 30000), UiHost.Status);

                UiHost.Click(Find<Label>(frm, "lb_filter_set_about2_"));
                Filter_set_about_Frm help = OpenForm<Filter_set_about_Frm>();
                Assert.Equal(LocalizationManager.GetString("Filter_set_about_Frm_textBox8_lang"), Text(Find<TextBox>(help, "Filter_set_about_Frm_textBox8_lang")));
                UiHost.Ui(() => help.Close());

                UiHost.Click(UiHost.Control<Label>("lb_btn_close_param_set"));
                // Closing through the panel's own label must dispose the dialog and reparent the
                // panel to the main window.
                Assert.True(UiHost.Ui(() => frm.IsDisposed));
                Assert.Same(UiHost.Main, UiHost.Ui(() => panel.Parent));
            }
        }

        [Fact]
        public void Thermocouple_dialog_shows_the_cold_junction_and_saves_a_checked_correction()
        {
            // A thermocouple model is needed for the thermocouple button to be shown, so the test
            // waits on Visible rather than Enabled.
            using (DeviceHost.StartRead(out _, "--model", "DAM-T318D"))
            {
                Button open = UiHost.Control<Button>("btn_tcouple_operate_lang");
                Connected(() => UiHost.Ui(() => open.Visible));
                UiHost.Click(open);
                Tcouple_Frm frm = OpenForm<Tcouple_Frm>();
                TextBox cold = Find<TextBox>(frm, "txt_tcouple_val"), correction = Find<TextBox>(frm, "txt_pali_val");
                Button save = Find<Button>(frm, "TcoupleFrm_button1_lang");
                Label status = Find<Label>(frm, "lb_status");
                // The stand-in's cold junction is 25.0 °C, correction 0.
                Assert.True(UiHost.WaitUntil(() => Text(cold) == "25.0" && Text(correction) == "0"), Text(status));

                // 1.5 is refused as not an integer and 81 as out of range, each reported in the
                // dialog's own status label.
                UiHost.Ui(() => correction.Text = "1.5");
                UiHost.Click(save);
                Assert.Equal(LocalizationManager.GetString("TcoupleFrm_msg_invalid_int_lang"), Text(status));
                UiHost.Ui(() => correction.Text = "81");
                UiHost.Click(save);
                Assert.Equal(LocalizationManager.GetString("TcoupleFrm_msg_range_error_lang"), Text(status));

                UiHost.Ui(() => correction.Text = "-7");
                UiHost.Click(save);
                // The box is emptied before the refresh, so "-7" can only come from the device's
                // register.
                UiHost.Ui(() => correction.Text = "");
                UiHost.Click(Find<Button>(frm, "TcoupleFrm_btn_reflash_lang"));
                // The box is filled again from the device's correction register.
                Assert.True(UiHost.WaitUntil(() => Text(correction) == "-7", 20000), Text(status));
                UiHost.Click(Find<Button>(frm, "TcoupleFrm_btn_close_lang"));
                // Closing with the close button must leave the shared is_tcouple_exit flag false.
                Assert.False(UtilParam.is_tcouple_exit);
            }
        }

        [Fact]
        public void About_shows_the_version_and_copyright_and_closes()
        {
            ToolStripMenuItem about = UiHost.Control<ToolStripMenuItem>("tsm_about_lang");
            // The dialog is modal, so the click must not wait for it.
            UiHost.Main.BeginInvoke((Action)(() => about.PerformClick()));
            // OpenForm finds the About dialog once ShowDialog has shown it, because the click was
            // queued with BeginInvoke.
            Abort_Frm frm = OpenForm<Abort_Frm>();
            Assert.Equal(UtilParam.VER, Text(Find<Label>(frm, "lb_ver")));
            Assert.Equal(LocalizationManager.GetString("Abort_Frm_label7_lang"), Text(Find<Label>(frm, "Abort_Frm_label7_lang")));
            UiHost.Click(Find<Label>(frm, "lb_form_close"));
            // Closing is asynchronous, so the test polls until no About form remains open.
            Assert.True(UiHost.WaitUntil(() => UiHost.Ui(() => !Application.OpenForms.OfType<Abort_Frm>().Any())));
        }

        [Fact]
        public void Debug_window_shows_the_polling_frames()
        {
            using (DeviceHost.StartRead(out _))
            {
                Connected(() => true);
                CheckBox showPolling = UiHost.Control<CheckBox>("cb_show_get_t_lang");
                // Logging of polling frames is switched on here and off again in the finally
                // block, so it does not reach other tests.
                UiHost.Click(showPolling);
                try
                {
                    // Its button is hidden; call the handler as the button's wiring would.
                    UiHost.Ui(() => UiHost.Call(UiHost.Main, "btn_show_get_t_Click", null, EventArgs.Empty));
                    Show_Get_Debug_Rec_Frm frm = OpenForm<Show_Get_Debug_Rec_Frm>();
                    RichTextBox log = Find<RichTextBox>(frm, "rt_debug_rec");
                    // Both a sent and a received frame must appear, showing that polling traffic
                    // reaches this window in both directions.
                    Assert.True(UiHost.WaitUntil(() => Text(log).Contains("-TX:=") && Text(log).Contains("-RX=:")));
                    UiHost.Ui(() => frm.Close());
                }
                finally
                {
                    UiHost.Click(showPolling);
                }
            }
        }
    }
}
