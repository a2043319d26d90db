// Stands in for DOTween's DG.Tweening.ShortcutExtensions: DOMove (world position), DOScale (local scale)
// and DORotate (rotation) tween a transform over the duration, eased out (quadratic) as DOTween does by
// default, advanced by UnityEngine.PlayerLoop.TweenUpdate. A tween takes its start value at its first
// step, ends exactly on the target, stops when its transform is destroyed, and is replaced by a new tween
// of the same kind on the same transform.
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
            // Sets the value for an eased progress from 0 to 1; Start is called at the first step.
            public Action Start;
            public Action<float> Apply;
        }

        private static readonly Dictionary<(Transform, Kind), Tween> s_tweens = new Dictionary<(Transform, Kind), Tween>();

        static ShortcutExtensions()
        {
            UnityEngine.PlayerLoop.TweenUpdate += Update;
        }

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

        public static void DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Quaternion from = default(Quaternion);
            Vector3 fromEuler = default(Vector3);
            Vector3 change = default(Vector3);
            Add(target, Kind.Rotate, duration, () =>
            {
                from = target.rotation;
                fromEuler = target.eulerAngles;
                change = endValue - fromEuler;
                if (mode == RotateMode.Fast)
                {
                    // Each angle turns the short way round.
                    change = new Vector3(Shortest(change.x), Shortest(change.y), Shortest(change.z));
                }
            }, e =>
            {
                switch (mode)
                {
                    case RotateMode.LocalAxisAdd:
                        target.rotation = from * Quaternion.Euler(endValue * e);
                        break;
                    case RotateMode.WorldAxisAdd:
                        target.rotation = Quaternion.Euler(endValue * e) * from;
                        break;
                    default:
                        target.eulerAngles = e >= 1f ? endValue : fromEuler + change * e;
                        break;
                }
            });
        }

        private static float Shortest(float angle)
        {
            angle %= 360f;
            return angle > 180f ? angle - 360f : angle < -180f ? angle + 360f : angle;
        }

        private static void Add(Transform target, Kind kind, float duration, Action start, Action<float> apply)
        {
            s_tweens[(target, kind)] = new Tween { Target = target, Duration = duration, Start = start, Apply = apply };
        }

        private static void Update(float deltaTime)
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
