/*
 * Tests firmware upgrade over a pseudo-terminal pair. SerialRig links two ptys with socat, runs
 * DeviceStub on one end with its boot loader enabled, connects the main window to the other end,
 * and waits until the device model is read. OpenUpgrade opens the upgrade dialog through the menu
 * without blocking the test thread, and the tests fill its file box and press its upgrade button.
 * The success test checks the dialog's status and the stub's report of byte count and CRC, then
 * closes the dialog and waits for a fresh device read. The failure test checks the missing-file
 * message.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.Tool;
using Xunit;

namespace DAM_pro.Tests
{
    /// <summary>
    /// Firmware upgrade over the serial line: menu 设备 > 固件升级 opens Upg_frm, which sends
    /// the file to the stand-in's boot loader with XMODEM-CRC and hands the port back on close.
    /// </summary>
    public class UpgradeTests
    {
        [Fact]
        public void Upgrade_sends_the_file_to_the_device_and_the_program_reads_it_again()
        {
            using (SerialRig rig = SerialRig.Start())
            {
                // The fixed seed 20 makes every run send the same 1000 bytes.
                byte[] image = new byte[1000];
                new Random(20).NextBytes(image);
                image[image.Length - 1] = 0x55;   // not the 0x1A padding byte
                // A fresh GUID in the name keeps runs from reusing an old file.
                string file = Path.Combine(Path.GetTempPath(), "dam_upg_" + Guid.NewGuid().ToString("N") + ".bin");
                File.WriteAllBytes(file, image);
                try
                {
                    Upg_frm frm = OpenUpgrade();
                    // Setting the path and clicking happen in one UI call, so the click sees the
                    // new path.
                    UiHost.Ui(() =>
                    {
                        UiHost.Get<TextBox>(frm, "txt_file").Text = file;
                        UiHost.Get<Button>(frm, "Upg_frm_btn_upg_lang").PerformClick();
                    });
                    // The expected success text is the localized format filled with 100.
                    string success = string.Format(LocalizationManager.GetString("Upg_frm_lb_upg_statu_success_lang"), 100);
                    Assert.True(UiHost.WaitUntil(() => Status(frm) == success, 30000), "status: " + Status(frm));
                    // The expected CRC is computed with the program's own XmodemSender.Crc16 over
                    // the 1000 image bytes only, not the 1024 padded bytes. The last byte was set
                    // to a value other than 0x1A so the image's end cannot be mistaken for
                    // padding.
                    string received = string.Format("firmware received: {0} bytes (1024 with padding), crc16 0x{1:X4}",
                        image.Length, XmodemSender.Crc16(image, 0, image.Length));
                    // The stub's whole output goes into the failure message.
                    Assert.True(rig.WaitForOutput(received), "stand-in said:\n" + rig.Output);

                    // Closing hands the port back; the program reads the device again.
                    UiHost.Ui(() => UiHost.Control<TextBox>("txt_series").Text = "");
                    // Closing the dialog hands the serial port back to the main window.
                    UiHost.Ui(() => frm.Close());
                    // txt_series was cleared just before, so finding the model again proves a new
                    // read after the close rather than leftover text.
                    Assert.True(UiHost.WaitUntil(() => Model().Contains("5883D"), 15000), "model: " + Model() + ", status: " + UiHost.Status);
                    Assert.Equal(0, UtilParam.UPG_STATUS);
                }
                finally
                {
                    // The temporary image is removed even when an assertion fails.
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void Upgrade_with_a_missing_file_shows_the_read_file_error()
        {
            using (SerialRig.Start())
            {
                Upg_frm frm = OpenUpgrade();
                UiHost.Ui(() =>
                {
                    UiHost.Get<TextBox>(frm, "txt_file").Text = Path.Combine(Path.GetTempPath(), "dam_upg_missing.bin");
                    UiHost.Get<Button>(frm, "Upg_frm_btn_upg_lang").PerformClick();
                });
                // No wait is needed here: Ui returns only after the click handler has run, and the
                // handler has set the error text by then.
                Assert.Equal(LocalizationManager.GetString("Upg_frm_msg_read_file_err_lang"), Status(frm));
                UiHost.Ui(() => frm.Close());
                // UPG_STATUS returns to 0 after the dialog closes, which later upgrade tests rely
                // on.
                Assert.True(UiHost.WaitUntil(() => UtilParam.UPG_STATUS == 0));
            }
        }

        private static string Model() => UiHost.Ui(() => UiHost.Control<TextBox>("txt_series").Text);

        private static string Status(Form frm) => UiHost.Ui(() => UiHost.Get<Label>(frm, "lb_upg_statu").Text);

        /// <summary>Clicks 设备 > 固件升级 (its ShowDialog blocks, so queued) and returns the dialog.</summary>
        private static Upg_frm OpenUpgrade()
        {
            // The test waits for any running device read to finish before it uses the menu.
            Assert.True(UiHost.WaitUntil(() => UtilParam.is_working == 0), "device read still running");
            // The click is queued with BeginInvoke because the dialog's ShowDialog blocks the UI
            // thread until it closes, and a Ui call would time out.
            UiHost.Main.BeginInvoke((Action)(() => UiHost.Control<ToolStripMenuItem>("tsm_upg__lang").PerformClick()));
            Upg_frm frm = null;
            // Only a visible Upg_frm counts, so a hidden or closing instance is not returned.
            Assert.True(UiHost.WaitUntil(() =>
                (frm = UiHost.Ui(() => Application.OpenForms.OfType<Upg_frm>().FirstOrDefault(f => f.Visible))) != null),
                "upgrade window did not open; status: " + UiHost.Status);
            return frm;
        }

        /// <summary>
        /// A socat pty pair with the stand-in (boot loader on) on one end and the main window
        /// connected to the other; the stand-in's stdout is kept.
        /// </summary>
        private sealed class SerialRig : IDisposable
        {
            private readonly Process socat, stub;
            private readonly string[] links;
            /// <summary>
            /// Both stdout and stderr lines of the stub arrive on thread-pool threads, so they go
            /// into a concurrent queue.
            /// </summary>
            private readonly ConcurrentQueue<string> lines = new ConcurrentQueue<string>();

            public string Output => string.Join("\n", lines);

            private SerialRig(string a, string b)
            {
                links = new[] { a, b };
                // raw mode with echo=0 on both ends lets bytes pass unchanged in both directions.
                socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={a} pty,raw,echo=0,link={b}") { UseShellExecute = false });
                // socat creates the link files once its ptys exist. Nothing can open them before
                // that.
                Assert.True(UiHost.WaitUntil(() => File.Exists(a) && File.Exists(b), 5000), "socat ptys");
                string exe = Path.Combine(DeviceHost.Root, "stubs/DeviceStub/bin/Debug/net48/DeviceStub.exe");
                ProcessStartInfo psi = new ProcessStartInfo("mono", $"\"{exe}\" --serial {b} --boot-ms 4000")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                // ptyfix.so is preloaded into the mono process that runs the stub.
                psi.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(DeviceHost.Root, "stubs/ptyfix/ptyfix.so");
                stub = Process.Start(psi);
                // Handlers are attached before BeginOutputReadLine and BeginErrorReadLine start
                // the asynchronous reads, so no early line is missed.
                stub.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Enqueue(e.Data); };
                stub.ErrorDataReceived += (s, e) => { if (e.Data != null) lines.Enqueue(e.Data); };
                stub.BeginOutputReadLine();
                stub.BeginErrorReadLine();
                // The program connects only after the stub reports that it has opened end b.
                Assert.True(WaitForOutput("DeviceStub: serial " + b), "stand-in did not open its port:\n" + Output);
            }

            public static SerialRig Start()
            {
                // Eight hex characters of a GUID keep the link names unique per run.
                string stem = Path.Combine(Path.GetTempPath(), "dam_upg_" + Guid.NewGuid().ToString("N").Substring(0, 8));
                // End A goes to the program and end B to the stub.
                SerialRig rig = new SerialRig(stem + "_A", stem + "_B");
                // The model box is cleared, so the wait below sees a model from this connection.
                UiHost.Ui(() => UiHost.Control<TextBox>("txt_series").Text = "");
                DeviceHost.ConnectSerial(stem + "_A");
                Assert.True(UiHost.WaitUntil(() => Model().Contains("5883D"), 15000), "model: " + Model() + ", status: " + UiHost.Status);
                return rig;
            }

            /// <summary>
            /// This matches any kept line that contains the text, within 10 s.
            /// </summary>
            public bool WaitForOutput(string text) => UiHost.WaitUntil(() => lines.Any(l => l.Contains(text)), 10000);

            public void Dispose()
            {
                // The program disconnects first, while the pty it uses still exists.
                DeviceHost.Disconnect();
                foreach (Process p in new[] { stub, socat })
                {
                    // HasExited or Kill can throw InvalidOperationException when the process is
                    // already gone; that case is ignored.
                    try { if (!p.HasExited) p.Kill(); } catch (InvalidOperationException) { }
                    p.Dispose();
                }
                foreach (string link in links) File.Delete(link);   // socat leaves them when killed
            }
        }
    }
}
