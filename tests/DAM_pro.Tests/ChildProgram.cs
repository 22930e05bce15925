using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace DAM_pro.Tests
{
    /// <summary>
    /// Runs a copy of the program as a child process on an X display of its own, as a user
    /// starts it, and closes its window from outside the way a window manager does
    /// (WM_DELETE_WINDOW), so that its FormClosing saves the settings and ends the process.
    /// </summary>
    public sealed class ChildProgram : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "dam_child_" + Guid.NewGuid().ToString("N"));
        private readonly string display;
        private readonly Process xvfb;
        private Process app;

        public ChildProgram()
        {
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(UiHost.BinDir))
                if (f.EndsWith(".exe") || f.EndsWith(".dll") || f.EndsWith(".config"))
                    File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
            int n = 50 + new Random().Next(400);
            while (File.Exists("/tmp/.X" + n + "-lock")) n++;
            display = ":" + n;
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", display + " -screen 0 1400x900x24") { UseShellExecute = false });
            Thread.Sleep(1000);
        }

        /// <summary>A settings file as the program names it beside itself.</summary>
        public string Settings(string url) => Path.Combine(Dir, "Local_Connection_Information") + "\\" + url;

        /// <summary>Starts the program and returns the title of its main window once shown.</summary>
        public string Start()
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "DAM_pro.exe") { WorkingDirectory = Dir, UseShellExecute = false };
            psi.EnvironmentVariables["DISPLAY"] = display;
            app = Process.Start(psi);
            for (int i = 0; i < 120; i++)
            {
                Thread.Sleep(500);
                string name = Xdotool("search --name DAM");
                if (name.Length > 0)
                {
                    Thread.Sleep(2000);
                    return Xdotool("getwindowname " + name.Split('\n')[0]);
                }
            }
            throw new TimeoutException("the program's window did not show");
        }

        /// <summary>Closes the main window as a window manager does, and waits for the process to end.</summary>
        public bool Close()
        {
            ulong window = ulong.Parse(Xdotool("search --name DAM").Split('\n')[0]);
            IntPtr d = XOpenDisplay(display);
            XClientMessageEvent ev = new XClientMessageEvent
            {
                type = 33, window = window, message_type = XInternAtom(d, "WM_PROTOCOLS", false), format = 32,
                data0 = (long)XInternAtom(d, "WM_DELETE_WINDOW", false),
            };
            XSendEvent(d, window, false, 0, ref ev);
            XFlush(d);
            XCloseDisplay(d);
            return app.WaitForExit(30000);
        }

        private string Xdotool(string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["DISPLAY"] = display;
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return output;
            }
        }

        public void Dispose()
        {
            try { if (app != null && !app.HasExited) app.Kill(); } catch (InvalidOperationException) { }
            try { xvfb.Kill(); } catch (InvalidOperationException) { }
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct XClientMessageEvent
        {
            public int type;
            public ulong serial;
            public int send_event;
            public IntPtr display;
            public ulong window;
            public ulong message_type;
            public int format;
            public long data0, data1, data2, data3, data4;
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")] private static extern ulong XInternAtom(IntPtr d, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr d, ulong w, bool propagate, long mask, ref XClientMessageEvent ev);
        [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr d);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr d);
    }
}
