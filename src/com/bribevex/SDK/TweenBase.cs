/*
 * Acts as a timer. Play starts counting from zero, and each Update adds the frame time. Once
 * TotalTime is reached, the timer stops and OnStop runs. Stop cancels the run without calling
 * OnStop.
 */
using System;
using UnityEngine;

namespace com.bribevex.SDK
{
    /// <summary>
    /// UI动画基类: without a renderer a play only runs for TotalTime seconds, then OnStop.
    /// </summary>
    public class TweenBase : MonoBehaviour
    {
        // 动画时长(秒)
        public float TotalTime;
        // 播放结束回调
        public Action OnStop;

        /// <summary>
        /// A value of -1 means not playing; Update does nothing while it is negative.
        /// </summary>
        private float _elapsedTime = -1;

        public void PerformActing()
        {
            Play(false);
        }

        public void PerformReverseActing()
        {
            Play(true);
        }

        public void Play(bool isReverse)
        {
            _elapsedTime = 0;
        }

        public void Stop()
        {
            _elapsedTime = -1;
        }

        private void Update()
        {
            if (_elapsedTime < 0)
            {
                return;
            }
            _elapsedTime += Time.deltaTime;
            if (_elapsedTime < TotalTime)
            {
                return;
            }
            // The timer is reset before OnStop runs, so a callback that calls Play starts a fresh
            // run; with TotalTime 0, OnStop runs on the first Update after Play.
            _elapsedTime = -1;
            if (null != OnStop)
            {
                OnStop();
            }
        }
    }
}
