// Stand-in for UnityEngine (engine not rebuilt): legacy Animation, clips, curves and events; played states advance with the frames, nothing is sampled.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend = 0, Additive = 1 }
    public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1, BasedOnClipBounds = 2, BasedOnUserBounds = 3 }
    public enum AnimationPlayMode { Stop = 0, Queue = 1, Mix = 2 }

    public class Motion : Object
    {
        public float averageDuration { get; set; }
        public float averageAngularSpeed { get; set; }
        public Vector3 averageSpeed { get; set; }
        public float apparentSpeed { get; set; }
        public bool isLooping { get; set; }
        public bool legacy { get; set; }
        public bool isHumanMotion { get; set; }
    }

    public class AnimationClip : Motion
    {
        List<AnimationEvent> m_events = new List<AnimationEvent>();
        public float length { get; set; }
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public Bounds localBounds { get; set; }
        public bool humanMotion { get; set; }
        public AnimationEvent[] events { get { return m_events.ToArray(); } set { m_events = new List<AnimationEvent>(value ?? new AnimationEvent[0]); } }
        public void AddEvent(AnimationEvent evt) { m_events.Add(evt); }
        public void SampleAnimation(GameObject go, float time) { }
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve) { }
        public void ClearCurves() { }
        public void EnsureQuaternionContinuity() { }
    }

    public class AnimationState : TrackedReference
    {
        public bool enabled { get; set; }
        public float weight { get; set; }
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float normalizedTime { get; set; }
        public float speed { get; set; } = 1f;
        public float normalizedSpeed { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }
        public int layer { get; set; }
        public AnimationClip clip { get; set; }
        public string name { get; set; }
        public AnimationBlendMode blendMode { get; set; }
        public void AddMixingTransform(Transform mix, bool recursive = true) { }
        public void RemoveMixingTransform(Transform mix) { }
    }

    public class TrackedReference { }

    public class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_states = new List<AnimationState>();
        AnimationState m_playing;

        // Each frame the engine loop advances the played states by the frame's time; a Once state stops at its clip's length.
        internal static void AdvanceAll(float deltaTime)
        {
            foreach (Animation a in FindObjectsOfType<Animation>())
            {
                if (!a.enabled) continue;
                foreach (AnimationState s in a.m_states)
                {
                    if (!s.enabled) continue;
                    s.time += deltaTime * s.speed;
                    if (s.wrapMode == WrapMode.Once && s.time >= s.length) a.Stop(s.name);
                }
            }
        }

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public bool animateOnlyIfVisible { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public Bounds localBounds { get; set; }
        public bool isPlaying { get { return m_playing != null; } }

        public AnimationState this[string name] { get { return m_states.Find(s => s.name == name); } }

        AnimationState Get(string name)
        {
            AnimationState s = this[name];
            if (s == null && clip != null && (name == null || clip.name == name)) s = AddState(clip, clip.name);
            return s;
        }
        AnimationState AddState(AnimationClip c, string name)
        {
            AnimationState s = new AnimationState { clip = c, name = name, wrapMode = wrapMode };
            m_states.Add(s);
            return s;
        }
        public bool Play(PlayMode mode = PlayMode.StopSameLayer) { return Play(clip != null ? clip.name : null, mode); }
        public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer)
        {
            AnimationState s = Get(animation);
            if (s == null) return false;
            s.enabled = true; s.time = 0f; s.weight = 1f;
            m_playing = s;
            return true;
        }
        public bool Play(AnimationPlayMode mode) { return Play(); }
        public bool Play(string animation, AnimationPlayMode mode) { return Play(animation); }
        public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer) { Play(animation, mode); }
        public void Blend(string animation, float targetWeight = 1f, float fadeLength = 0.3f) { AnimationState s = Get(animation); if (s != null) s.weight = targetWeight; }
        public AnimationState CrossFadeQueued(string animation, float fadeLength = 0.3f, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer) { return PlayQueued(animation, queue, mode); }
        public AnimationState PlayQueued(string animation, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
        {
            AnimationState s = Get(animation);
            if (s != null && (m_playing == null || queue == QueueMode.PlayNow)) Play(animation, mode);
            return s;
        }
        public void Stop() { foreach (AnimationState s in m_states) s.enabled = false; m_playing = null; }
        public void Stop(string name) { AnimationState s = this[name]; if (s != null) s.enabled = false; if (m_playing == s) m_playing = null; }
        public void Rewind() { foreach (AnimationState s in m_states) s.time = 0f; }
        public void Rewind(string name) { AnimationState s = this[name]; if (s != null) s.time = 0f; }
        public void Sample() { }
        public bool IsPlaying(string name) { return m_playing != null && m_playing.name == name; }
        public void SyncLayer(int layer) { }
        public void AddClip(AnimationClip clip, string newName) { AddState(clip, newName); }
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame = false) { AddState(clip, newName); }
        public void RemoveClip(AnimationClip clip) { m_states.RemoveAll(s => s.clip == clip); }
        public void RemoveClip(string clipName) { m_states.RemoveAll(s => s.name == clipName); }
        public int GetClipCount() { return m_states.Count; }
        public AnimationClip GetClip(string name) { AnimationState s = this[name]; return s != null ? s.clip : null; }
        public IEnumerator GetEnumerator() { return m_states.GetEnumerator(); }
    }

    public struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
        public Keyframe(float time, float value) : this() { this.time = time; this.value = value; }
    }

    public class AnimationCurve
    {
        readonly List<Keyframe> m_keys = new List<Keyframe>();
        public AnimationCurve(params Keyframe[] keys) { if (keys != null) m_keys.AddRange(keys); m_keys.Sort((a, b) => a.time.CompareTo(b.time)); }
        public int length { get { return m_keys.Count; } }
        public Keyframe this[int index] { get { return m_keys[index]; } }
        // Linear between keys (tangents are not used by the stand-in).
        public float Evaluate(float time)
        {
            if (m_keys.Count == 0) return 0f;
            if (time <= m_keys[0].time) return m_keys[0].value;
            for (int i = 1; i < m_keys.Count; i++)
            {
                if (time <= m_keys[i].time)
                {
                    Keyframe a = m_keys[i - 1], b = m_keys[i];
                    float d = b.time - a.time;
                    return d <= 0f ? b.value : a.value + (b.value - a.value) * (time - a.time) / d;
                }
            }
            return m_keys[m_keys.Count - 1].value;
        }
    }

    public class AnimationEvent
    {
        public string stringParameter { get; set; }
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public string functionName { get; set; }
        public float time { get; set; }
        public SendMessageOptions messageOptions { get; set; }
        public AnimationState animationState { get; set; }
    }
}
