// Stand-in for UnityEngine (engine not rebuilt): audio sources, clips, listener and mixers keep their settings; nothing is heard.
using System.Collections.Generic;
using UnityEngine.Audio;

namespace UnityEngine
{
    public enum AudioRolloffMode { Logarithmic = 0, Linear = 1, Custom = 2 }
    public enum AudioVelocityUpdateMode { Auto = 0, Fixed = 1, Dynamic = 2 }
    public enum FFTWindow { Rectangular = 0, Triangle = 1, Hamming = 2, Hanning = 3, Blackman = 4, BlackmanHarris = 5 }

    public class AudioClip : Object
    {
        public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }
        public int samples { get; set; }
        public int channels { get; set; } = 1;
        public int frequency { get; set; } = 44100;
        public bool isReadyToPlay { get { return true; } }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) { return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency }; }
        float[] m_data;
        float[] Data { get { if (m_data == null || m_data.Length != samples * channels) m_data = new float[samples * channels]; return m_data; } }
        // Sample data is kept interleaved; offsetSamples counts per channel, as in the engine.
        public bool GetData(float[] data, int offsetSamples)
        {
            float[] d = Data;
            int start = offsetSamples * channels, n = System.Math.Max(0, System.Math.Min(data.Length, d.Length - start));
            System.Array.Copy(d, start, data, 0, n);
            return true;
        }
        public bool SetData(float[] data, int offsetSamples)
        {
            float[] d = Data;
            int start = offsetSamples * channels, n = System.Math.Max(0, System.Math.Min(data.Length, d.Length - start));
            System.Array.Copy(data, 0, d, start, n);
            return true;
        }
    }

    // No capture device: a recording clip is silent and its position stays 0 unless the host sets it.
    public static class Microphone
    {
        static readonly System.Collections.Generic.Dictionary<string, int> s_positions = new System.Collections.Generic.Dictionary<string, int>();
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            s_positions[deviceName ?? ""] = 0;
            return AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
        }
        public static void End(string deviceName) { s_positions.Remove(deviceName ?? ""); }
        public static int GetPosition(string deviceName) { int p; s_positions.TryGetValue(deviceName ?? "", out p); return p; }
        public static void SetPosition(string deviceName, int position) { s_positions[deviceName ?? ""] = position; }
    }

    public class AudioListener : Behaviour { }

    public class AudioSource : Behaviour
    {
        bool m_playing;
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1f) { }

        public AudioClip clip { get; set; }
        public AudioMixerGroup outputAudioMixerGroup { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public float time { get; set; }
        public int timeSamples { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool ignoreListenerVolume { get; set; }
        public bool ignoreListenerPause { get; set; }
        public bool bypassEffects { get; set; }
        public int priority { get; set; } = 128;
        public float dopplerLevel { get; set; } = 1f;
        public float spread { get; set; }
        public float spatialBlend { get; set; }
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public AudioRolloffMode rolloffMode { get; set; }
        public AudioVelocityUpdateMode velocityUpdateMode { get; set; }
        public bool isPlaying { get { return m_playing; } }

        public void Play() { m_playing = clip != null; time = 0f; }
        public void PlayDelayed(float delay) { Play(); }
        public void PlayScheduled(double time) { Play(); }
        public void SetScheduledStartTime(double time) { }
        public void SetScheduledEndTime(double time) { }
        public void PlayOneShot(AudioClip clip, float volumeScale = 1f) { }
        public void Stop() { m_playing = false; }
        public void Pause() { m_playing = false; }
        public void GetOutputData(float[] samples, int channel) { System.Array.Clear(samples, 0, samples.Length); }
        public void GetSpectrumData(float[] samples, int channel, FFTWindow window) { System.Array.Clear(samples, 0, samples.Length); }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object
    {
        public AudioMixer audioMixer { get; internal set; }
    }

    public class AudioMixer : Object
    {
        readonly List<AudioMixerGroup> m_groups = new List<AudioMixerGroup>();
        public AudioMixerGroup[] FindMatchingGroups(string subPath)
        {
            List<AudioMixerGroup> r = m_groups.FindAll(g => g.name.Contains(subPath ?? ""));
            if (r.Count == 0 && !string.IsNullOrEmpty(subPath)) { AudioMixerGroup g = new AudioMixerGroup { name = subPath, audioMixer = this }; m_groups.Add(g); r.Add(g); }
            return r.ToArray();
        }
    }
}
