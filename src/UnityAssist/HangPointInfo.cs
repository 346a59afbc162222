using System;
using UnityEngine;


namespace UnityAssist
{
    /// <summary>
    /// 定义挂点信息
    /// </summary>
    [Serializable]
    public class HangPointInfo
    {
        /// <summary>
        /// 挂点名字
        /// </summary>
        public string name;

        /// <summary>
        /// 挂点的GameObject
        /// </summary>
        public GameObject hangObj;

        /// <summary>
        /// 挂点的偏移量
        /// </summary>
        public Vector3 offset;

        /// <summary>
        /// 挂点的旋转量
        /// </summary>
        public Vector3 rotation;
    }
}
