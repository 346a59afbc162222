/*
 * Looks up named attachment points and parents game objects onto them. The serialized array is
 * indexed into a name dictionary on first lookup, skipping null or unnamed entries. AttachSubObj
 * checks that the point exists, then reparents the object under the point's hangObj and sets its
 * local position, rotation and scale from the entry.
 */
using System.Collections.Generic;
using UnityEngine;


namespace UnityAssist
{
    /// <summary>
    /// 挂点列表，用于存储挂点信息
    /// </summary>
    public class HangPointList : MonoBehaviour
    {
        /// <summary>
        /// 挂点信息列表
        /// </summary>
        [SerializeField]
        private HangPointInfo[] m_hangPoints;

        /// <summary>
        /// 挂点信息Map
        /// </summary>
        private Dictionary<string, HangPointInfo> m_hangPointMap;

        /// <summary>
        /// 测试/调试节点：挂点名字
        /// </summary>
        [SerializeField]
        [Tooltip("the name of hang point to test, drag game object to 'subObjToTest' to attach")]
        private string m_hangPointToTest;

        /// <summary>
        /// 测试/调试节点：挂到挂点上的节点
        /// </summary>
        private GameObject m_subObjToTest;

        /// <summary>
        /// The map is built on the first lookup only, so later changes to m_hangPoints are not
        /// seen. Returns null for an unknown name; name must not be null, because Dictionary
        /// rejects null keys.
        /// </summary>
        public HangPointInfo FindHangPoint(string name)
        {
            if (m_hangPointMap == null)
            {
                BuildHangPointMap();
            }

            HangPointInfo ret = null;
            if (m_hangPointMap.TryGetValue(name, out ret))
            {
                return ret;
            }

            return null;
        }

        public void AttachSubObj(GameObject subObj, string hangPointName)
        {
            HangPointInfo hp = FindHangPoint(hangPointName);
            if (hp == null)
            {
                Debug.LogWarningFormat("not hang point with name: {0}, on: {1}", hangPointName, gameObject.name);
                return;
            }

            // AttachSubObjInternal repeats the lookup; only this path logs a missing point.
            AttachSubObjInternal(subObj, hangPointName);
        }

        void BuildHangPointMap()
        {
            m_hangPointMap = new Dictionary<string, HangPointInfo>();
            for (int i = 0; i < m_hangPoints.Length; i++)
            {
                HangPointInfo hp = m_hangPoints[i];
                if (hp != null && !string.IsNullOrEmpty(hp.name))
                {
                    // Uses assignment rather than Add, so a repeated name keeps the later entry
                    // instead of throwing.
                    m_hangPointMap[hp.name] = hp;
                }
            }
        }
         
        private void AttachSubObjInternal(GameObject subObj, string hangPointName)
        {
            HangPointInfo hp = FindHangPoint(hangPointName);
            if (hp == null)
            {
                return;
            }

            Transform t = subObj.transform;
            // The local values set next replace whatever SetParent kept, so the result does not
            // depend on where subObj was: position becomes the offset, rotation the stored Euler
            // angles, and scale one.
            t.SetParent(hp.hangObj.transform);
            t.localPosition = hp.offset;
            t.localScale = Vector3.one;
            t.localEulerAngles = hp.rotation;
        }
    }
}
