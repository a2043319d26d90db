/*
 * Drives every TweenBase on this object and its descendants, inactive ones included, as one group.
 */
using System;
using UnityEngine;

namespace com.bribevex.SDK
{
    /// <summary>
    /// 动效组: plays the tweens under it together.
    /// </summary>
    public class TweenGroup : MonoBehaviour
    {
        public UIActorGroupType UiActorGroupType;

        public float TimeInSeconds
        {
            get
            {
                // The group lasts as long as its longest tween: tweens of 0.3 and 0.5 seconds give
                // 0.5, and no tweens give 0.
                float time = 0f;
                foreach (TweenBase tween in GetComponentsInChildren<TweenBase>(true))
                {
                    time = Math.Max(time, tween.TotalTime);
                }
                return time;
            }
        }

        /// <summary>
        /// Each call searches the hierarchy again, so tweens added later are picked up.
        /// </summary>
        public void Play(bool isReverse)
        {
            foreach (TweenBase tween in GetComponentsInChildren<TweenBase>(true))
            {
                tween.Play(isReverse);
            }
        }

        public void StopPlay()
        {
            foreach (TweenBase tween in GetComponentsInChildren<TweenBase>(true))
            {
                tween.Stop();
            }
        }
    }
}
