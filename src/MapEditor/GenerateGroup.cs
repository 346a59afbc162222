/*
 * Editor component that owns a group's controller list and its random spawn position groups, and
 * tracks which position group is selected. Adding, removing and selecting groups or positions go
 * through index checks that log a warning, or return quietly, on a bad index. Selecting a group
 * creates marker objects for its positions through RandPosList.ShowDrawer and removes the markers
 * of every other group. Removal releases markers before the entry leaves the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using GEngine;

namespace MapEditor
{
    [ExecuteInEditMode]
    public class GenerateGroup : MonoBehaviour
    {
        public List<ControllerProperty> m_Controllers = new List<ControllerProperty>();
        public List<RandPosList> m_randPosLists = new List<RandPosList>();
        /// <summary>
        /// The field is static, so one value is shared by every GenerateGroup, and Unity does not
        /// save it with the component.
        /// </summary>
        public static bool m_bIsGlobalMap = true;

        /// <summary>
        /// This model is cloned for each position marker. When it is null, RandPosDrawer makes a
        /// cube instead.
        /// </summary>
        public GameObject m_defaultDisplayModel = null;
        /// <summary>
        /// A value of -1 means no group is selected. As a private field without SerializeField it
        /// is not saved, so the selection starts empty again after a reload.
        /// </summary>
        private int m_bRandPosListSelectedIndex = -1;

        #region 属性
        /// <summary>  获取所有子节点上的Viewer </summary>
        public List<GeneratePropertyViewer> viewers
        {
            get 
            { 
                // The children are searched anew on each access rather than cached.
                return CommonUtil.GetAllChildComponent<GeneratePropertyViewer>(this.transform); 
            }
        }
        #endregion

        #region 随机生成位置编辑区操作
        /// <summary>  清空随机刷新位置  </summary>
        public void ClearRandPosLists()
        {
            m_randPosLists.Clear();
        }
        /// <summary>  添加一个随机刷新位置区域  </summary>
        public void AddRandPosList()
        {
            RandPosList randPosList = new RandPosList();
            // A new group gets one more than the largest existing id.
            randPosList.id = GetNextRandPosListId();
            m_randPosLists.Add(randPosList);
        }
        /// <summary> 拷贝一个随机刷新位置区域  </summary>
        public void AddRandPosList(RandPosList newGroup)
        {
            // The given group is added as it is: its id is not reassigned and no markers are
            // created for it.
            m_randPosLists.Add(newGroup);
        }
        /// <summary>  删除随机刷新位置 </summary>
        public void RemoveRandPosList(int listIndex)
        {
            if (0 > listIndex
                || m_randPosLists.Count <= listIndex )
            {
                Debug.LogWarning("Random position group index is out of range.");
                return;
            }

            RandPosList randPosList = m_randPosLists[listIndex];
            // The markers are destroyed first, so the group's hidden objects do not stay in the
            // scene after the entry is gone.
            randPosList.HideDrawer();

            m_randPosLists.RemoveAt(listIndex);
        }

        /// <summary>  添加一个新的位置 </summary>
        public RandPos AddRandPos(Vector3 position, int listIndex)
        {
            if (0 > listIndex
                || m_randPosLists.Count <= listIndex)
            {
                Debug.LogWarning("Random position group index is out of range.");
                return null;
            }

            // A new position starts with weight 1 and a zero direction. It gets no marker until
            // the group's ShowDrawer runs again.
            RandPos rp = new RandPos();
            rp.position = position;

            RandPosList randPosList = m_randPosLists[listIndex];
            randPosList.posList.Add(rp);

            return rp;
        }

        /// <summary> 删除一个位置 </summary>
        public void RemoveRandPos(int posIndex, int listIndex)
        {
            if (0 > listIndex
                || m_randPosLists.Count <= listIndex)
            {
                Debug.LogWarning("Random position group index is out of range.");
                return;
            }

            RandPosList randPosList = m_randPosLists[listIndex];
            if (0 > posIndex
                || randPosList.posList.Count <= posIndex)
            {
                Debug.LogWarning("Random position index is out of range.");
                return;
            }

            RandPos rp = randPosList.posList[posIndex];
            // The marker is destroyed before the entry is removed, so no hidden object is left
            // behind without its entry.
            rp.ReleaseDrawer();

            randPosList.posList.RemoveAt(posIndex);
        }

        /// <summary>  选中随机刷新位置 </summary>
        public bool IsRandPosListSelected(int listIndex)
        {
            if (0 > listIndex
                || m_randPosLists.Count <= listIndex)
            {
                return false;
            }
            // An out-of-range index reports false even if the stored selection happens to match
            // it.
            return (listIndex == m_bRandPosListSelectedIndex);
        }

        /// <summary>  取得选中的随机刷新位置 </summary>
        public int GetSelectedRandPosListIndex()
        {
            return m_bRandPosListSelectedIndex;
        }

        /// <summary>  设置选中的随机刷新位置 </summary>
        public void SetRandPosListSelected(int listIndex)
        {
            if (0 > listIndex
                || m_randPosLists.Count <= listIndex)
            {
                return;
            }

            // The selected group shows its markers and every other group's markers are destroyed.
            // Selecting the same group again keeps its existing markers, because Init skips
            // positions that already have one.
            m_bRandPosListSelectedIndex = listIndex;
            m_randPosLists[listIndex].ShowDrawer(m_defaultDisplayModel);

            for (int i = 0; i < m_randPosLists.Count; ++i)
            {
                if (listIndex != i)
                {
                    m_randPosLists[i].HideDrawer();
                }
            }
        }
        #endregion

        #region 辅助函数
        public int GetNextRandPosListId()
        {
            // Example: ids 2 and 5 give 6, and an empty list gives 1.
            int maxId = 0;
            foreach (RandPosList randPos in  m_randPosLists)
            {
                if (maxId < randPos.id)
                {
                    maxId = randPos.id;
                }
            }
            return maxId + 1;
        }
        #endregion
    }
}
