using System;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// 定长循环顺序队列
    /// </summary>
    public class CSeqQueue<T>
    {
        private T[] items;
        private int front;
        private int count;

        /// <summary>
        /// Capacity is fixed at size. With size 0, every EnQueue throws as full.
        /// </summary>
        public CSeqQueue(int size)
        {
            items = new T[size];
        }

        public bool IsEmpty()
        {
            return count == 0;
        }

        public void EnQueue(T item)
        {
            if (count == items.Length)
                throw new InvalidOperationException("队列已满");
            // The tail slot is front + count, wrapped. For example, size 4, front 3 and count 2
            // write to index 1.
            items[(front + count) % items.Length] = item;
            count++;
        }

        public T DeQueue()
        {
            if (count == 0)
                throw new InvalidOperationException("队列为空");
            T item = items[front];
            // The freed slot is reset so the queue keeps no reference to a dequeued item.
            items[front] = default(T);
            // Front wraps to 0 after the last slot. For example, size 4 moves front from 3 to 0.
            front = (front + 1) % items.Length;
            count--;
            return item;
        }
    }
}
