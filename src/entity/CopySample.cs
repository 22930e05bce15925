using System.Collections.Generic;

namespace DAM_pro
{
    /// <summary>
    /// 从数据队列中心取出的一批样本及取样时间戳。
    /// </summary>
    public class CopySample<T>
    {
        public long timeStamp;
        public CopySampleRes<T> res = new CopySampleRes<T>();
    }

    public class CopySampleRes<T>
    {
        public Queue<T> Queue = new Queue<T>();
    }

    /// <summary>
    /// 带时间戳的样本队列：采集线程放入，保存线程按时间戳取出上次之后的样本。
    /// </summary>
    public class DataQueueCenter<T>
    {
        private readonly List<KeyValuePair<long, T>> samples = new List<KeyValuePair<long, T>>();

        public void put(T sample)
        {
            lock (samples)
            {
                samples.Add(new KeyValuePair<long, T>(Util.GetCurrentTimestamp(), sample));
            }
        }

        public CopySample<T> take(long startTimestamp, long oldTimestamp)
        {
            CopySample<T> copySample = new CopySample<T>();
            long from = startTimestamp > oldTimestamp ? startTimestamp : oldTimestamp;
            copySample.timeStamp = from;
            lock (samples)
            {
                foreach (KeyValuePair<long, T> sample in samples)
                {
                    if (sample.Key > from)
                    {
                        copySample.res.Queue.Enqueue(sample.Value);
                        copySample.timeStamp = sample.Key;
                    }
                }
                samples.RemoveAll(s => s.Key <= copySample.timeStamp);
            }
            return copySample;
        }
    }
}
