/*
 * RandPos is one weighted spawn point with a position, a direction that its marker uses as Euler
 * angles, and a private drawer that manages its marker object. RandPosList groups these points
 * under an id and a description, and shows or hides all of their markers together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MapEditor
{
    [System.Serializable]
    public class RandPos
    {
        /// <summary> 绘制球位置 </summary>
        public Vector3 position = new Vector3();
        /// <summary> 出生方向 </summary>
        public Vector3 direction = new Vector3();
        /// <summary>  权重  </summary>
        public int weight = 1;

        /// <summary>
        /// Each instance creates its own drawer. The marker that the drawer owns is a hidden scene
        /// object and has to be released explicitly.
        /// </summary>
        private RandPosDrawer drawer = new RandPosDrawer();
        
        #region 操作函数
        public void SetPositionDirection(Vector3 newPos, Vector3 newDir)
        {
            position = newPos;
            direction = newDir;

            // This only moves a marker that already exists; without one, nothing is created.
            drawer.UpdateDrawer(this);
        }

        public void InitDrawer(GameObject displayModel = null)
        {
            // Calling this again while a marker exists does nothing, so a changed displayModel
            // takes effect only after ReleaseDrawer.
            drawer.Init(this, displayModel);
        }

        public void ReleaseDrawer()
        {
            drawer.Release();
        }

        public GameObject GetDrawerObj()
        {
            return drawer.GetDrawerObj();
        }
        #endregion
    }

    [System.Serializable]
    public class RandPosList
    {
        /// <summary> ID  </summary>
        public int id = 1;
        /// <summary>  描述  </summary>
        public string description = string.Empty;
        /// <summary>  随机位置列表  </summary>
        public List<RandPos> posList = new List<RandPos>();

        #region 函数
        public void ShowDrawer(GameObject displayModel = null)
        {
            foreach (RandPos rp in posList)
            {
                rp.InitDrawer(displayModel);
            }
        }
        public void HideDrawer()
        {
            foreach (RandPos rp in posList)
            {
                rp.ReleaseDrawer();
            }
        }
        #endregion
    }
}
