/*
 * A fixed-size circular FIFO of Analog_Entoty items that overwrites its oldest item when full. Two
 * indexes share all the state: _nHead marks the oldest slot and _nTail the next write slot, and
 * every member decides emptiness by comparing them. Enqueue, Dequeue and Peek move or read these
 * indexes. Count, IsExistsThePos and GetAllData handle the wrapped case, where tail sits below
 * head, separately. GetDataByIndex maps a logical offset to a slot through GetPosByIndex, then
 * reads it through GetDataByPos.
 */
using System;
using System.Collections.Generic;

namespace DAM_pro.entity
{
    public class RingBuffer_Analog
    {
        private readonly Analog_Entoty[] _buffer;

        private readonly int _nSize;

        /// <summary>
        /// Slot of the oldest stored element. It equals _nTail only when the queue is empty. It is
        /// public and writable, so any value set from outside must stay in 0.._nSize-1 for the
        /// modulo steps to hold.
        /// </summary>
        public int _nHead;

        /// <summary>
        /// Slot the next Enqueue writes to, one past the newest element.
        /// </summary>
        public int _nTail;

        public int Count
        {
            get
            {
                if (this._nTail == this._nHead)
                    return 0;
                // The wrapped case adds _nSize back. With _nSize=5, head=3 and tail=1, the queue
                // holds slots 3, 4 and 0, so Count = 1+5-3 = 3.
                return this._nTail > this._nHead ? (this._nTail - this._nHead) : (this._nTail + this._nSize - this._nHead);
            }
        }

        public int HeadIndex { get { return _nHead; } }

        public int TailIndex { get { return _nTail; } }

        /// <summary>
        /// 初始化一个新的RingBuffer实例
        /// </summary>
        /// <param name="nMaxLen">生成队列的最大长度，必须大于0</param>
        public RingBuffer_Analog(int nMaxLen)
        {
            // One slot always stays free so that full differs from empty, so at most nMaxLen-1
            // items are held at once.
            this._nSize = nMaxLen;
            this._nTail = 0;
            this._nHead = 0;
            this._buffer = new Analog_Entoty[nMaxLen];
        }

        /// <summary>
        /// 获取队列剩余空间大小，就是还能存储多少个元素（数据）。
        /// </summary>
        /// <returns></returns>
        public int get_queue_left_size()
        {
            // Returns _nSize minus the stored count. With _nSize=5, head=1 and tail=0, (0-1+5)%5 =
            // 4 items are held, so it returns 1 even though no further item fits without dropping
            // one.
            return (_nSize - ((_nTail - _nHead + _nSize) % _nSize));
        }

        //e.g. nSize=5, _nHead=0,_nTail=0,执行一次enqueue,_nTail(1)>=_nHead(0)
        //第二次           _nHead=0,_nTail=1,执行一次enqueue,_nTail(2)>=_nHead(0)
        //第三次           _nHead=0,_nTail=2,执行一次enqueue,_nTail(3)>=_nHead(0)
        //第四次           _nHead=0,_nTail=3,执行一次enqueue,_nTail(4)>=_nHead(0)
        //第五次           _nHead=0,_nTail=4,执行一次enqueue,_nTail(0)==_nHead(0),_nHead=(1)

        /// <summary>
        /// 在尾部压入一个元素
        /// </summary>
        /// <param name="nData">需要入队列的数据</param>
        public void Enqueue(Analog_Entoty nData)
        {
            lock (_buffer)
            {
                _buffer[_nTail] = nData;
                // If tail lands on head, the buffer would look empty, so head is pushed forward
                // and the oldest item is discarded. After the fifth Enqueue into size 5, head=1,
                // tail=0 and Count is 4.
                _nTail = (_nTail + 1) % _nSize;

                // queue is full (both pointers are at the same item)
                if (_nTail == _nHead)
                    _nHead = (_nHead + 1) % _nSize; //full queue full process

            }
        }
        /// <summary>
        /// 释放并返回位于队列头部的对象
        /// </summary>
        /// <returns>头部的对象</returns>
        public Analog_Entoty Dequeue()
        {
            if (_nTail == _nHead)
                throw new InvalidOperationException(@"队列为空"); // caller error, exception is OK

            lock (_buffer)
            {
                Analog_Entoty tempValue = _buffer[_nHead];
                // The slot is not cleared; its reference stays in the array until a later Enqueue
                // overwrites it.
                _nHead = (_nHead + 1) % _nSize;

                return tempValue;
            }
        }

        /// <summary>
        /// 清空队列
        /// </summary>
        public void Clear()
        {
            lock (this)
            {
                _nTail = 0;
                _nHead = 0;
            }
        }

        /// <summary>
        /// 返回头部元素，但不释放
        /// </summary>
        /// <returns>头部元素</returns>
        public Analog_Entoty Peek()
        {
            if (_nTail == _nHead)//当队列为空，入队和出队操作全都不会发生，两个指针会停留在同一个位置，标记出队列为空
                throw new InvalidOperationException(@"队列为空"); // caller error, exception is OK

            lock (_buffer)
            {
                return _buffer[_nHead];
            }
        }

