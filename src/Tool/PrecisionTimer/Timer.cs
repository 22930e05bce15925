/*
 * Raises Tick about every Period milliseconds on its own background thread, timed by a Stopwatch
 * rather than by counting sleeps. When the thread falls behind, the inner loop fires Tick
 * repeatedly until the next due time is in the future. The tick count therefore follows elapsed
 * time. Handlers run on the timer thread and delay later ticks while they run.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace DAM_pro.Tool.PrecisionTimer
{
    /// <summary>
    /// 精确定时器：后台线程按 Period（ms）触发 Tick，按秒表补齐漏掉的周期。
    /// </summary>
    public class Timer : IDisposable
    {
        public int Period { get; set; } = 1;

        public event EventHandler Tick;

        private Thread thread;
        private volatile bool running;

        public void Start()
        {
            if (running) return;
            running = true;
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        private void Run()
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            long next = Period;
            while (running)
            {
                // With Period 1, a 15 ms stall makes this loop fire 15 ticks back to back.
                while (running && stopwatch.ElapsedMilliseconds >= next)
                {
                    next += Period;
                    Tick?.Invoke(this, EventArgs.Empty);
                }
                // Sleep(1) can last longer on Windows; the catch-up loop above absorbs the extra
                // time.
                Thread.Sleep(1);
            }
        }

        public void Stop()
        {
            running = false;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
