// Stand-in for UnityEngine (engine not rebuilt): Animator keeps its parameters, layer weights and the state each layer was told to play.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum AvatarIKGoal { LeftFoot = 0, RightFoot = 1, LeftHand = 2, RightHand = 3 }
    public enum AvatarIKHint { LeftKnee = 0, RightKnee = 1, LeftElbow = 2, RightElbow = 3 }
    public enum AvatarTarget { Root = 0, Body = 1, LeftFoot = 2, RightFoot = 3, LeftHand = 4, RightHand = 5 }
    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
    public enum AnimatorUpdateMode { Normal = 0, AnimatePhysics = 1, UnscaledTime = 2 }
    public enum AnimatorRecorderMode { Offline = 0, Playback = 1, Record = 2 }
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }
    public enum HumanBodyBones
    {
        Hips = 0, LeftUpperLeg, RightUpperLeg, LeftLowerLeg, RightLowerLeg, LeftFoot, RightFoot, Spine, Chest, Neck, Head,
        LeftShoulder, RightShoulder, LeftUpperArm, RightUpperArm, LeftLowerArm, RightLowerArm, LeftHand, RightHand,
        LeftToes, RightToes, LeftEye, RightEye, Jaw, LastBone = 55
    }

    public class RuntimeAnimatorController : Object { }

    public class Avatar : Object
    {
        public bool isHuman { get; set; }
    }

    public struct MatchTargetWeightMask { }

    public struct AnimatorStateInfo
    {
        public int fullPathHash { get; set; }
        public float normalizedTime { get; set; }
    }

    public struct AnimatorTransitionInfo { }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip { get; set; }
        public float weight { get; set; }
    }

    public class AnimatorControllerParameter
    {
        public string name { get; set; }
        public int nameHash { get { return Animator.StringToHash(name); } }
        public AnimatorControllerParameterType type { get; set; }
        public float defaultFloat { get; set; }
        public int defaultInt { get; set; }
        public bool defaultBool { get; set; }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, float> m_floats = new Dictionary<int, float>();
        readonly Dictionary<int, int> m_ints = new Dictionary<int, int>();
        readonly Dictionary<int, bool> m_bools = new Dictionary<int, bool>();
        readonly Dictionary<int, float> m_layerWeights = new Dictionary<int, float>();
        readonly Dictionary<int, AnimatorStateInfo> m_states = new Dictionary<int, AnimatorStateInfo>();
        readonly Dictionary<int, float> m_ikWeights = new Dictionary<int, float>();
        readonly Dictionary<int, Vector3> m_ikPositions = new Dictionary<int, Vector3>();
        readonly Dictionary<int, Quaternion> m_ikRotations = new Dictionary<int, Quaternion>();

        public static int StringToHash(string name)
        {
            if (name == null) return 0;
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name) h = (h ^ c) * 16777619;
                return h;
            }
        }

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Avatar avatar { get; set; }
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public bool animatePhysics { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public AnimatorRecorderMode recorderMode { get; set; }
        public bool fireEvents { get; set; } = true;
        public bool logWarnings { get; set; } = true;
        public bool layersAffectMassCenter { get; set; }
        public bool linearVelocityBlending { get; set; }
        public bool stabilizeFeet { get; set; }
        public float feetPivotActive { get; set; }
        public float playbackTime { get; set; }
        public float recorderStartTime { get; set; }
        public float recorderStopTime { get; set; }
        public Vector3 bodyPosition { get; set; }
        public Quaternion bodyRotation { get; set; }
        public Vector3 rootPosition { get; set; }
        public Quaternion rootRotation { get; set; }
        public bool isOptimizable { get { return false; } }
        public bool isHuman { get { return avatar != null && avatar.isHuman; } }
        public bool hasRootMotion { get { return false; } }
        public bool hasTransformHierarchy { get { return true; } }
        public bool isInitialized { get { return true; } }
        public bool isMatchingTarget { get; private set; }
        public float humanScale { get { return 1f; } }
        public float gravityWeight { get { return 0f; } }
        public float leftFeetBottomHeight { get { return 0f; } }
        public float rightFeetBottomHeight { get { return 0f; } }
        public float pivotWeight { get { return 0.5f; } }
        public Vector3 pivotPosition { get { return Vector3.zero; } }
        public Vector3 targetPosition { get; private set; }
        public Quaternion targetRotation { get; private set; }
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public Quaternion deltaRotation { get { return Quaternion.identity; } }
        public Vector3 velocity { get { return Vector3.zero; } }
        public Vector3 angularVelocity { get { return Vector3.zero; } }
        public int layerCount { get; set; } = 1;
        public AnimatorControllerParameter[] parameters { get; set; } = new AnimatorControllerParameter[0];
        public int parameterCount { get { return parameters.Length; } }

        public float GetFloat(string name) { return GetFloat(StringToHash(name)); }
        public float GetFloat(int id) { float v; m_floats.TryGetValue(id, out v); return v; }
        public void SetFloat(string name, float value) { SetFloat(StringToHash(name), value); }
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(name, value); }
        public void SetFloat(int id, float value) { m_floats[id] = value; }
        public void SetFloat(int id, float value, float dampTime, float deltaTime) { SetFloat(id, value); }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        public bool GetBool(int id) { bool v; m_bools.TryGetValue(id, out v); return v; }
        public void SetBool(string name, bool value) { SetBool(StringToHash(name), value); }
        public void SetBool(int id, bool value) { m_bools[id] = value; }
        public int GetInteger(string name) { return GetInteger(StringToHash(name)); }
        public int GetInteger(int id) { int v; m_ints.TryGetValue(id, out v); return v; }
        public void SetInteger(string name, int value) { SetInteger(StringToHash(name), value); }
        public void SetInteger(int id, int value) { m_ints[id] = value; }
        public void SetTrigger(string name) { SetTrigger(StringToHash(name)); }
        public void SetTrigger(int id) { m_bools[id] = true; }
        public void ResetTrigger(string name) { ResetTrigger(StringToHash(name)); }
        public void ResetTrigger(int id) { m_bools[id] = false; }
        readonly Dictionary<int, Vector3> m_vectors = new Dictionary<int, Vector3>();
        readonly Dictionary<int, Quaternion> m_quaternions = new Dictionary<int, Quaternion>();
        public Vector3 GetVector(string name) { return GetVector(StringToHash(name)); }
        public Vector3 GetVector(int id) { Vector3 v; m_vectors.TryGetValue(id, out v); return v; }
        public void SetVector(string name, Vector3 value) { SetVector(StringToHash(name), value); }
        public void SetVector(int id, Vector3 value) { m_vectors[id] = value; }
        public Quaternion GetQuaternion(string name) { return GetQuaternion(StringToHash(name)); }
        public Quaternion GetQuaternion(int id) { Quaternion q; return m_quaternions.TryGetValue(id, out q) ? q : Quaternion.identity; }
        public void SetQuaternion(string name, Quaternion value) { SetQuaternion(StringToHash(name), value); }
        public void SetQuaternion(int id, Quaternion value) { m_quaternions[id] = value; }
        public void ApplyBuiltinRootMotion() { }
        public bool IsParameterControlledByCurve(string name) { return false; }
        public bool IsParameterControlledByCurve(int id) { return false; }
        public AnimatorControllerParameter GetParameter(int index) { return parameters[index]; }

        public float GetLayerWeight(int layerIndex) { float v; return m_layerWeights.TryGetValue(layerIndex, out v) ? v : (layerIndex == 0 ? 1f : 0f); }
        public void SetLayerWeight(int layerIndex, float weight) { m_layerWeights[layerIndex] = weight; }
        public string GetLayerName(int layerIndex) { return layerIndex == 0 ? "Base Layer" : "Layer " + layerIndex; }
        public int GetLayerIndex(string layerName) { for (int i = 0; i < layerCount; i++) if (GetLayerName(i) == layerName) return i; return -1; }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { AnimatorStateInfo s; m_states.TryGetValue(layerIndex, out s); return s; }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex) { return new AnimatorTransitionInfo(); }
        public bool IsInTransition(int layerIndex) { return false; }
        public int GetCurrentAnimatorClipInfoCount(int layerIndex) { return 0; }
        public int GetNextAnimatorClipInfoCount(int layerIndex) { return 0; }
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) { return new AnimatorClipInfo[0]; }
        public void GetCurrentAnimatorClipInfo(int layerIndex, List<AnimatorClipInfo> clips) { clips.Clear(); }
        public AnimatorClipInfo[] GetNextAnimatorClipInfo(int layerIndex) { return new AnimatorClipInfo[0]; }
        public void GetNextAnimatorClipInfo(int layerIndex, List<AnimatorClipInfo> clips) { clips.Clear(); }
        public bool HasState(int layerIndex, int stateID) { return true; }

        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            int l = layer < 0 ? 0 : layer;
            AnimatorStateInfo s = new AnimatorStateInfo { fullPathHash = stateNameHash };
            s.normalizedTime = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
            m_states[l] = s;
        }
        public void PlayInFixedTime(string stateName, int layer = -1, float fixedTime = float.NegativeInfinity) { Play(stateName, layer, 0f); }
        public void PlayInFixedTime(int stateNameHash, int layer = -1, float fixedTime = float.NegativeInfinity) { Play(stateNameHash, layer, 0f); }
        public void CrossFade(string stateName, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(stateName, layer, normalizedTime); }
        public void CrossFade(int stateNameHash, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(stateNameHash, layer, normalizedTime); }
        public void CrossFadeInFixedTime(string stateName, float transitionDuration, int layer = -1, float fixedTime = 0f) { Play(stateName, layer, 0f); }
        public void CrossFadeInFixedTime(int stateNameHash, float transitionDuration, int layer = -1, float fixedTime = 0f) { Play(stateNameHash, layer, 0f); }
        public void ForceStateNormalizedTime(float normalizedTime) { AnimatorStateInfo s = GetCurrentAnimatorStateInfo(0); s.normalizedTime = normalizedTime; m_states[0] = s; }
        public void Rebind() { m_states.Clear(); }
        public void Update(float deltaTime) { }
        public void StartPlayback() { recorderMode = AnimatorRecorderMode.Playback; }
        public void StopPlayback() { recorderMode = AnimatorRecorderMode.Offline; }
        public void StartRecording(int frameCount) { recorderMode = AnimatorRecorderMode.Record; }
        public void StopRecording() { recorderMode = AnimatorRecorderMode.Offline; }

        public Transform GetBoneTransform(HumanBodyBones humanBoneId) { return null; }
        public void SetBoneLocalRotation(HumanBodyBones humanBoneId, Quaternion rotation) { }
        public void SetTarget(AvatarTarget targetIndex, float targetNormalizedTime) { }
        public void MatchTarget(Vector3 matchPosition, Quaternion matchRotation, AvatarTarget targetBodyPart, MatchTargetWeightMask weightMask, float startNormalizedTime, float targetNormalizedTime = 1f)
        {
            targetPosition = matchPosition; targetRotation = matchRotation; isMatchingTarget = true;
        }
        public void InterruptMatchTarget(bool completeMatch = true) { isMatchingTarget = false; }

        public Vector3 GetIKPosition(AvatarIKGoal goal) { Vector3 v; m_ikPositions.TryGetValue((int)goal, out v); return v; }
        public void SetIKPosition(AvatarIKGoal goal, Vector3 goalPosition) { m_ikPositions[(int)goal] = goalPosition; }
        public Quaternion GetIKRotation(AvatarIKGoal goal) { Quaternion q; return m_ikRotations.TryGetValue((int)goal, out q) ? q : Quaternion.identity; }
        public void SetIKRotation(AvatarIKGoal goal, Quaternion goalRotation) { m_ikRotations[(int)goal] = goalRotation; }
        public float GetIKPositionWeight(AvatarIKGoal goal) { float v; m_ikWeights.TryGetValue((int)goal, out v); return v; }
        public void SetIKPositionWeight(AvatarIKGoal goal, float value) { m_ikWeights[(int)goal] = value; }
        public float GetIKRotationWeight(AvatarIKGoal goal) { float v; m_ikWeights.TryGetValue(10 + (int)goal, out v); return v; }
        public void SetIKRotationWeight(AvatarIKGoal goal, float value) { m_ikWeights[10 + (int)goal] = value; }
        public Vector3 GetIKHintPosition(AvatarIKHint hint) { Vector3 v; m_ikPositions.TryGetValue(20 + (int)hint, out v); return v; }
        public void SetIKHintPosition(AvatarIKHint hint, Vector3 hintPosition) { m_ikPositions[20 + (int)hint] = hintPosition; }
        public float GetIKHintPositionWeight(AvatarIKHint hint) { float v; m_ikWeights.TryGetValue(20 + (int)hint, out v); return v; }
        public void SetIKHintPositionWeight(AvatarIKHint hint, float value) { m_ikWeights[20 + (int)hint] = value; }
        public void SetLookAtPosition(Vector3 lookAtPosition) { }
        public void SetLookAtWeight(float weight, float bodyWeight = 0f, float headWeight = 1f, float eyesWeight = 0f, float clampWeight = 0.5f) { }
    }
}
