using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DAM_pro.Tests
{
    /// <summary>The main window's waveform and CAN calculator dialogs, driven as a user does.</summary>
    public class OutputAndCanDialogTests
    {
        /// <summary>Clicks a main-window control that opens a modal dialog, and returns the dialog.</summary>
        private static T OpenDialog<T>(Control control) where T : Form => (T)UiHost.ClickModal(control, typeof(T).Name);

        private static bool IsOpen<T>() where T : Form => UiHost.Ui(() => Application.OpenForms.OfType<T>().Any());

        [Fact]
        public void Waveform_dialog_writes_type_period_and_amplitude_of_the_channel()
        {
            int tcp = DeviceHost.FreePort(), udp = DeviceHost.FreePort();
            using (DeviceHost.Start("--tcp-server", tcp.ToString(), "--udp", udp.ToString(), "--model", "DAM-5883D-10V"))
            {
                UtilParam.OUT_CHL_QTY = 0; // set again by the device info read
                DeviceHost.ConnectNet(0, 0, tcp);
                Assert.True(UiHost.WaitUntil(() => UtilParam.OUT_CHL_QTY == 8, 15000), "device info not read");
                PT_Form main = UiHost.Main;
                ComboBox mode = UiHost.Get<ComboBox[]>(main, "cmb_out_mode_sel_arr")[2];
                TextBox box = UiHost.Get<TextBox[]>(main, "txt_angly_out_arr")[2];
                UiHost.Ui(() =>
                {
                    mode.SelectedIndex = 1; // 波形
                    UiHost.Call(main, "cmb_out_mode_sel_all_SelectionChangeCommitted", mode, EventArgs.Empty);
                });

                try
                {
                    Out_Val_Set_Frm dlg = OpenDialog<Out_Val_Set_Frm>(box);
                    UiHost.Ui(() =>
                    {
                        UiHost.Get<ComboBox>(dlg, "cmb_mode").SelectedIndex = 3; // 方波
                        UiHost.Get<TextBox>(dlg, "txt_loop").Text = "200";
                        UiHost.Get<TextBox>(dlg, "txt_amp").Text = "2.03";
                        UiHost.Get<Button>(dlg, "Out_Val_Set_Frm_btn_confirm_lang").PerformClick();
                    });

                    Assert.True(UiHost.WaitUntil(() => !IsOpen<Out_Val_Set_Frm>()), "dialog did not close");
                    ushort[] want = { 3, 200, 2030 };
                    Assert.Equal(want, DeviceHost.ReadHolding(udp, 1, 0x200 + 3 * 2, 3));
                    Assert.EndsWith(",200ms,2.03V", UiHost.Ui(() => box.Text));
                    // One polling thread after the set: at a 400 ms period the traffic log holds about 5 input reads in 2 s (two threads, about 8).
                    Assert.InRange(UiHost.InputReadsIn2sAt400ms(), 3, 6);

                    // 全部设置 after the waveform set: its writes land (the amplitude rounded too) and polling goes on.
                    Assert.True(DeviceHost.WriteHolding(udp, 1, 0x200 + 3 * 2, 0, 0, 0));
                    UiHost.Ui(() => UiHost.Control<TabControl>("tabControl1").SelectedTab = UiHost.Control<TabPage>("tab_page_analog_out_lang"));
                    UiHost.Click(UiHost.Control<Button>("btn_set_out_lang"));
                    Assert.True(UiHost.WaitUntil(() => want.SequenceEqual(DeviceHost.ReadHolding(udp, 1, 0x200 + 3 * 2, 3) ?? new ushort[0])), "全部设置 not written: " + UiHost.Status);
                    Assert.True(UiHost.WaitUntil(() => UtilParam.is_working == 0 && UtilParam.TEMPERATURE_VALS[1] == 1.0), "polling stopped: " + UiHost.Status);
                }
                finally
                {
                    // Back to DC: left in 波形, a later click on channel 2's label opens this modal dialog and waits on it.
                    UiHost.Ui(() =>
                    {
                        mode.SelectedIndex = 0;
                        UiHost.Call(main, "cmb_out_mode_sel_all_SelectionChangeCommitted", mode, EventArgs.Empty);
                    });
                }
            }
        }

        [Fact]
        public void Calculator_copy_is_what_the_paste_button_puts_in_the_custom_baud_box()
        {
            // A PT100 model whose last character (interface) is 2 is a CAN device.
            UtilParam.DEV_TYPE = 0; // set again by the device info read
            using (DeviceHost.StartTcp(0, "--model", "PT100-082"))
            {
                Button cal = UiHost.Control<Button>("btn_cal_lang");
                Assert.True(UiHost.WaitUntil(() => UtilParam.DEV_TYPE == 2 && UiHost.Ui(() => cal.Enabled), 15000), "no CAN device");

                CalForm dlg = OpenDialog<CalForm>(cal);
                UiHost.Ui(() =>
                {
                    UiHost.Get<ComboBox>(dlg, "cmb_type").SelectedIndex = 1; // CANFD
                    UiHost.Get<TextBox>(dlg, "txt_arb_baud").Text = "1000";
                    UiHost.Get<TextBox>(dlg, "txt_data_baud").Text = "2000";
                    UiHost.Get<Button>(dlg, "CalForm_btn_cal_lang").PerformClick();
                    UiHost.Get<Button>(dlg, "CalForm_btn_confirm_lang").PerformClick();
                });
                Assert.True(UiHost.WaitUntil(() => !IsOpen<CalForm>()), "dialog did not close");

                UiHost.Click(UiHost.Control<Button>("btn_can_paste_lang"));
                // 60 MHz: BRP 1; 1000 kbps = 60 Tq, 75 % -> TSEG1 44, TSEG2 15; 2000 kbps = 30 Tq -> 22, 7.
                Assert.Equal("1000kbps(75%),2000kbps(77%),(60,01802C0F,01801607)", UiHost.Ui(() => UiHost.Control<TextBox>("txt_baud_custom_val").Text));
            }
        }
    }
}
