/*
 * Saves an Animator's parameter values and each layer's playing state when this component is
 * disabled, and restores them when it is enabled again. Save reads each listed parameter and, for
 * each layer, the state a running transition is heading to (or else the current state) with its
 * normalized time. Recover writes the parameters back, calls Play on each layer and forces a
 * zero-length Update. m_hasSavedValue ties the two together, so Recover acts only after a Save and
 * only once. OnBeginPlay lets a caller record a state by name, which replay prefers over a saved
 * hash.
 */
using UnityEngine;

namespace UnityAssist
{
    [RequireComponent(typeof(Animator))]
    public class AnimatorStateRecover : MonoBehaviour
    {
        [System.Serializable]
        public class ControllerParameters
        {
            /// <summary>
            /// SaveParametersValue refreshes only the value that matches type; the other two keep
            /// the defaults copied here.
            /// </summary>
            public ControllerParameters(AnimatorControllerParameter parameter)
            {
                savedBool = parameter.defaultBool;
                savedFloat = parameter.defaultFloat;
                savedInt = parameter.defaultInt;
                name = parameter.name;
                nameHash = parameter.nameHash;
                type = parameter.type;
            }

            public AnimatorControllerParameterType type;
            public bool savedBool;
            public float savedFloat;
            public int savedInt;
            public string name;
            public int nameHash;
        }

        /// <summary>
        /// Only Bool, Float and Int entries are saved and restored; triggers pass through both
        /// loops untouched.
        /// </summary>
        public ControllerParameters[] parameters;

        private class MyAnimatorStateInfo
        {
            /// <summary>
            /// Time.frameCount at the time of recording; SaveState leaves alone an entry written in
            /// the same frame.
            /// </summary>
            public int savedFrame;
            public int fullPathHash; // 如果Play时具体到即时状态节点，则Play对应节点，获取到的Info的fullPathHash是不对的。。。
            public string name; // 用name代替，在Animator内会计算nameHash
            public float normalizedTime;

            public static MyAnimatorStateInfo FromAnimatorStateInfo(int savedFrame, AnimatorStateInfo stateInfo)
            {
                return new MyAnimatorStateInfo()
                {
                    savedFrame = savedFrame,
                    fullPathHash = stateInfo.fullPathHash,
                    name = null, // 用name代替，在Animator内会计算nameHash
                    normalizedTime = stateInfo.normalizedTime,
                };
            }
        }
        /// <summary>
        /// One entry per layer, reallocated empty whenever the layer count changes.
        /// </summary>
        MyAnimatorStateInfo[] m_layerInfos;

        private Animator m_animator;
        Animator animator
        {
            get
            {
                if (m_animator == null)
                {
                    m_animator = GetComponent<Animator>();
                }

                return m_animator;
            }
        }

        bool m_enableRecover = true;
        bool m_hasSavedValue = false; // 在 OnDisable 中保存，在 OnEnable 中恢复

        void OnDisable()
        {
            if (m_enableRecover)
            {
                Save();
            }
        }

        void SaveState()
        {
            int saveFrame = Time.frameCount;

            if (m_layerInfos == null || m_layerInfos.Length != animator.layerCount)
            {
                m_layerInfos = new MyAnimatorStateInfo[animator.layerCount];
            }

            for (int i = 0; i < animator.layerCount; i++)
            {
                // 保存下一动画状态，而非当前动画状态；因为恢复的时候会马上调用Animator更新一次，切换到下一动画状态了
                if (m_layerInfos[i] == null || // 第一次保存，没数据
                    saveFrame > m_layerInfos[i].savedFrame) // 上次保存的，不是在一帧内重复调用，没意义
                {
                    // A fullPathHash of 0 means no transition is running on this layer, so the
                    // current state is stored instead.
                    AnimatorStateInfo nextState = animator.GetNextAnimatorStateInfo(i);
                    if (nextState.fullPathHash == 0)
                    {
                        // name is left null, so LoadState replays this entry by hash.
                        m_layerInfos[i] = MyAnimatorStateInfo.FromAnimatorStateInfo(saveFrame, animator.GetCurrentAnimatorStateInfo(i));
                    }
                    else
                    {
                        m_layerInfos[i] = MyAnimatorStateInfo.FromAnimatorStateInfo(saveFrame, nextState);
                    }
                }
            }
        }

        void OnEnable()
        {
            if (m_enableRecover)
            {
                Recover();
            }
        }

