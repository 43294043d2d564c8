// Stand-in for DOTween (Demigiant): a tween, advanced by the player loop until it completes or is killed.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        private static readonly List<Tween> _running = new List<Tween>();
        private static GameObject _driver;

        internal float duration;
        internal float elapsed;
        internal bool autoKill = true;
        internal bool started;
        internal bool completed;
        internal bool killed;

        internal Tween(float duration, bool run)
        {
            this.duration = duration;
            if (run) {
                if (_driver == null) {
                    // The driver object here is not marked DontDestroyOnLoad, unlike DOTween's own
                    // "[DOTween]" object. After a scene load destroys it, running tweens stop
                    // advancing until a new tween creates another driver.
                    _driver = new GameObject("[DOTween]");
                    _driver.AddComponent<Driver>();
                }
                _running.Add(this);
            }
        }

        internal void Detach()
        {
            _running.Remove(this);
        }

        public Tween SetAutoKill(bool autoKillOnCompletion = true)
        {
            autoKill = autoKillOnCompletion;
            return this;
        }

        public void Kill(bool complete = false)
        {
            if (killed) {
                return;
            }
            if (complete && !completed) {
                Goto(duration);
            }
            killed = true;
            Detach();
        }

        /// <summary>Moves the tween to the time given; true once it has reached its end.</summary>
        internal bool Goto(float time)
        {
            if (!started) {
                started = true;
                Startup();
            }
            elapsed = Mathf.Min(time, duration);
            // The fraction grows in a straight line with time and gets no easing, unlike DOTween,
            // whose tweens ease by default (OutQuad unless changed).
            Apply(duration <= 0f ? 1f : elapsed / duration);
            if (elapsed >= duration && !completed) {
                completed = true;
                OnComplete();
            }
            return completed;
        }

        internal virtual void Startup() { }

        internal abstract void Apply(float fraction);

        internal virtual void OnComplete() { }

        private class Driver : MonoBehaviour
        {
            private void Update()
            {
                foreach (var tween in _running.ToArray()) {
                    if (!tween.killed && tween.Goto(tween.elapsed + Time.deltaTime) && tween.autoKill) {
                        tween.Kill();
                    }
                }
            }
        }
    }

    /// <summary>A tween of one value, between where it is at its first update and an end value.</summary>
    public class Tweener : Tween
    {
        private readonly System.Action _startup;
        private readonly System.Action<float> _apply;

        internal Tweener(float duration, System.Action startup, System.Action<float> apply) : base(duration, true)
        {
            _startup = startup;
            _apply = apply;
        }

        internal override void Startup()
        {
            _startup();
        }

        internal override void Apply(float fraction)
        {
            _apply(fraction);
        }
    }
}
