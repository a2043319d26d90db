using System;
using UnityEngine;

namespace com.bribevex.SDK
{
    /// <summary>
    /// UI动画基类: scales the object from From to To over TotalTime seconds, or back when reversed.
    /// </summary>
    public class TweenBase : MonoBehaviour
    {
        public Vector3 From = Vector3.one;
        public Vector3 To = Vector3.one;
        // 动画时长(秒)
        public float TotalTime;
        // 播放结束回调
        public Action OnStop;

        private float _elapsedTime = -1;
        private bool _isReverse;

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
            _isReverse = isReverse;
            _elapsedTime = 0;
            Apply(0);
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
            float progress = TotalTime > 0 ? Mathf.Clamp01(_elapsedTime / TotalTime) : 1f;
            Apply(progress);
            if (progress < 1f)
            {
                return;
            }
            _elapsedTime = -1;
            if (null != OnStop)
            {
                OnStop();
            }
        }

        private void Apply(float progress)
        {
            Vector3 from = _isReverse ? To : From;
            Vector3 to = _isReverse ? From : To;
            transform.localScale = from + (to - from) * progress;
        }
    }
}
