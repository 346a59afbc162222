/*
 * Finds animation clips by asset name from a list serialized on the GameObject. The first Find
 * call builds a name-to-clip dictionary, and later calls reuse it. Callers can also report empty
 * clips, which are logged once per name.
 */
using UnityEngine;
using System.Collections.Generic;

namespace UnityAssist
{
    /// <summary>
    /// Only one list per GameObject, so each object has a single source for clip lookups.
    /// </summary>
    [DisallowMultipleComponent]
    public class AnimationClipList : MonoBehaviour
    {
        /// <summary>
        /// The list is edited in the Inspector and may be null or contain entries with no clip;
        /// BuildClipMap skips both.
        /// </summary>
        [SerializeField]
        private OneAnimationClip[] m_Clips;

        /// <summary>
        /// The map is built once and never rebuilt, so edits to m_Clips after the first Find are
        /// not seen.
        /// </summary>
        private Dictionary<string, AnimationClip> m_clipMap;

        //===========================================================================
        public AnimationClip Find(string clipName)
        {
            if (m_clipMap == null)
            {
                BuildClipMap();
            }

            AnimationClip clip;
            // An unknown name returns null. A null clipName makes TryGetValue throw
            // ArgumentNullException.
            if (m_clipMap.TryGetValue(clipName, out clip))
            {
                return clip;
            }

            return null;
        }

        //===========================================================================
        private void BuildClipMap()
        {
            m_clipMap = new Dictionary<string, AnimationClip>();

            if (m_Clips != null)
            {
                for (int i = 0; i < m_Clips.Length; i++)
                {
                    OneAnimationClip oneClip = m_Clips[i];
                    AnimationClip clip = oneClip.clip;
                    if (clip != null)
                    {
                        string clipName = clip.name;
                        // The first clip with a name wins. For example, if two entries are both
                        // named "Run", the second is warned about and ignored.
                        if (m_clipMap.ContainsKey(clipName))
                        {
                            Debug.LogWarningFormat("duplicated clip name '{0}' " +
                                "in AnimationClip on: {1}", clipName, this.gameObject.name);
                        }
                        else
                        {
                            m_clipMap[clip.name] = clip;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// empty clip is only a error message, but playing isn't interrupted.
        /// </summary>
        //===========================================================================
        private HashSet<string> loggedEmptyClipSet;
        public void Message_EmptyClip(string name)
        {
            if (loggedEmptyClipSet == null)
            {
                loggedEmptyClipSet = new HashSet<string>();
            }

            // The set lives per component, so calling twice with "Idle" warns only once.
            if (!loggedEmptyClipSet.Contains(name))
            {
                // Passing gameObject as the context lets the console select the object when the
                // message is clicked.
                Debug.LogWarning(string.Format("Empty AnimationClip: {0}  @ {1}",
                    name, gameObject.name), gameObject);
                loggedEmptyClipSet.Add(name);
            }
        }


        //=====================================
        [System.Serializable]
        struct OneAnimationClip
        {
            /// <summary>
            /// The struct wrapper makes each Inspector row hold a single clip field.
            /// </summary>
            public AnimationClip clip;
        }
    }
}
