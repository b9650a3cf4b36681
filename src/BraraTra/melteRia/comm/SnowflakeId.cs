using System;

namespace BraraTra.melteRia.comm
{
    /// <summary>
    /// 雪花ID：41 位毫秒时间戳 + 10 位机器号 + 12 位序列号；序列为全部实例共用，每次新建实例也不会重号
    /// </summary>
    public class SnowflakeId
    {
        /// <summary>
        /// Milliseconds of the epoch on the DateTime tick scale, matching how CreateId divides
        /// UtcNow.Ticks.
        /// </summary>
        private static readonly long twepoch = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks / 10000;
        private static readonly object locker = new object();
        /// <summary>
        /// Static, so all instances share one clock and sequence. Two workers in one process still
        /// never collide.
        /// </summary>
        private static long lastTimestamp = -1;
        private static long sequence = 0;
        private readonly long workerId;

        public SnowflakeId(long workerId)
        {
            // Must fit the 10-bit machine field.
            if (workerId < 0 || workerId > 1023)
            {
                throw new ArgumentOutOfRangeException("workerId");
            }
            this.workerId = workerId;
        }

        public long CreateId()
        {
            lock (locker)
            {
                long timestamp = DateTime.UtcNow.Ticks / 10000;
                // If the clock steps back, the last timestamp is reused, so IDs never go down.
                if (timestamp < lastTimestamp)
                {
                    timestamp = lastTimestamp;
                }
                if (timestamp == lastTimestamp)
                {
                    // 4095 + 1 wraps to 0, which means 4096 IDs were used in this millisecond.
                    sequence = (sequence + 1) & 4095;
                    if (sequence == 0)
                    {
                        //本毫秒序列用完，等到下一毫秒
                        while (timestamp <= lastTimestamp)
                        {
                            timestamp = DateTime.UtcNow.Ticks / 10000;
                        }
                    }
                }
                else
                {
                    sequence = 0;
                }
                lastTimestamp = timestamp;
                // 22 = 10 machine bits + 12 sequence bits. The timestamp field lasts about 69
                // years after the epoch.
                return ((timestamp - twepoch) << 22) | (workerId << 12) | sequence;
            }
        }
    }
}
