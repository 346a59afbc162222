/*
 * Creates, moves and destroys one marker object per RandPos: a clone of a given model or a
 * primitive cube, placed at the position with the direction as Euler angles. All markers hang
 * under a single static root that is created on first use. Root and markers are HideAndDontSave,
 * so they stay out of the hierarchy view and are not saved with the scene.
 */
using System;
using UnityEngine;

namespace MapEditor
{
    [Serializable]
    public class RandPosDrawer
    {
        // 所有绘制物体的公共根节点，减低在层级面板下的节点数目
        [SerializeField] private static Transform drawerRoot = null;

        [SerializeField] private GameObject drawerObj = null;

		private HideFlags hideFlags = HideFlags.HideAndDontSave;

        #region 静态函数
        public static void ReleaseAllDrawers()
        {
            if (null == drawerRoot)
            {
                return;
            }

            // DestroyImmediate removes the child at once, so index 0 always holds the next one and
            // the loop ends at zero children. The root itself is kept.
            while (drawerRoot.childCount != 0)
            {
                Transform childTrans = drawerRoot.GetChild(0);
                UnityEngine.Object.DestroyImmediate(childTrans.gameObject);
            }
        }
        #endregion

        #region 函数
        public void Init(RandPos randPos, GameObject displayModel = null)
        {
            // While a marker exists, this returns at once and leaves the marker as it is.
            if (null != drawerObj)
            {
                return;
            }

            // 创建所有绘制物体的公共根节点
            if (null == drawerRoot)
            {
                drawerRoot = (new GameObject("RandPosDrawerRoot")).transform;
                drawerRoot.hideFlags = hideFlags;
            }

            // 绘制
            if (null == displayModel)
            {
                drawerObj = GameObject.CreatePrimitive(PrimitiveType.Cube);
            }
            else
            {
                // Instantiate leaves the clone at the scene root, so it is reparented below with
                // the other markers.
                drawerObj = ( GameObject.Instantiate(displayModel) as GameObject );
            }
            drawerObj.transform.position = randPos.position;
            drawerObj.transform.eulerAngles = randPos.direction;
            drawerObj.transform.parent = drawerRoot;
            drawerObj.hideFlags = hideFlags;
        }

        public void UpdateDrawer(RandPos randPos)
        {
            if (drawerObj)
            {
                drawerObj.transform.position = randPos.position;
                drawerObj.transform.eulerAngles = randPos.direction;
            }
        }

        public void Release()
        {
            if (null != drawerObj)
            {
                // After DestroyImmediate, Unity's overloaded null comparison makes drawerObj test
                // as null, so a later Init builds a new marker.
                GameObject.DestroyImmediate(drawerObj);
            }
        }

        public GameObject GetDrawerObj()
        {
            return drawerObj;
        }
        #endregion
    }
}
