/*
 * Pools audio objects for a sound system as a scene singleton. Each request is assigned to a named
 * SoundType child that caps how many of its sounds may play at once. The request takes a SoundOne
 * from the inactive objects under "unused SoundOne", or creates one, and registers it with a
 * per-name SoundClip under "clips". GiveBack returns a SoundOne to the pool, and Update trims the
 * pool every 60 frames and removes at most one idle clip per check. Awake creates the two
 * container objects, so it must run before Update or any request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/*----------------------------------------------------------------*/
public class SoundCacheMan : MonoBehaviour
{
    private static SoundCacheMan s_instance = null;
    private class REC { public GameObject go; public REC(GameObject go_) { go = go_; } }
    private Transform m_unusedSoundOne;
    private Transform m_clips;
    public static GameObject goPrefab = null;
    private UnityEngine.Audio.AudioMixerGroup[] m_amgs = null;
    private Dictionary<string, SoundClip> m_SoundClips = new Dictionary<string, SoundClip>();
    private Dictionary<string, SoundType> m_SoundTypes = new Dictionary<string, SoundType>();
    private int m_maxUnusedSoundone = 10;

    public static SoundCacheMan Instance
    {
        get
        {
            // Instance required for the first time, we look for it
            if (s_instance == null)
            {
                // The instance is searched for in the scene on first use, and a new GameObject
                // named SoundMan is created if none exists. The reference is cached until it
                // compares equal to null again.
                s_instance = FindObjectOfType(typeof(SoundCacheMan)) as SoundCacheMan;
                // Object not found, we create a temporary one
                if (s_instance == null)
                {
                    s_instance = (new GameObject("SoundMan")).AddComponent<SoundCacheMan>();
                }
            }
            // Return the instance
            return s_instance;
        }
    }
    public int maxUnusedSoundCount
    {
        get { return m_maxUnusedSoundone; }
        set
        {
            // Values of zero or less are ignored, so the pool cap stays at least 1, with a default
            // of 10.
            if (value > 0)
                m_maxUnusedSoundone = value;
        }
    }
    /*----------------------------------------------------------------*/
    void Awake()
    {
        GameObject goUnusedSoundOne = new GameObject("unused SoundOne");
        m_unusedSoundOne = goUnusedSoundOne.transform;
        m_unusedSoundOne.parent = this.transform;


        GameObject goClips = new GameObject("clips");
        m_clips = goClips.transform;
        m_clips.parent = this.transform;
    }
    /*----------------------------------------------------------------*/
    List<SoundOne> activeList = new List<SoundOne>();
    void Start()
    {

    }
    /*----------------------------------------------------------------*/
    void Update()
    {
        // The cleanup runs once every 60 frames, for example at frames 60, 120 and 180.
        if (Time.frameCount % 60 == 0)
        {
            for (int i = 0; i < m_clips.childCount; i++)
            {
                Transform child = m_clips.GetChild(i);
                SoundClip soundClip = child.GetComponent<SoundClip>();
                // A clip with no users whose last release was more than 10 seconds ago is dropped
                // from the map and destroyed. Only the first such clip found is handled per check.
                if (soundClip.m_usedCount <= 0 && Time.time - soundClip.lastReleaseTime > 10)
                {
                    RemoveSound(soundClip.SoundName);
                    GameObject.Destroy(soundClip.gameObject);
                    break;
                }
            }
            // Excess pooled objects are destroyed from the lowest child indices, while
            // GetAudioSourceFromCache reuses the highest. For example, with 13 pooled objects and
            // a cap of 10, children 0 to 2 are destroyed.
            int destroyCount = m_unusedSoundOne.childCount - m_maxUnusedSoundone;
            if (destroyCount > 0)
            {
                var destroyTargets = new GameObject[destroyCount];
                for (int i = 0; i < destroyCount; i++)
                {
                    Transform child = m_unusedSoundOne.GetChild(i);
                    destroyTargets[i] = child.gameObject;
                }
                foreach (var target in destroyTargets)
                    GameObject.Destroy(target);
            }

        }
    }
    /*----------------------------------------------------------------*/
    public SoundOne RequestSound(string name,
                                 string soundType,
                                 int priority,
                                 int audioMixerGroupIndex, int canReplace, int maxSimulExist, LuaInterface.LuaRegistryRef cbLoadedRef = null)
    {
        SoundType stoo = GetSoundType(soundType);
        Transform trType = stoo.transform;
        int typeChildCount = trType.childCount;
        activeList.Clear();
        int highestPriority = -1;
        SoundOne priorityOne = null;
        // The loop collects the type's playing sounds and tracks the one whose AudioSource
        // priority number is largest, which Unity treats as the least important.
        for (int i = 0; i < typeChildCount; i++)
        {
            Transform child = trType.GetChild(i);
            SoundOne typeOne = child.GetComponent<SoundOne>();
            if (typeOne.IsPlaying)
            {
                activeList.Add(typeOne);
                if (typeOne.GetComponent<AudioSource>().priority > highestPriority)
                {
                    highestPriority = typeOne.GetComponent<AudioSource>().priority;
                    priorityOne = typeOne;
                }
            }
        }
        // When the type is at its cap, a request whose priority number is larger than every
        // playing one is refused; otherwise the largest-numbered playing sound is stopped. For
        // example, with sounds playing at 64 and 128 and m_maxCount 2, a request at 200 returns
        // null, and one at 100 stops the sound at 128.
        if (activeList.Count >= stoo.m_maxCount)
        {
            if (priority > highestPriority)
            {
                return null;
            }
            else
            {
                priorityOne.Stop(1);
            }
        }

        SoundClip soundClip = null;
        // A SoundClip is created once per name, and maxSimulExist and canReplace are only applied
        // at that moment, so later requests for the same name with other values don't change them.
        if (m_SoundClips.TryGetValue(name, out soundClip) == false)
        {
            GameObject goSoundClip = new GameObject(name);
            soundClip = goSoundClip.AddComponent<SoundClip>();
            soundClip.transform.parent = m_clips;
            m_SoundClips[name] = soundClip;
            soundClip.m_maxSimulExist = maxSimulExist;
            soundClip.m_canReplace = canReplace;
            soundClip.InitWithPrefab(name);
            soundClip.gameObject.SetActive(false);
        }

        SoundOne soundOne = GetAudioSourceFromCache();
        if (soundOne == null)
            return null;

        soundOne.mute = stoo.m_mute;
        soundOne.GetComponent<AudioSource>().priority = priority;
        soundOne.m_type = soundType;
        soundOne.transform.parent = stoo.transform;
        soundOne.SetLoadedCB(cbLoadedRef);
        // An index outside the loaded groups clears the output group, and before LoadAudioMixer
        // succeeds the output group is left as it was.
        if (m_amgs != null)
            soundOne.GetComponent<AudioSource>().outputAudioMixerGroup = (0 <= audioMixerGroupIndex && audioMixerGroupIndex < m_amgs.Length) ? m_amgs[audioMixerGroupIndex] : null;
        // If the clip refuses this SoundOne, it goes straight back to the pool and the request
        // returns null.
        if (soundClip.Touch(soundOne) == false)
        {
            GiveBack(soundOne);
            return null;
        }
        return soundOne;
    }
    /*----------------------------------------------------------------*/
    private SoundOne GetAudioSourceFromCache()
    {
        SoundOne soundOne = null;
        // With an empty pool, a new object is made, instantiated from goPrefab when that is set,
        // and given a SoundOne; otherwise the last pooled child is reused.
        if (m_unusedSoundOne.childCount == 0)
        {
            try
            {
                GameObject goSound = null;
                if (goPrefab == null)
                {
                    goSound = new GameObject("sound");
                }
                else
                {
                    goSound = GameObject.Instantiate(goPrefab) as GameObject;
                    goSound.name = "sound";
                }
                soundOne = goSound.AddComponent<SoundOne>();
            }
            catch (ArgumentException actualException)
            {
                Debug.LogWarning("SoundCacheMan: GetAudioSourceFromCache ArgumentException! " + actualException.ToString());
                return null;
            }
            catch (Exception actualException)
            {
                Debug.LogWarning("SoundCacheMan: GetAudioSourceFromCache Exception_0! " + actualException.ToString());
                return null;
            }
        }
        else if (m_unusedSoundOne.childCount > 0)
        {
            try
            {
                Transform child = m_unusedSoundOne.GetChild(m_unusedSoundOne.childCount - 1);
                soundOne = child.GetComponent<SoundOne>();
            }
            catch (ArgumentException actualException)
            {
                Debug.LogWarning("SoundCacheMan: GetAudioSourceFromCache ArgumentException_1! " + actualException.ToString());
                return null;
            }
            catch (Exception actualException)
            {
                Debug.LogWarning("SoundCacheMan: GetAudioSourceFromCache Exception_1! " + actualException.ToString());
                return null;
            }
        }
        else
            return null;

        // Any exception while reactivating, such as a missing AudioSource, logs a warning and
        // returns null.
        try
        {
            var audio = soundOne.GetComponent<AudioSource>();
            audio.enabled = false;
            soundOne.gameObject.SetActive(true);
            audio.enabled = true;
        }
        catch (Exception actualException)
        {
            Debug.LogWarning("SoundCacheMan: GetAudioSourceFromCache Exception_2! " + actualException.ToString());
            return null;
        }
        return soundOne;
    }
    /*----------------------------------------------------------------*/
    public void GiveBack(SoundOne soundone)
    {
        // The loaded callback runs first, then the object is renamed, moved under the pool
        // container and deactivated. Update later destroys it if the pool is over its cap.
        soundone.ApplyLoadedCB();
        soundone.gameObject.name = "sound";
        soundone.transform.parent = m_unusedSoundOne;
        soundone.gameObject.SetActive(false);
    }
    /*----------------------------------------------------------------*/
    public void RemoveSound(string name)
    {
        m_SoundClips.Remove(name);
    }
    /*----------------------------------------------------------------*/
    public bool GetMute(string soundType)
    {
        SoundType stoo = GetSoundType(soundType);
        return stoo.m_mute;
    }
    /*----------------------------------------------------------------*/
    public void SetMute(string soundType, bool bMute, bool instant)
    {
        SoundType stoo = GetSoundType(soundType);
        stoo.m_mute = bMute;
        // The type's flag affects sounds requested later, and with instant set, sounds already
        // under the type are switched too.
        if (instant)
        {
            Transform trType = stoo.transform;
            int typeChildCount = trType.childCount;
            for (int i = 0; i < typeChildCount; i++)
            {
                Transform trSoundOne = trType.GetChild(i);
                SoundOne soundOne = trSoundOne.GetComponent<SoundOne>();
                AudioSource audioSource = soundOne.GetComponent<AudioSource>();
                soundOne.mute = bMute;
            }
        }
    }
    /*----------------------------------------------------------------*/
    public void SetVolumeMaxCount(string soundType, int maxCount)
    {
        SoundType stoo = GetSoundType(soundType);
        stoo.m_maxCount = maxCount;
    }
    /*----------------------------------------------------------------*/
    private SoundType GetSoundType(string soundType)
    {
        SoundType stoo;
        // An unknown name creates a SoundType child of this object that is unmuted and allows one
        // playing sound.
        if (m_SoundTypes.TryGetValue(soundType, out stoo) == false)
        {
            GameObject goSoundType = new GameObject(soundType);
            stoo = goSoundType.AddComponent<SoundType>();
            goSoundType.transform.parent = this.transform;
            stoo.m_mute = false;
            stoo.m_maxCount = 1;
            m_SoundTypes[soundType] = stoo;
        }
        return stoo;
    }
    /*----------------------------------------------------------------*/
    public bool LoadAudioMixer(string path)
    {
        UnityEngine.Object o = AssetUtility.ResourceManager.LoadResourceAndCleanUp(path);
        if (null == o)
        {
            Debug.LogWarning("Fail to load AudioMixer");
            return false;
        }
        UnityEngine.Audio.AudioMixer audioMixer = o as UnityEngine.Audio.AudioMixer;
        // The mixer's groups matching "Master" become the table that audioMixerGroupIndex indexes
        // in RequestSound.
        m_amgs = audioMixer.FindMatchingGroups("Master");
        return true;
    }
}
/*----------------------------------------------------------------*/
