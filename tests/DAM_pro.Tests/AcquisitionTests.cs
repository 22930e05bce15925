using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DAM_pro.Tests
{
    /// <summary>
    /// Live inputs, custom quantities, DM settings and outputs, driven through the main
    /// window against the stand-in; the stand-in's registers are checked over its own UDP port.
    /// </summary>
    public class AcquisitionTests
    {
        /// <summary>
        /// Numbers are typed and parsed with the invariant culture, so "1.5" means one and a half
        /// on any machine locale.
        /// </summary>
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private static string Text(Control control) => UiHost.Ui(() => control.Text);

        private static void Type(Control control, string text) => UiHost.Ui(() => control.Text = text);

        /// <summary>Raises a control's own event (KeyUp, KeyDown, SelectionChangeCommitted...) as the user's action does.</summary>
        private static void Raise(Control c, string onEvent, EventArgs e) =>
            UiHost.Ui(() => c.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e }));

        /// <summary>
        /// Reads boxes prefix + i + suffix for i = 1..n, e.g. txt_passage_1_temperature to
        /// txt_passage_3_temperature; text that does not parse becomes NaN.
        /// </summary>
        private static double[] Shown(string prefix, string suffix, int n) => UiHost.Ui(() => Enumerable.Range(1, n).Select(i =>
            double.TryParse(UiHost.Control<TextBox>(prefix + i + suffix).Text, NumberStyles.Float, Inv, out double v) ? v : double.NaN).ToArray());

        /// <summary>
        /// Pairs each shown value with the wanted one and needs every pair within 0.001; a NaN
        /// difference is never below 0.001, so an empty or unparsable box keeps the wait going
        /// until the 8000 limit.
        /// </summary>
        private static bool Shows(double[] want, string prefix = "txt_passage_", string suffix = "_temperature") =>
            UiHost.WaitUntil(() => Shown(prefix, suffix, want.Length).Zip(want, (a, b) => Math.Abs(a - b) < 0.001).All(x => x), 8000);

        private static double[] Parse(string list) => list.Split(',').Select(s => double.Parse(s, Inv)).ToArray();

        /// <summary>
        /// Waits until the program reports no work in progress and its stop flag set, with a 15000
        /// limit.
        /// </summary>
        private static bool Idle() => UiHost.WaitUntil(() => UtilParam.is_working == 0 && UtilParam.GET_BY_IS_STOP == 1, 15000);

        /// <summary>The stand-in's holding registers over its UDP port (Modbus RTU): read, or write when values are given.</summary>
        private static ushort[] Regs(int udp, int addr, int count, params ushort[] write)
        {
            // With no values it reads count registers of unit 1 at addr.
            if (write.Length == 0) return DeviceHost.ReadHolding(udp, 1, addr, count);
            // A failed write fails the test at once; on success the written values are returned,
            // so callers may ignore or compare them.
            Assert.True(DeviceHost.WriteHolding(udp, 1, addr, write));
            return write;
        }

        private static T Opened<T>() where T : Form
        {
            T f = null;
            // LastOrDefault takes the most recently opened instance if several are open; the
            // message names the form type when none appears.
            Assert.True(UiHost.WaitUntil(() => (f = UiHost.Ui(() => Application.OpenForms.OfType<T>().LastOrDefault())) != null), typeof(T).Name + " did not open");
            return f;
        }

        [Theory]
        [InlineData("DAM-5883D-10V", "txt_passage_", "_temperature", "1.5,2.5,3.7")]     // 16-bit unsigned, float
        [InlineData("DAM-5883D-+-10V", "txt_passage_", "_temperature", "1.5,-2.5,3.7")]   // the same, raw offset by 30000
        [InlineData("DAM-5F04D-+-10V", "txt_passage_", "_temperature", "1.5,-2.5,3.7")]   // DM: 16-bit, 32-bit, float
        [InlineData("DAM-T118D", "txt_chl_", "_pt100_val", "21.5,-3.5,37.2")]            // new-style RTD: 16-bit, float
        public void Each_data_type_shows_the_device_values_at_the_typed_poll_period(string model, string prefix, string suffix, string values)
        {
            double[] want = Parse(values);
            using (DeviceHost.StartRead(out _, "--model", model, "--values", values))
            {
                ComboBox type = UiHost.Control<ComboBox>("cmb_getMethod");
                int types = UiHost.Ui(() => type.Items.Count);
                // Models with 5F04 in the name offer three data types, the others two.
                Assert.Equal(model.Contains("5F04") ? 3 : 2, types);
                for (int t = types - 1; t >= 0; t--)
                {
                    // Clearing the stored readings before each type means Shows can only pass on
                    // values read with the newly chosen type.
                    UiHost.Ui(() => { UtilParam.TEMPERATURE_VALS = new double[16]; type.SelectedIndex = t; });   // forget the last type's readings
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
                    // the handler is run as a user's choice would run it.
                    Raise(type, "OnSelectionChangeCommitted", EventArgs.Empty);
                    Assert.True(Shows(want, prefix, suffix), model + " type " + t + ": " + string.Join("|", Shown(prefix, suffix, want.Length)));
                }

                // At a 400 ms period the traffic log ("显示采集") holds about 5 input reads in 2 s (at 10 ms, some 150).
                Assert.InRange(UiHost.InputReadsIn2sAt400ms(), 3, 7);
            }
        }

        [Fact]
        public void Channel_name_unit_and_kb_change_the_shown_value_and_labels_until_restored()
        {
            using (DeviceHost.StartRead(out _, "--values", "1.5,2.5"))
            {
                // Waits for the raw values first, so the later 5.5 can only come from the new
                // coefficients.
                Assert.True(Shows(new[] { 1.5, 2.5 }));
                // Channel 1's name is kept to prove the dialog for channel 2 leaves channel 1
                // alone and to compare the restored default.
                string name1 = Text(UiHost.Control<Label>("lb_p1_temperature"));
                UiHost.Click(UiHost.Control<Label>("lb_p2_temperature"));
                Frm.CustomLabel_Set_Frm dlg = Opened<Frm.CustomLabel_Set_Frm>();
                Type(UiHost.Get<TextBox>(dlg, "txt_single_chl_name"), "Press");
                Type(UiHost.Get<TextBox>(dlg, "txt_single_chl_unit"), "kPa");
                Type(UiHost.Get<TextBox>(dlg, "txt_single_chl_k"), "2");
                Type(UiHost.Get<TextBox>(dlg, "txt_single_chl_b"), "0.5");
                UiHost.Click(UiHost.Get<Button>(dlg, "btn_single_confirm"));
                // With k = 2 and b = 0.5, channel 2 shows 2.5 × 2 + 0.5 = 5.5 while channel 1
                // stays 1.5.
                Assert.True(Shows(new[] { 1.5, 5.5 }));
                Assert.Equal(new[] { "Press", "kPa", name1 }, new[] { Text(UiHost.Control<Label>("lb_p2_temperature")), Text(UiHost.Control<Label>("lb_p2_unit")), Text(UiHost.Control<Label>("lb_p1_temperature")) });

                // The default button restores the raw 2.5, channel 2's label to the same text as
                // channel 1's and the unit to V.
                UiHost.Click(UiHost.Get<Button>(dlg, "btn_single_default"));
                Assert.True(Shows(new[] { 1.5, 2.5 }));
                Assert.Equal(new[] { name1, "V" }, new[] { Text(UiHost.Control<Label>("lb_p2_temperature")), Text(UiHost.Control<Label>("lb_p2_unit")) });
                UiHost.Click(UiHost.Get<Button>(dlg, "btn_single_close"));
            }
        }

        private static Frm.OtherFrm OpenOther(object trigger)
        {
            UiHost.Click(trigger);
            Frm.OtherFrm f = Opened<Frm.OtherFrm>();
            // Waits for the form to be visible, not just listed as open, before its controls are
            // used.
            Assert.True(UiHost.WaitUntil(() => UiHost.Ui(() => f.Visible)));
            return f;
        }

        private static void CloseOther(Frm.OtherFrm f)
        {
            // Closing while a read or write is still running is avoided by waiting for Idle first.
            Assert.True(Idle());
            UiHost.Click(UiHost.Get<Label>(f, "lb_form_close"));
        }

        [Fact]
        public void AI_rate_is_read_from_and_written_to_register_348()
        {
            using (DeviceHost.StartRead(out int udp, "--model", "DAM-5F04D-+-10V"))
            {
                // The register is set before the window opens, so the value shown must come from
                // the window's own read.
                Regs(udp, 348, 1, 5);   // code 5 on 16 channels: 16SPS
                Frm.OtherFrm f = OpenOther(UiHost.Control<Button>("btn_ai_get_hz_lang"));
                ComboBox hz = UiHost.Get<ComboBox>(f, "cmbCurHz");
                Assert.True(UiHost.WaitUntil(() => Text(hz) == "16SPS"), Text(hz) + " " + Text(f.lb_status));

                UiHost.Ui(() => hz.SelectedIndex = 2);   // 2SPS
                UiHost.Click(UiHost.Get<Button>(f, "btn_set_hz"));
                // Index 2 in the combo must be written as code 2; the status label is shown if the
                // register never changes.
                Assert.True(UiHost.WaitUntil(() => Regs(udp, 348, 1)[0] == 2), Text(f.lb_status));
                CloseOther(f);
            }
        }

        [Fact]
        public void Polarity_per_channel_is_read_from_and_written_to_registers_349_on()
        {
            using (DeviceHost.StartRead(out int udp, "--model", "DAM-5F04D-+-10V"))
            {
                Regs(udp, 349, 3, 1, 0, 1);   // channels 1 and 3 unipolar
                Frm.OtherFrm f = OpenOther(UiHost.Control<Button>("btn_get_ctr_lang"));
                Func<int, RadioButton> unipolar = ch => UiHost.Get<RadioButton>(f, "rb_chl" + ch + "_p_statu_2");
                Func<int, RadioButton> bipolar = ch => UiHost.Get<RadioButton>(f, "rb_chl" + ch + "_p_statu_1");
                Assert.True(UiHost.WaitUntil(() => UiHost.Ui(() => unipolar(0).Checked && bipolar(1).Checked && unipolar(2).Checked && bipolar(3).Checked)), Text(f.lb_status));
                Assert.True(Idle());

                // Flips channels 1 and 2 while channels 3 and 4 stay unipolar and bipolar, hence
                // the expected 0, 1, 1, 0.
                UiHost.Ui(() => { bipolar(0).Checked = true; unipolar(1).Checked = true; });
                UiHost.Click(UiHost.Get<Button>(f, "btn_polarty_set"));
                Assert.True(UiHost.WaitUntil(() => Regs(udp, 349, 4).SequenceEqual(new ushort[] { 0, 1, 1, 0 })), Text(f.lb_status));
                CloseOther(f);
            }
        }

        [Fact]
        public void DM_conversion_coefficients_are_shown_and_keep_the_readings()
        {
            using (DeviceHost.StartRead(out _, "--model", "DAM-5F04D-+-10V", "--values", "1.5,-2.5"))
            {
                Frm.OtherFrm f = OpenOther(UiHost.Control<ToolStripMenuItem>("tsm_change_v_set_lang"));
                // Boxes are taken in the order 16_0, 32_0, 16_1, 32_1 and so on, 18 in all, so
                // k[6] and k[7] are the 16-bit and 32-bit boxes of row 3.
                string[] k = UiHost.Ui(() => Enumerable.Range(0, 9).SelectMany(i => new[] { "16_" + i, "32_" + i })
                    .Select(n => UiHost.Get<TextBox>(f, "txt_change_k_val_" + n).Text).ToArray());
                Assert.DoesNotContain("", k);
                Assert.Equal(new[] { "0.61035164", "0.00119209" }, new[] { k[6], k[7] });   // ±10V, 16-bit and 32-bit
                // Clearing the readings proves values still arrive, with their signs, while the
                // coefficient window is open.
                UiHost.Ui(() => UtilParam.TEMPERATURE_VALS = new double[16]);
                Assert.True(Shows(new[] { 1.5, -2.5 }));
                CloseOther(f);
            }
        }

        [Theory]
        [InlineData("DAM-5883D-10V", 0)]
        [InlineData("DAM-5845D-20mA", 0)]
        [InlineData("DAM-5883D-+-10V", 30000)]
        public void One_output_set_by_its_label_or_Enter_lands_in_register_0x50_plus_channel(string model, int offset)
        {
            using (DeviceHost.StartRead(out int udp, "--model", model))
            {
                UiHost.Ui(() => UiHost.Control<TabControl>("tabControl1").SelectedTab = UiHost.Control<TabPage>("tab_page_analog_out_lang"));
                Type(UiHost.Control<TextBox>("txt_angly_out_2"), "2.03");
                UiHost.Click(UiHost.Control<Label>("lb_out_mode_sel_set_2"));
                // Box 2 maps to register 0x52; 2.03 is stored as value × 1000 plus the model's
                // offset, e.g. 30000 + 2030 = 32030.
                Assert.True(UiHost.WaitUntil(() => Regs(udp, 0x52, 1)[0] == offset + 2030), Regs(udp, 0x52, 1)[0] + " " + UiHost.Status);
                Assert.True(Idle());

                TextBox box = UiHost.Control<TextBox>("txt_angly_out_1");
                Type(box, offset > 0 ? "-1.15" : "1.15");
                // Enter is raised through OnKeyDown, the same path a key press takes.
                Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                // Registers 0x50 to 0x53: untouched channels 0 and 3 read the bare offset, channel
                // 1 holds the Enter value (30000 − 1150 = 28850 on the offset model) and channel 2
                // still holds 2030 above the offset.
                Assert.True(UiHost.WaitUntil(() => Regs(udp, 0x50, 4).SequenceEqual(new[] { offset, offset + (offset > 0 ? -1150 : 1150), offset + 2030, offset }.Select(v => (ushort)v))),
                    string.Join(",", Regs(udp, 0x50, 4)) + " " + UiHost.Status);
                Assert.True(Idle());
            }
        }

        [Theory]
        [InlineData("DAM-5883D-10V", 8, 0)]
        [InlineData("DAM-5845D-20mA", 4, 0)]
        [InlineData("DAM-5883D-+-10V", 8, 30000)]
        public void Set_all_writes_every_output_register(string model, int outputs, int offset)
        {
            using (DeviceHost.StartRead(out int udp, "--model", model))
            {
                // The program must have taken the output count from the connected model before the
                // boxes are filled.
                Assert.Equal(outputs, UtilParam.OUT_CHL_QTY);
                UiHost.Ui(() => UiHost.Control<TabControl>("tabControl1").SelectedTab = UiHost.Control<TabPage>("tab_page_analog_out_lang"));
                // Values 0.29 × channel, negated on even channels for the offset model, e.g.
                // channel 2 gives −0.58, registered as 30000 − 580 = 29420.
                double[] v = Enumerable.Range(1, outputs).Select(i => (offset > 0 && i % 2 == 0 ? -0.29 : 0.29) * i).ToArray();
                for (int i = 0; i < outputs; i++) Type(UiHost.Control<TextBox>("txt_angly_out_" + i), v[i].ToString(Inv));
                UiHost.Click(UiHost.Control<Button>("btn_set_out_lang"));
                // Math.Round absorbs binary error such as 0.29 × 3 giving slightly under 0.87, so
                // the expected register is 870 and not 869.
                ushort[] want = v.Select(x => (ushort)(offset + Math.Round(x * 1000))).ToArray();
                Assert.True(UiHost.WaitUntil(() => Regs(udp, 0x50, outputs).SequenceEqual(want)), string.Join(",", Regs(udp, 0x50, outputs)) + " " + UiHost.Status);
                Assert.True(Idle());
            }
        }
    }
}
