// Stands in for the AnyThink (TopOn) ad SDK's delivery of callbacks: an ad network answers later, so each
// answer waits here (the player loop's unscaled time) and runs from the player loop's Update.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AnyThinkAds.Api
{
    internal class ATCallbackRunner : MonoBehaviour
    {
        internal const float NetworkDelay = 0.5f;   // a load or init answer
        private static ATCallbackRunner _runner;
        private readonly List<KeyValuePair<float, Action>> _pending = new List<KeyValuePair<float, Action>>();

        internal static void Post(float delay, Action answer)
        {
            if (_runner == null)
            {
                _runner = new GameObject("ATCallbackRunner").AddComponent<ATCallbackRunner>();
            }
            _runner._pending.Add(new KeyValuePair<float, Action>(Time.realtimeSinceStartup + delay, answer));
        }

        private void Update()
        {
            List<KeyValuePair<float, Action>> due = _pending.FindAll(p => p.Key <= Time.realtimeSinceStartup);
            _pending.RemoveAll(p => p.Key <= Time.realtimeSinceStartup);
            foreach (var p in due)
            {
                p.Value();
            }
        }
    }
}