        [ContextMenu("Save")]
        public void Save()
        {
            // Without a controller nothing is saved, and any earlier saved data stays pending.
            if (animator.runtimeAnimatorController == null)
            {// 没有动画控制器
                return;
            }

            SaveParametersValue();
            SaveState();
            m_hasSavedValue = true; // 标记下，不然没保存数据直接Recover的话，就会递归写参数值...
        }

        [ContextMenu("Recover")]
        public void Recover()
        {
            if (animator.runtimeAnimatorController == null)
            {// 没有动画控制器
                return;
            }

            if (!m_hasSavedValue)
            {// 没保存值
                return;
            }

            // Parameters are restored before the states so that the zero-length Update that
            // follows evaluates transitions with them. Play takes effect on the next update, which
            // Update(0) forces at once without advancing time.
            LoadParametersValue();
            LoadState();
            animator.Update(0);
        }

        public void EnableRecover(bool enable)
        {
            m_enableRecover = enable;
            // Disabling recovery also discards a pending save, so a later enable replays nothing
            // old.
            if (!enable)
            {
                m_hasSavedValue = false;
            }
        }

        public void OnBeginPlay(int layerIndex, string stateName, float normalizedStartTime)
        {
            int saveFrame = Time.frameCount;

            if (m_layerInfos == null || m_layerInfos.Length != animator.layerCount)
            {
                m_layerInfos = new MyAnimatorStateInfo[animator.layerCount];
            }

            // Out-of-range layers are ignored. Stamping this frame stops a Save later in the same
            // frame from replacing the named state with what the Animator reports before Play has
            // taken effect.
            if (layerIndex >= 0 && layerIndex < m_layerInfos.Length)
            {
                m_layerInfos[layerIndex] = new MyAnimatorStateInfo()
                {
                    savedFrame = saveFrame,
                    name = stateName,
                    normalizedTime = normalizedStartTime
                };
            }
        }

        bool isHostPlayer(Animator animator) 
        {
            // True only when the direct parent's name is exactly "HostPlayer".
            return animator.transform.parent != null && animator.transform.parent.gameObject.name == "HostPlayer";
        }

        void LoadState()
        {
            // A mismatch is only warned about; the loop replays the layers that both sides have.
            if (animator.layerCount != m_layerInfos.Length)
            {
                Debug.LogWarningFormat("LoadState layout count dismatch, animator.layerCount: {0}, m_layerInfos.Length: {1}, on GameObject: {2}", animator.layerCount, m_layerInfos.Length, gameObject.name);
            }

            for (int i = 0; i < animator.layerCount && i < m_layerInfos.Length; i++)
            {
                // A recorded name wins over the hash; an entry with neither is skipped, and that
                // layer keeps its state.
                if (m_layerInfos[i].name != null)
                {
                    animator.Play(m_layerInfos[i].name, i, m_layerInfos[i].normalizedTime);
                }
                else if (m_layerInfos[i].fullPathHash != 0)
                {
                    animator.Play(m_layerInfos[i].fullPathHash, i, m_layerInfos[i].normalizedTime);
                }
            }

            // Clearing this makes each Save good for one Recover.
            m_hasSavedValue = false;
        }

        void SaveParametersValue()
        {
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].type == AnimatorControllerParameterType.Bool)
                {
                    parameters[i].savedBool = animator.GetBool(parameters[i].nameHash);
                }
                else if (parameters[i].type == AnimatorControllerParameterType.Float)
                {
                    parameters[i].savedFloat = animator.GetFloat(parameters[i].nameHash);
                }
                else if (parameters[i].type == AnimatorControllerParameterType.Int)
                {
                    parameters[i].savedInt = animator.GetInteger(parameters[i].nameHash);
                }
            }
        }

        void LoadParametersValue()
        {
            if (animator.runtimeAnimatorController == null)
            {// 没有动画控制器
                return;
            }

            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].type == AnimatorControllerParameterType.Bool)
                {
                    // Written by name, which the Animator hashes to the same nameHash read when
                    // saving.
                    animator.SetBool(parameters[i].name, parameters[i].savedBool);
                }
                else if (parameters[i].type == AnimatorControllerParameterType.Float)
                {
                    animator.SetFloat(parameters[i].name, parameters[i].savedFloat);
                }
                else if (parameters[i].type == AnimatorControllerParameterType.Int)
                {
                    animator.SetInteger(parameters[i].name, parameters[i].savedInt);
                }
            }
        }
    }
}
