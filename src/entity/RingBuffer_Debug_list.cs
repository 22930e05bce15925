using System;
using System.Collections.Generic;

namespace DAM_pro.entity
{
    /// <summary>
    /// 循环队列
    /// </summary>
    public class RingBuffer_Debug_list
    {
        /// <summary>
        ///  队列首
        /// </summary>
        public  int _nHead;

        /// <summary>
        /// 队列尾
        /// </summary>
        public  int _nTail;

        /// <summary>
        /// Backing slots. Same indexing rules as the other ring buffers: head is the oldest line,
        /// tail the next free slot.
        /// </summary>
        private readonly  string[] _buffer;

        /// <summary>
        /// Array length. Because Enqueue overwrites when full, at most _nSize-1 lines are held.
        /// </summary>
        private readonly  int _nSize;

        /// <summary>
        /// 获取队列的长度，及队列中元素的个数
        /// </summary>
        public int Count
        {
            get
            {
                if (this._nTail == this._nHead)
                    return 0;
                // Wrapped case, for example size 5, head 4, tail 2: 2+5-4 = 3 lines.
                return this._nTail > this._nHead ? (this._nTail - this._nHead) : (this._nTail + this._nSize - this._nHead);
            }
        }

        /// <summary>
        /// 获取队列首的位置
        /// </summary>
        public int HeadIndex { get { return _nHead; } }

        /// <summary>
        /// 获取队列尾的位置
        /// </summary>
        public int TailIndex { get { return _nTail; } }

        /// <summary>
        /// 初始化一个新的RingBuffer实例
        /// </summary>
        /// <param name="nMaxLen">生成队列的最大长度，必须大于0</param>
        public RingBuffer_Debug_list(int nMaxLen)
        {
            // nMaxLen must be above 0. At 0 the array is empty and the modulo in Enqueue throws.
            this._nSize = nMaxLen;
            this._nTail = 0;
            this._nHead = 0;
            this._buffer = new  string[nMaxLen];
        }

        /// <summary>
        /// 获取队列剩余空间大小，就是还能存储多少个元素（数据）。
        /// </summary>
        /// <returns></returns>
        public int get_queue_left_size()
        {
            // For example size 5, head 4, tail 2: (2-4+5)%5 = 3 used, so 2 is returned. An empty
            // ring returns _nSize.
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
        public void Enqueue(string nData)
        {
            lock (_buffer)
            {
                // Store first, then advance tail, so tail keeps naming the next free slot.
                _buffer[_nTail] = nData;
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
        public string Dequeue()
        {
            // This check runs before taking the lock.
            if (_nTail == _nHead)
                throw new InvalidOperationException(@"队列为空"); // caller error, exception is OK

            lock (_buffer)
            {
                 string tempValue = _buffer[_nHead];
                _nHead = (_nHead + 1) % _nSize;

                return tempValue;
            }
        }

        /// <summary>
        /// 清空队列
        /// </summary>
        public void Clear()
        {
            // Only the indices are reset. Old strings stay in the array until they are
            // overwritten. The lock object here is this, not _buffer.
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
        public string Peek()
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
        public string Tail()
        {
            if (_nTail == _nHead)
                throw new InvalidOperationException(@"队列为空"); // caller error, exception is OK
            // Tail 0 means the newest line wrapped into the final array slot.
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
        public string GetDataByIndex(int nDataIndex)
        {
            // The index is an offset from the oldest line, not an array slot.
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
            if (nIndex >= _nSize)
                throw new InvalidOperationException(@"非法索引"); // caller error, exception is OK
            if (_nTail == _nHead)
                throw new InvalidOperationException(@"队列为空"); // caller error, exception is OK

            // For example size 5, head 4, index 2: slot 6-5 = 1.
            int tempValue = _nHead + nIndex;
            if (tempValue >= _nSize)
                tempValue -= _nSize;

            // Offsets at or beyond Count land outside the filled range and throw.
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
        public string GetDataByPos(int nPos)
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
            // Filled slots are head..tail-1, or when wrapped, head..end and 0..tail-1.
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
        public string[] GetAllData()
        {
            // Returns null, not an empty array, when there are no lines.
            if (_nTail == _nHead)
                return null;

            lock (_buffer)
            {
                List<string> collecting = new List< string>();
                if (_nHead < _nTail)
                {
                    for (int i = _nHead; i < _nTail; i++)
                        collecting.Add(_buffer[i]);
                }
                else
                {
                    // The wrapped range is copied in two runs so the result stays oldest-first.
                    for (int i = _nHead; i < _nSize; i++)
                        collecting.Add(_buffer[i]);

                    for (int i = 0; i < _nTail; i++)
                        collecting.Add(_buffer[i]);
                }

                // New array holding the stored strings in queue order.
                return collecting.ToArray();
            }
        }
    }
}
