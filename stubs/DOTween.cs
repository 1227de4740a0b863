// Small working replacement for the DG.Tweening library: float tweens that EngineFrame advances with
// Time, linear from the value read when the tween starts to its end value.
using System.Collections.Generic;
using System.Linq;

namespace DG.Tweening
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public delegate void TweenCallback();

    public class Tween
    {
        internal bool active = true;
    }

    public sealed class Tweener : Tween
    {
        private readonly DOGetter<float> _getter;
        private readonly DOSetter<float> _setter;
        private readonly float _endValue;
        private readonly float _duration;
        private float _startValue;
        private float _elapsed;
        private bool _started;
        private TweenCallback _onStart;
        private TweenCallback _onUpdate;
        private TweenCallback _onComplete;

        internal Tweener(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            _getter = getter;
            _setter = setter;
            _endValue = endValue;
            _duration = duration;
        }

        public Tweener OnStart(TweenCallback action)
        {
            _onStart = action;
            return this;
        }

        public Tweener OnUpdate(TweenCallback action)
        {
            _onUpdate = action;
            return this;
        }

        public Tweener OnComplete(TweenCallback action)
        {
            _onComplete = action;
            return this;
        }

        internal void Update(float deltaTime)
        {
            if (!_started)
            {
                _started = true;
                _startValue = _getter();
                if (_onStart != null) _onStart();
                if (!active) return;
            }

            _elapsed += deltaTime;
            float progress = _duration > 0f && _elapsed < _duration ? _elapsed / _duration : 1f;
            // Progress is applied linearly in this stub, while DOTween eases tweens with OutQuad
            // by default, so there the value moves faster at the start: halfway through a 1-second
            // tween from 0 to 1 the value is 0.5 here but 0.75 in DOTween.
            _setter(progress >= 1f ? _endValue : _startValue + (_endValue - _startValue) * progress);
            if (_onUpdate != null) _onUpdate();

            if (progress >= 1f && active)
            {
                active = false;
                if (_onComplete != null) _onComplete();
            }
        }
    }

    /// <summary>
    /// Empty in this stub; DOTween's Sequence chains tweens with Append, Join and Insert and plays
    /// them as one.
    /// </summary>
    public sealed class Sequence
    {
    }

    public static class DOTween
    {
        private static readonly List<Tweener> _tweens = new List<Tweener>();

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            Tweener tween = new Tweener(getter, setter, endValue, duration);
            _tweens.Add(tween);
            return tween;
        }

        public static int TotalPlayingTweens()
        {
            return _tweens.Count(tween => tween.active);
        }

        internal static void Update(float deltaTime)
        {
            foreach (Tweener tween in _tweens.ToArray())
            {
                if (tween.active) tween.Update(deltaTime);
            }
            _tweens.RemoveAll(tween => !tween.active);
        }
    }

    // As extension methods these also take a tween that was never made, which the callers rely on.
    public static class TweenExtensions
    {
        public static bool IsPlaying(this Tween tween)
        {
            return tween != null && tween.active;
        }

        public static void Kill(this Tween tween)
        {
            if (tween != null) tween.active = false;
        }
    }
}
