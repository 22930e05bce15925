using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAM_pro.Tool;
using Xunit;

namespace DAM_pro.Tests
{
    /// <summary>Every text the main window's status line shows while it is alive.</summary>
    public sealed class StatusLog : IDisposable
    {
        private readonly List<string> seen = new List<string>();
        private readonly Label label = UiHost.Control<Label>("lb_status");

        public StatusLog() { UiHost.Ui(() => label.TextChanged += Changed); }

        private void Changed(object s, EventArgs e) { lock (seen) seen.Add(label.Text); }

        public bool Shown(string text) { lock (seen) return seen.Contains(text); }

        /// <summary>Waits until the status line has shown the text, and forgets what it showed.</summary>
        public void Wait(string text, int timeoutMs = 10000)
        {
            bool ok = UiHost.WaitUntil(() => Shown(text), timeoutMs);
            string all;
            lock (seen) { all = string.Join(" | ", seen); seen.Clear(); }
            Assert.True(ok, "status never showed \"" + text + "\"; it showed: " + all);
        }

        /// <summary>Waits for the device-info read to finish, as a user waits for 读取信息完成.</summary>
        public void WaitRead(int timeoutMs = 10000)
        {
            Wait(LocalizationManager.GetString("lb_status_read_info_complete"), timeoutMs);
            Assert.True(UiHost.WaitUntil(() => UtilParam.is_working == 0));
        }

        public void Dispose() { UiHost.Ui(() => label.TextChanged -= Changed); }
    }
}
