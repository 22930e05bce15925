using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DAM_pro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DAM_pro.Tests
{
    /// <summary>
    /// Runs the program's main window on one UI thread for the whole test run, as Program.Main
    /// does, and reaches its private controls by name. The window is never closed in-process:
    /// its FormClosing ends the process.
    /// </summary>
    public static class UiHost
    {
        private static PT_Form main;
        private static readonly object gate = new object();

        public static string BinDir => AppDomain.CurrentDomain.BaseDirectory;

        public static PT_Form Main
        {
            get
            {
                lock (gate)
                {
                    if (main == null)
                    {
                        // Start from no saved settings, as on a first start. Under Mono the files are
                        // named "Local_Connection_Information\<file>" beside the folder.
                        foreach (string f in Directory.GetFiles(BinDir, "Local_Connection_Information*")) File.Delete(f);
                        ManualResetEvent ready = new ManualResetEvent(false);
                        Thread ui = new Thread(() =>
                        {
                            main = new PT_Form();
                            main.Shown += (s, e) => ready.Set();
                            Application.Run(main);
                        });
                        ui.SetApartmentState(ApartmentState.STA);
                        ui.IsBackground = true;
                        ui.Start();
                        Assert.True(ready.WaitOne(60000), "main window did not show");
                        AppDomain.CurrentDomain.DomainUnload += (s, e) => Shutdown(ui);
                    }
                    return main;
                }
            }
        }

        /// <summary>
        /// Ends the UI thread's message loop before the test run unloads, without the window's
        /// FormClosing (which ends the process), so no paint is cut off halfway.
        /// </summary>
        private static void Shutdown(Thread ui)
        {
            main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "Form1_FormClosing");
            main.BeginInvoke(new Action(Application.ExitThread));
            ui.Join(10000);
        }

        /// <summary>Runs on the UI thread; fails instead of hanging when a modal dialog holds it.</summary>
        public static void Ui(Action action) => Ui<object>(() => { action(); return null; });

        public static T Ui<T>(Func<T> func)
        {
            IAsyncResult r = Main.BeginInvoke(func);
            if (!r.AsyncWaitHandle.WaitOne(60000)) throw new TimeoutException("the UI thread is held, by a modal dialog left open?");
            return (T)Main.EndInvoke(r);
        }

        /// <summary>A private field (a designer control, say) of the object.</summary>
        public static T Get<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        public static T Control<T>(string name) => Get<T>(Main, name);

        /// <summary>Calls a private method of the object, as its event wiring would.</summary>
        public static object Call(object obj, string name, params object[] args)
        {
            MethodInfo m = obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(obj, args);
        }

        /// <summary>Clicks a control the way a user does: buttons and menu items by PerformClick, others through OnClick.</summary>
        public static void Click(object control) => Ui(() => ClickNow(control));

        private static void ClickNow(object control)
        {
            if (control is Button b) b.PerformClick();
            else if (control is ToolStripItem t) t.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Does what opens a (modeless) window, and returns the window once open.</summary>
        public static T Open<T>(Action open) where T : Form
        {
            T form = null;
            open();
            Assert.True(WaitUntil(() => (form = Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault())) != null), typeof(T).Name + " did not open");
            return form;
        }

        /// <summary>
        /// Clicks a control that opens a modal window, without waiting for it to close, and returns
        /// the window once shown. <paramref name="formType"/> is its class name, as Mono's
        /// MessageBox (MessageBoxForm) and ColorDialog (DialogForm) windows are internal classes.
        /// </summary>
        public static Form ClickModal(object control, string formType)
        {
            Main.BeginInvoke((Action)(() => ClickNow(control)));
            Form form = null;
            Assert.True(WaitUntil(() => (form = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == formType))) != null), formType + " did not open");
            return form;
        }

        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < timeoutMs)
            {
                if (condition()) return true;
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>Types the poll period (命令延时) and lets its KeyUp apply it.</summary>
        public static void PollPeriod(string ms)
        {
            TextBox box = Control<TextBox>("txt_auto_read_proqty_time");
            Ui(() => { box.Text = ms; typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.D0) }); });
            Assert.True(WaitUntil(() => UtilParam.AUTO_READ_PROQTY_TIME == int.Parse(ms)));
        }

        /// <summary>
        /// The input reads (function 4) that the traffic log (显示采集) shows in 2 s at a 400 ms poll
        /// period; the period is then set back to 10 ms.
        /// </summary>
        public static int InputReadsIn2sAt400ms()
        {
            try
            {
                PollPeriod("400");
                Ui(() => Control<CheckBox>("cb_show_get_t_lang").Checked = true);
                Click(Control<Button>("btn_clear_debug_rec_lang"));
                Thread.Sleep(2000);
                return Regex.Matches(Ui(() => Control<Control>("rt_debug_rec").Text), @"TX:=\s*0?1 0?4 ").Count;
            }
            finally
            {
                Ui(() => Control<CheckBox>("cb_show_get_t_lang").Checked = false);
                PollPeriod("10");
            }
        }

        /// <summary>Text of the main window's status line.</summary>
        public static string Status => Ui(() => Control<Label>("lb_status").Text);
    }
}
