/*
 * Copies every sample the supplied dequeue function yields into one queue that lives as long as
 * the DataQueueCenter, and stamps the batch with the time of the copy. Samples piling up across
 * take calls stay in that queue until the caller removes them.
 */
using System;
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
    /// 保存线程的取样入口：采集线程把样本放入 UtilParam.analog_Queue（RingBuffer_Analog），
    /// take 把其中新放入的样本移到 res.Queue 并返回同一个 CopySample，调用方没有取完的样本留到下一次。
    /// </summary>
    public class DataQueueCenter<T> where T : class
    {
        private readonly Func<T> dequeue;
        private readonly CopySample<T> copySample = new CopySample<T>();

        /// <param name="dequeue">从采集队列取出一个样本，队列为空时返回 null。</param>
        public DataQueueCenter(Func<T> dequeue)
        {
            this.dequeue = dequeue;
        }

        public CopySample<T> take(long startTimestamp, long oldTimestamp)
        {
            // The copy stops at the first null, so a null from dequeue ends the batch even if more
            // samples follow; comparing a T with null is what the class constraint allows.
            for (T sample = dequeue(); sample != null; sample = dequeue())
            {
                copySample.res.Queue.Enqueue(sample);
            }
            copySample.timeStamp = Util.GetCurrentTimestamp();
            return copySample;
        }
    }
}
