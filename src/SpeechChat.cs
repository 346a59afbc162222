using System;
using System.IO;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Speech recording and playback for chat (bound to Lua as SpeechChat). Recorded audio travels as
/// 16-bit little-endian mono PCM bytes. The Lua callback table set by SetLuaCallback may hold a
/// function GetFactor() that returns the gain applied to recordings.
/// </summary>
public class SpeechChat : MonoBehaviour
{
    private const int VolumeSampleCount = 128;

    private AudioClip m_recordClip;
    private AudioSource m_audioSource;
    private int m_luaCallbackRef = LuaDLL.LUA_NOREF;
    private float m_factor = 1.0f;

    public void SetLuaCallback(int luaRef)
    {
        m_luaCallbackRef = luaRef;
    }

    /// <summary>
    /// Asks the Lua callback table's GetFactor for the recording gain. False when there is no
    /// callback, no such function, or the call fails; the gain then stays as it was.
    /// </summary>
    public bool CallLuaForFactor()
    {
        if (wLua.L == null || m_luaCallbackRef == LuaDLL.LUA_NOREF)
            return false;
        IntPtr l = wLua.L.L;
        int top = LuaDLL.lua_gettop(l);
        LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, m_luaCallbackRef);
        LuaDLL.lua_getfield(l, -1, "GetFactor");
        bool ok = false;
        if (LuaDLL.lua_isfunction(l, -1) && LuaDLL.lua_pcall(l, 0, 1, 0) == 0 && LuaDLL.lua_isnumber(l, -1))
        {
            m_factor = (float)LuaDLL.lua_tonumber(l, -1);
            ok = true;
        }
        LuaDLL.lua_settop(l, top);
        return ok;
    }

    /// <summary>
    /// Starts the microphone; false when no device could be opened.
    /// </summary>
    public bool StartRecording(string deviceName, bool loop, int lengthSec, int frequency)
    {
        m_recordClip = Microphone.Start(deviceName, loop, lengthSec, frequency);
        return m_recordClip != null;
    }

    /// <summary>
    /// Stops the microphone and returns what was recorded, with the gain applied, as PCM bytes;
    /// null when nothing was recording or the recording is shorter than minSeconds.
    /// </summary>
    public byte[] StopRecording(string deviceName, float minSeconds)
    {
        int position = Microphone.GetPosition(deviceName);
        Microphone.End(deviceName);
        AudioClip clip = m_recordClip;
        m_recordClip = null;
        if (clip == null || position <= 0 || position < minSeconds * clip.frequency)
            return null;
        float[] samples = new float[position * clip.channels];
        clip.GetData(samples, 0);
        if (m_factor != 1.0f)
            RaiseAudio(ref samples, (uint)Mathf.RoundToInt(m_factor));
        byte[] pcm = new byte[samples.Length * 2];
        for (int i = 0; i < samples.Length; i++)
        {
            short s = (short)(Mathf.Clamp(samples[i], -1.0f, 1.0f) * short.MaxValue);
            pcm[i * 2] = (byte)s;
            pcm[i * 2 + 1] = (byte)(s >> 8);
        }
        return pcm;
    }

    /// <summary>
    /// Peak level (0 to 1) of the last samples the microphone took.
    /// </summary>
    public float GetVolume(string deviceName)
    {
        if (m_recordClip == null)
            return 0.0f;
        int start = Microphone.GetPosition(deviceName) - VolumeSampleCount;
        if (start < 0)
            return 0.0f;
        float[] samples = new float[VolumeSampleCount];
        m_recordClip.GetData(samples, start);
        float peak = 0.0f;
        foreach (float s in samples)
            peak = Mathf.Max(peak, Mathf.Abs(s));
        return peak;
    }

    /// <summary>
    /// Multiplies every sample by factor, clipped to -1..1.
    /// </summary>
    public void RaiseAudio(ref float[] samples, uint factor)
    {
        for (int i = 0; i < samples.Length; i++)
            samples[i] = Mathf.Clamp(samples[i] * factor, -1.0f, 1.0f);
    }

    /// <summary>
    /// Plays PCM bytes at the given sample rate; returns the length in seconds (0 for no data).
    /// </summary>
    public float PlayAudio(byte[] pcm, int frequency)
    {
        if (pcm == null || pcm.Length < 2 || frequency <= 0)
            return 0.0f;
        float[] samples = new float[pcm.Length / 2];
        for (int i = 0; i < samples.Length; i++)
            samples[i] = (short)(pcm[i * 2] | (pcm[i * 2 + 1] << 8)) / (float)short.MaxValue;
        AudioClip clip = AudioClip.Create("SpeechChat", samples.Length, 1, frequency, false);
        clip.SetData(samples, 0);
        if (m_audioSource == null)
            m_audioSource = gameObject.AddComponent<AudioSource>();
        m_audioSource.clip = clip;
        m_audioSource.Play();
        return (float)samples.Length / frequency;
    }

    public void StopAudio()
    {
        if (m_audioSource != null)
            m_audioSource.Stop();
    }

    /// <summary>
    /// The file's bytes after a header of headerSize bytes; null when the file is missing.
    /// </summary>
    public static byte[] ReadSoundData(string path, int headerSize)
    {
        byte[] data = ReadFile(path);
        if (data == null || headerSize <= 0)
            return data;
        if (headerSize >= data.Length)
            return new byte[0];
        byte[] sound = new byte[data.Length - headerSize];
        Array.Copy(data, headerSize, sound, 0, sound.Length);
        return sound;
    }

    public static bool WriteFile(byte[] data, string path)
    {
        try
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllBytes(path, data ?? new byte[0]);
            return true;
        }
        catch (Exception e)
        {
            Debug.LogWarning("SpeechChat.WriteFile: " + e.Message);
            return false;
        }
    }

    public static byte[] ReadFile(string path)
    {
        return File.Exists(path) ? File.ReadAllBytes(path) : null;
    }

    /// <summary>
    /// Deletes the files in the folder (the folder stays); false when it does not exist.
    /// </summary>
    public static bool EmptyFolder(string path)
    {
        if (!Directory.Exists(path))
            return false;
        foreach (string file in Directory.GetFiles(path))
            File.Delete(file);
        return true;
    }
}
