/*
 * Holds a shared millisecond counter; Increment adds one atomically, so ticks from different
 * threads are never lost.
 */
using System.Threading;

namespace DAM_pro
{
    /// <summary>
    /// 程序时间戳（ms），由 1 ms 精确定时器递增。
    /// </summary>
    public static class AtomiCurAppTimestamp
    {
        public static long CUR_APP_TIMESTAMP;

        public static void Increment()
        {
            Interlocked.Increment(ref CUR_APP_TIMESTAMP);
        }
    }
}
