// Stand-in for the HOTween tween library (namespace Holoville.HOTween): only what Shaker calls.
// A tween moves a named property ("position" as a Vector3, "rotation" as a Quaternion) of its
// target from its value at the call to the given value over the duration, linearly, in scaled
// time; Loops(-1, Yoyo) goes back and forth for ever. Tweens advance once a frame through a hidden
// behaviour that uses only the engine's public members.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Holoville.HOTween
{
    public enum EaseType { Linear }

    public enum LoopType { Yoyo }

    public class TweenParms
    {
        internal string property;
        internal object endValue;
        internal int loops = 1;

        public TweenParms Prop(string propName, object endVal) { property = propName; endValue = endVal; return this; }
        public TweenParms Ease(EaseType easeType) => this;
        public TweenParms Loops(int loops, LoopType loopType) { this.loops = loops; return this; }
    }

    public class Tweener
    {
        internal object target;
        internal PropertyInfo property;
        internal object from;
        internal TweenParms parms;
        internal float duration, elapsed;

        /// <summary>Moves the property to where it stands at elapsed; false once the tween is over.</summary>
        internal bool Step(float delta)
        {
            if (target is Object o && o == null) return false;
            elapsed += delta;
            float cycles = elapsed / duration;
            bool over = parms.loops >= 0 && cycles >= parms.loops;
            if (over) cycles = parms.loops;
            float t = Mathf.PingPong(cycles, 1);
            property.SetValue(target, Lerp(from, parms.endValue, t));
            return !over;
        }

        static object Lerp(object a, object b, float t)
        {
            if (a is Quaternion qa && b is Quaternion qb)
            {
                var e = (Vector3)Lerp(qa.eulerAngles, qb.eulerAngles, t);
                return Quaternion.Euler(e.x, e.y, e.z);
            }
            var va = (Vector3)a;
            return va + ((Vector3)b - va) * t;
        }
    }

    public static class HOTween
    {
        static readonly List<Tweener> tweens = new List<Tweener>();
        static GameObject runner;

        public static Tweener To(object target, float duration, TweenParms parms)
        {
            var property = target.GetType().GetProperty(parms.property);
            var tween = new Tweener { target = target, duration = duration, parms = parms, property = property, from = property.GetValue(target) };
            if (runner == null)
            {
                tweens.Clear();
                runner = new GameObject("HOTween");
                runner.AddComponent<TweenRunner>();
            }
            tweens.Add(tween);
            return tween;
        }

        internal static void Update(float delta) => tweens.RemoveAll(t => !t.Step(delta));
    }

    /// <summary>The hidden behaviour that advances the tweens each frame.</summary>
    public class TweenRunner : MonoBehaviour
    {
        void Update() => HOTween.Update(Time.deltaTime);
    }
}
