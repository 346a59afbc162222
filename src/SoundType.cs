using UnityEngine;

/// <summary>
/// One sound category under SoundCacheMan. The SoundOne objects of the type are its children;
/// m_maxCount caps how many of them play at once, and m_mute is given to new ones.
/// </summary>
public class SoundType : MonoBehaviour
{
    public bool m_mute = false;
    public int m_maxCount = 1;
}
