/*
 * Editor component holding one set each of NPC, mine and scene-object spawn settings, with m_Type
 * naming the kind. Each frame, in edit mode too, it copies the object's world position and local
 * Euler angles into the NPC and mine settings only.
 */
using UnityEngine;
using GEngine;

namespace MapEditor
{
    /// <summary>
    /// SelectionBase makes a click on a child in the scene view select this object instead.
    /// </summary>
    [SelectionBase]
    [ExecuteInEditMode]
    public class GeneratePropertyViewer : MonoBehaviour 
    {
        #region 属性
        public enum GENERATE_TYPE
        {
            NPC,
            MINE,
            SCENE_OBJECT,
        };

        public GENERATE_TYPE m_Type = GENERATE_TYPE.NPC;
        public NPCGenProperty m_NPCProperty = new NPCGenProperty();
        public MineGenProperty m_MineProperty = new MineGenProperty();
        public SceneObjGenProperty m_SceneObjProperty = new SceneObjGenProperty();
        #endregion

        #region 函数
        void Update()
        {
            m_NPCProperty.m_Position = gameObject.transform.position ;
            m_NPCProperty.m_LocalEuler = gameObject.transform.localEulerAngles ;

            m_MineProperty.m_Position = gameObject.transform.position ;
            m_MineProperty.m_LocalEuler = gameObject.transform.localEulerAngles ;
        }

        #endregion
    }
}