        /// <summary>
        /// 队列是否为空，以队头和队尾指针是否相等为标识
        /// </summary>
        /// <returns>若队列为空，则返回true</returns>
        public bool IsEmpty()
        {
            if (_nTail == _nHead)
                return true;
            else
            {
                lock (_buffer)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 返回队列的最后数据的元素
        /// </summary>
        /// <returns>队列的最后数据的元素</returns>
        public Analog_Entoty Tail()
        {
            if (_nTail == _nHead)
                throw new InvalidOperationException(@"队列为空"); // caller error, exception is OK
            // When tail has wrapped to 0, the newest element sits in the last array slot.
            if (_nTail == 0)
                return _buffer[_nSize - 1];
            else
                return _buffer[_nTail - 1];
        }

        /// <summary>
        /// 按照队列的先后顺序返回指定偏移量处的元素，是非安全的
        /// </summary>
        /// <param name="nDataIndex">指定偏移量</param>
        /// <returns>若存在与指定偏移量的元素则返回</returns>
        /// <exception cref="InvalidOperationException">可能会引发该异常，提示索引越界</exception>
        public Analog_Entoty GetDataByIndex(int nDataIndex)
        {
            int nPos = GetPosByIndex(nDataIndex);

            return GetDataByPos(nPos);
        }

        /// <summary>
        /// 按照队列的先后顺序返回指定偏移量处的元素的内存地址
        /// </summary>
        /// <param name="nIndex">指定偏移量</param>
        /// <returns>队列的先后顺序返回指定偏移量处的元素的内存地址</returns>
        public int GetPosByIndex(int nIndex)
        {
            // Offset is added to head and wrapped once, then checked against the occupied range.
            // With _nSize=5, head=3 and tail=1, offset 2 gives slot 0 (valid), while offset 3
            // gives slot 1 and throws.
            if (nIndex >= _nSize)
                throw new InvalidOperationException(@"非法索引"); // caller error, exception is OK
            if (_nTail == _nHead)
                throw new InvalidOperationException(@"队列为空"); // caller error, exception is OK

            int tempValue = _nHead + nIndex;
            if (tempValue >= _nSize)
                tempValue -= _nSize;

            if (IsExistsThePos(tempValue))
                return tempValue;
            else
                throw new InvalidOperationException(@"指定索引处超出范围"); // caller error, exception is OK
        }

        /// <summary>
        /// 按照队列的先后顺序返回指定元素的内存地址
        /// </summary>
        /// <param name="nPos">返回队列的先后顺序返回指定元素的内存地址</param>
        /// <returns>元素</returns>
        public Analog_Entoty GetDataByPos(int nPos)
        {
            if (IsExistsThePos(nPos))
                return _buffer[nPos];
            else
                throw new InvalidOperationException(@"指定索引超出范围"); // caller error, exception is OK
        }

        /// <summary>
        /// 判断指定内存地址是否存在有数据,内部判定
        /// </summary>
        /// <param name="nPos">待判定的内存地址</param>
        /// <returns>是否存在有数据</returns>
        public bool IsExistsThePos(int nPos)
        {
            // Without wrap, the occupied range is head up to tail. With wrap, it is head to the
            // array end plus 0 up to tail.
            if (nPos >= _nSize || nPos < 0 || _nHead == _nTail)
                return false;
            else if (_nTail > _nHead)
                return nPos >= _nHead && nPos < _nTail;
            else
                return nPos < _nTail || nPos >= _nHead;
        }

        /// <summary>
        /// 按照队列的先后顺序，返回包含所有的数据的拷贝的数组，复制缓冲区为了提高速度，队列使用了环形缓冲区的概念。即tail和head指针超过了队列的范围后，指针会自动跳会队列最前面的位置，从而使head指针尽量处于小的内存地址
        /// </summary>
        /// <returns>包含所有的数据的拷贝的数组</returns>
        public Analog_Entoty[] GetAllData()
        {
            // Empty yields null, not an empty array, so callers must check for null.
            if (_nTail == _nHead)
                return null;

            lock (_buffer)
            {
                List<Analog_Entoty> collecting = new List<Analog_Entoty>();
                if (_nHead < _nTail)
                {
                    for (int i = _nHead; i < _nTail; i++)
                        collecting.Add(_buffer[i]);
                }
                else
                {
                    // Wrapped data is copied oldest first: head to the array end, then slot 0 up
                    // to tail.
                    for (int i = _nHead; i < _nSize; i++)
                        collecting.Add(_buffer[i]);

                    for (int i = 0; i < _nTail; i++)
                        collecting.Add(_buffer[i]);
                }

                return collecting.ToArray();
            }
        }
    }
}
