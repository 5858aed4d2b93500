// Stand-in for the Unity engine: sound (AudioSource, AudioClip, Microphone), Font and Animation (timed states, nothing played).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        float[] _data = new float[0];
        public int samples { get; private set; }
        public int channels { get; private set; } = 1;
        public int frequency { get; private set; } = 44100;
        public float length { get { return frequency == 0 ? 0f : samples / (float)frequency; } }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
        {
            return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, _data = new float[lengthSamples * channels] };
        }
        public bool GetData(float[] data, int offsetSamples)
        {
            for (int i = 0; i < data.Length && offsetSamples * channels + i < _data.Length; i++) data[i] = _data[offsetSamples * channels + i];
            return true;
        }
        public bool SetData(float[] data, int offsetSamples)
        {
            for (int i = 0; i < data.Length && offsetSamples * channels + i < _data.Length; i++) _data[offsetSamples * channels + i] = data[i];
            return true;
        }
    }

    public class AudioSource : Behaviour
    {
        float _playedAt = -1f;
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;

        public bool isPlaying { get { return _playedAt >= 0 && clip != null && (loop || Time.time - _playedAt < clip.length); } }
        public void Play() { _playedAt = Time.time; }
        public void Stop() { _playedAt = -1f; }
        /// <summary>
        /// Pause here loses the position just as Stop does; Unity's Pause keeps it so that UnPause
        /// resumes from there.
        /// </summary>
        public void Pause() { _playedAt = -1f; }
        /// <summary>
        /// Plays nothing here; Unity plays the given clip once over this source without changing
        /// its clip.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
    }

    // No recording devices.
    public static class Microphone
    {
        public static string[] devices { get { return new string[0]; } }
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            Debug.LogError("Microphone: no recording device");
            return null;
        }
        public static void End(string deviceName) { }
    }

    public class Font : Object { }

    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    public class AnimationClip : Object
    {
        public float length = 1f;
        public WrapMode wrapMode;
    }

    // One state of an Animation: plays from _start for length / speed seconds (forever when looping).
    public class AnimationState
    {
        internal Animation _owner;
        internal float _start = -1f;
        float _speed = 1f;

        public string name { get; internal set; }
        public float length { get; internal set; } = 1f;
        public WrapMode wrapMode { get; set; }
        public bool enabled { get; set; }
        public AnimationClip clip { get; internal set; }

        internal bool Loops { get { WrapMode m = wrapMode == WrapMode.Default ? _owner.wrapMode : wrapMode; return m == WrapMode.Loop || m == WrapMode.PingPong || m == WrapMode.ClampForever; } }
        internal bool Playing { get { return _start >= 0 && Time.time >= _start && (Loops || time < length); } }

        public float speed
        {
            get { return _speed; }
            set { float t = time; _speed = value; if (_start >= 0) time = t; }
        }
        public float time
        {
            get { return _start < 0 ? 0f : Math.Max(0f, Time.time - _start) * _speed; }
            set { if (_start >= 0) _start = Time.time - (_speed == 0 ? 0 : value / _speed); }
        }
        internal float End { get { return Loops ? float.MaxValue : _start + (_speed == 0 ? float.MaxValue : length / Math.Abs(_speed)); } }
    }

    public class Animation : Behaviour, IEnumerable
    {
        [NonSerialized] readonly Dictionary<string, AnimationState> _states = new Dictionary<string, AnimationState>();
        // Its clips, kept with it when it is copied (Instantiate), as Unity keeps them.
        AnimationClip[] _clips = new AnimationClip[0];
        public WrapMode wrapMode = WrapMode.Default;
        public AnimationClip clip;

        // A placeholder model has every state it is asked for, each 1 s long.
        public AnimationState this[string name]
        {
            get
            {
                if (_states.TryGetValue(name, out AnimationState s)) return s;
                AnimationClip c = Array.Find(_clips, k => k.name == name);
                if (c != null) return AddState(name, c.length, c.wrapMode);
                if (!gameObject._placeholder) return null;
                return AddState(name, 1f, WrapMode.Default);
            }
        }
        AnimationState AddState(string name, float length, WrapMode mode)
        {
            var s = new AnimationState { _owner = this, name = name, length = length, wrapMode = mode };
            s.clip = new AnimationClip { name = name, length = length, wrapMode = mode };
            _states[name] = s;
            return s;
        }
        public void AddClip(AnimationClip clip, string newName)
        {
            _clips = Array.FindAll(_clips, k => k.name != newName);
            Array.Resize(ref _clips, _clips.Length + 1);
            _clips[_clips.Length - 1] = new AnimationClip { name = newName, length = clip.length, wrapMode = clip.wrapMode };
            _states.Remove(newName);
        }
        public IEnumerator GetEnumerator() { return GetStates().GetEnumerator(); }
        List<AnimationState> GetStates()
        {
            foreach (AnimationClip c in _clips) { var unused = this[c.name]; }
            return new List<AnimationState>(_states.Values);
        }

        public bool isPlaying { get { foreach (AnimationState s in _states.Values) if (s.Playing) return true; return false; } }
        public bool IsPlaying(string name) { return _states.TryGetValue(name, out AnimationState s) && s.Playing; }

        public bool Play() { return clip != null && Play(clip.name); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = this[animation];
            if (s == null) return false;
            // Every other state is stopped here, whatever the mode; Unity's StopSameLayer stops
            // only the states on the same layer as the one played.
            foreach (AnimationState o in _states.Values) o._start = -1f;
            s._start = Time.time;
            s.enabled = true;
            return true;
        }
        /// <summary>
        /// Switches at once, as Play does; Unity blends the new state in over 0.3 seconds by
        /// default.
        /// </summary>
        public void CrossFade(string animation) { Play(animation); }
        public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers); }
        public AnimationState PlayQueued(string animation, QueueMode queue)
        {
            AnimationState s = this[animation];
            if (s == null) return null;
            float at = Time.time;
            if (queue == QueueMode.CompleteOthers)
                foreach (AnimationState o in _states.Values)
                    if (o != s && o._start >= 0 && o.End > at && o.End < float.MaxValue) at = o.End;
            s._start = at;
            s.enabled = true;
            return s;
        }
        public void Stop() { foreach (AnimationState s in _states.Values) s._start = -1f; }
    }
}
