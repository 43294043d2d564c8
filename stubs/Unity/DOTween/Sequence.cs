// Stand-in for DOTween (Demigiant): tweens and callbacks played one after another.
using System.Collections.Generic;

namespace DG.Tweening
{
    public class Sequence : Tween
    {
        private readonly List<Tween> _tweens = new List<Tween>();
        private readonly List<float> _starts = new List<float>();
        private readonly List<TweenCallback> _callbacks = new List<TweenCallback>();
        private readonly List<float> _callbackTimes = new List<float>();
        private int _nextCallback;

        internal Sequence() : base(0f, true)
        {
        }

        public Sequence Append(Tween tween)
        {
            tween.Detach();
            _starts.Add(duration);
            _tweens.Add(tween);
            duration += tween.duration;
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            _callbacks.Add(callback);
            _callbackTimes.Add(duration);
            return this;
        }

        internal override void Apply(float fraction)
        {
            for (int i = 0; i < _tweens.Count; ++i) {
                if (elapsed >= _starts[i]) {
                    _tweens[i].Goto(elapsed - _starts[i]);
                }
            }
            while (_nextCallback < _callbacks.Count && elapsed >= _callbackTimes[_nextCallback]) {
                _callbacks[_nextCallback++]();
            }
        }
    }
}
