/*
 * Anchors a millisecond Unix clock to the device clock once, at construction, then advances it
 * with Time.realtimeSinceStartup. Later changes to the device clock therefore do not move
 * ServerTime. For example, if it is built when realtimeSinceStartup is 2.5 and the clock reads T
 * ms, the base is T − 2500, and at 10 s ServerTime is T + 7500.
 */
using System;
using UnityEngine;

namespace com.bribevex.Context
{
    /// <summary>
    /// 系统时间：服务器时间为启动时的时钟加上运行时间(毫秒，从1970年起)
    /// </summary>
    public class SystemTimeManager
    {
        private readonly long _startServerTime;

        /// <summary>
        /// 启动时间，打点日志用
        /// </summary>
        public string StartTime { get; private set; }

        public SystemTimeManager()
        {
            DateTimeOffset now = DateTimeOffset.Now;
            _startServerTime = now.ToUnixTimeMilliseconds() - (long)(Time.realtimeSinceStartup * 1000);
            StartTime = now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public long ServerTime
        {
            get { return _startServerTime + (long)(Time.realtimeSinceStartup * 1000); }
        }

        public float GetCurrentRunTimeBySeconds()
        {
            return Time.realtimeSinceStartup;
        }
    }
}
