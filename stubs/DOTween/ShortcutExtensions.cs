// Stands in for DOTween's DG.Tweening.ShortcutExtensions: DOMove (world position), DOScale (local scale)
// and DORotate (turning by angles about the transform's own axes) tween a transform over the duration,
// eased out (quadratic) as DOTween does by default, advanced by UnityEngine.PlayerLoop.Tick. A tween
// takes its start value at its first step, ends exactly on the target, stops when its transform is
// destroyed, and is replaced by a new tween of the same kind on the same transform.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        private enum Kind
        {
            Move,
            Scale,
            Rotate,
        }

        private class Tween
        {
            public Transform Target;
            public float Duration;
            public float Elapsed;
            public bool Started;
            // Start takes the start value at the first step; Apply sets the value for an eased progress from 0 to 1.
            public Action Start;
            public Action<float> Apply;
        }

        private static readonly Dictionary<(Transform, Kind), Tween> s_tweens = new Dictionary<(Transform, Kind), Tween>();

        public static void DOMove(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 from = default(Vector3);
            Add(target, Kind.Move, duration, () => from = target.position,
                e => target.position = e >= 1f ? endValue : from + (endValue - from) * e);
        }

        public static void DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 from = default(Vector3);
            Add(target, Kind.Scale, duration, () => from = target.localScale,
                e => target.localScale = e >= 1f ? endValue : from + (endValue - from) * e);
        }

        public static void DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
        {
            Quaternion from = default(Quaternion);
            Add(target, Kind.Rotate, duration, () => from = target.rotation, e => target.rotation = from * Quaternion.Euler(endValue * e));
        }

        private static void Add(Transform target, Kind kind, float duration, Action start, Action<float> apply)
        {
            s_tweens[(target, kind)] = new Tween { Target = target, Duration = duration, Start = start, Apply = apply };
        }

        internal static void Update(float deltaTime)
        {
            foreach (var pair in s_tweens.ToList())
            {
                var tween = pair.Value;
                if (tween.Target == null)
                {
                    s_tweens.Remove(pair.Key);
                    continue;
                }
                if (!tween.Started)
                {
                    tween.Started = true;
                    tween.Start();
                }
                tween.Elapsed += deltaTime;
                float p = tween.Duration <= 0f ? 1f : Math.Min(1f, tween.Elapsed / tween.Duration);
                tween.Apply(1f - (1f - p) * (1f - p));
                if (p >= 1f && s_tweens.TryGetValue(pair.Key, out var current) && current == tween)
                {
                    s_tweens.Remove(pair.Key);
                }
            }
        }
    }
}
