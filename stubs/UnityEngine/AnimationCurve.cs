// Engine stand-in: UnityEngine.AnimationCurve and Keyframe – a curve evaluated linearly between its keys.
using System;

namespace UnityEngine
{
    /// <summary>
    /// This Keyframe carries only a time and a value, with no tangents, unlike Unity's, so no key
    /// can shape the curve between keys.
    /// </summary>
    public struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    [Serializable]
    public class AnimationCurve
    {
        public Keyframe[] keys { get; set; }

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys ?? new Keyframe[0];
            Array.Sort(this.keys, (a, b) => a.time.CompareTo(b.time));
        }

        public float Evaluate(float time)
        {
            if (keys.Length == 0) return 0f;
            if (time <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
            {
                if (time > keys[i].time) continue;
                Keyframe a = keys[i - 1], b = keys[i];
                float span = b.time - a.time;
                // A straight line between neighbouring keys; Unity instead interpolates with
                // curves built from each key's tangents.
                return span <= 0f ? b.value : a.value + (b.value - a.value) * (time - a.time) / span;
            }
            return keys[keys.Length - 1].value;
        }
    }
}
