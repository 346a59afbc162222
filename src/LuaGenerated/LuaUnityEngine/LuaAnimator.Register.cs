/*
 * Builds a single Lua table of C# handler functions that lets Lua scripts use
 * UnityEngine.Animator, then passes that table to LuaStatic.RegisterClassTable for the Animator
 * type. Register runs as one stack sequence on the state L. It first sets the current metatable
 * name to "Animator_" and pushes an empty table. It then pushes each handler and stores it under a
 * string key on the table just below it. Last, it registers the table and pops it. The handlers
 * are static methods of this partial class, and Lua reaches them only through the keys written
 * here.
 */
using System;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public partial class LuaAnimator
    {
        /// <summary>
        /// Takes the raw Lua state pointer and leaves the stack the same height it found it,
        /// provided each store below takes its function off the stack. It stores 164 handler
        /// entries, two lines per entry, from get_isOptimizable through SetQuaternion_2. A key
        /// absent from this list is never placed in the table, so Lua code cannot reach that
        /// handler by name even if the method exists on the class.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // The name is set before the table exists and before RegisterClassTable runs. Anything
            // LuaDLL ties to the current metatable name during this sequence therefore sees
            // "Animator_" and not whatever name an earlier Register call left behind.
            LuaDLL.setCurrentMtName("Animator_");
            // The new table is the only thing this method adds to the stack for its whole run, and
            // every store below targets it. Before this line the stack is [...]; after it the
            // stack is [..., T].
            LuaDLL.lua_newtable(L);
            // Every entry follows the same push-then-store pattern. Pushing the handler puts it
            // directly above the table, so the stack becomes [..., T, f].
            LuaDLL.lua_pushcfunction(L, get_isOptimizable);
            // With the handler on top, index -2 points at the table T. The next push again uses
            // -2, and that only reaches T if this call removes f and puts T back on top. If a
            // store left f behind, later entries would be written into the previous function and
            // not the table.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isOptimizable");
            // Some properties get only a get_ key, with no set_ key stored. From Lua, isHuman can
            // be read through get_isHuman, but this table has no handler to write it.
            LuaDLL.lua_pushcfunction(L, get_isHuman);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isHuman");
            LuaDLL.lua_pushcfunction(L, get_hasRootMotion);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hasRootMotion");
            // The property name follows the get_ prefix exactly as Lua callers must spell it. For
            // example, humanScale is looked up by the key "get_humanScale", and a different case
            // or spelling finds no entry.
            LuaDLL.lua_pushcfunction(L, get_humanScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_humanScale");
            LuaDLL.lua_pushcfunction(L, get_isInitialized);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isInitialized");
            LuaDLL.lua_pushcfunction(L, get_deltaPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_deltaPosition");
            LuaDLL.lua_pushcfunction(L, get_deltaRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_deltaRotation");
            LuaDLL.lua_pushcfunction(L, get_velocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_velocity");
            LuaDLL.lua_pushcfunction(L, get_angularVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_angularVelocity");
            LuaDLL.lua_pushcfunction(L, get_rootPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rootPosition");
            // A property with both accessors gets two separate keys, get_ and set_, stored one
            // after the other. rootPosition is read through get_rootPosition and written through
            // set_rootPosition, and each key maps to its own handler.
            LuaDLL.lua_pushcfunction(L, set_rootPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_rootPosition");
            LuaDLL.lua_pushcfunction(L, get_rootRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rootRotation");
            LuaDLL.lua_pushcfunction(L, set_rootRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_rootRotation");
            LuaDLL.lua_pushcfunction(L, get_applyRootMotion);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_applyRootMotion");
            LuaDLL.lua_pushcfunction(L, set_applyRootMotion);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_applyRootMotion");
            LuaDLL.lua_pushcfunction(L, get_linearVelocityBlending);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_linearVelocityBlending");
            LuaDLL.lua_pushcfunction(L, set_linearVelocityBlending);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_linearVelocityBlending");
            LuaDLL.lua_pushcfunction(L, get_animatePhysics);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_animatePhysics");
            LuaDLL.lua_pushcfunction(L, set_animatePhysics);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_animatePhysics");
            // updateMode is stored as a plain get_/set_ pair like the other properties. Any
            // conversion between the value and a Lua value happens inside the two handlers, not in
            // this registration.
            LuaDLL.lua_pushcfunction(L, get_updateMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_updateMode");
            LuaDLL.lua_pushcfunction(L, set_updateMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_updateMode");
            LuaDLL.lua_pushcfunction(L, get_hasTransformHierarchy);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hasTransformHierarchy");
            LuaDLL.lua_pushcfunction(L, get_gravityWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_gravityWeight");
            LuaDLL.lua_pushcfunction(L, get_bodyPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bodyPosition");
            LuaDLL.lua_pushcfunction(L, set_bodyPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bodyPosition");
            LuaDLL.lua_pushcfunction(L, get_bodyRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bodyRotation");
            LuaDLL.lua_pushcfunction(L, set_bodyRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bodyRotation");
            LuaDLL.lua_pushcfunction(L, get_stabilizeFeet);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_stabilizeFeet");
            LuaDLL.lua_pushcfunction(L, set_stabilizeFeet);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_stabilizeFeet");
            // layerCount has only a reader here. The index-based calls further down, such as
            // GetLayerName and GetLayerWeight, are registered as separate methods, so Lua reads
            // the count and the per-layer values through different keys.
            LuaDLL.lua_pushcfunction(L, get_layerCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_layerCount");
            // The parameters array and parameterCount are stored as two read-only keys. A Lua
            // caller that wants one entry can also use the GetParameter key registered further
            // down.
            LuaDLL.lua_pushcfunction(L, get_parameters);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_parameters");
            LuaDLL.lua_pushcfunction(L, get_parameterCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_parameterCount");
            LuaDLL.lua_pushcfunction(L, get_feetPivotActive);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_feetPivotActive");
            LuaDLL.lua_pushcfunction(L, set_feetPivotActive);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_feetPivotActive");
            LuaDLL.lua_pushcfunction(L, get_pivotWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pivotWeight");
            LuaDLL.lua_pushcfunction(L, get_pivotPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pivotPosition");
            LuaDLL.lua_pushcfunction(L, get_isMatchingTarget);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isMatchingTarget");
            // speed is one of the properties stored with both get_speed and set_speed, so Lua can
            // read and change it through two distinct keys.
            LuaDLL.lua_pushcfunction(L, get_speed);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_speed");
            LuaDLL.lua_pushcfunction(L, set_speed);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_speed");
            LuaDLL.lua_pushcfunction(L, get_targetPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_targetPosition");
            LuaDLL.lua_pushcfunction(L, get_targetRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_targetRotation");
            LuaDLL.lua_pushcfunction(L, get_cullingMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cullingMode");
            LuaDLL.lua_pushcfunction(L, set_cullingMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cullingMode");
            LuaDLL.lua_pushcfunction(L, get_playbackTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_playbackTime");
            LuaDLL.lua_pushcfunction(L, set_playbackTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_playbackTime");
            LuaDLL.lua_pushcfunction(L, get_recorderStartTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_recorderStartTime");
            LuaDLL.lua_pushcfunction(L, set_recorderStartTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_recorderStartTime");
            LuaDLL.lua_pushcfunction(L, get_recorderStopTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_recorderStopTime");
            LuaDLL.lua_pushcfunction(L, set_recorderStopTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_recorderStopTime");
            LuaDLL.lua_pushcfunction(L, get_recorderMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_recorderMode");
            // The controller and the avatar below are stored as get/set pairs. This lets Lua swap
            // either object through the set_ handler once the table is registered.
            LuaDLL.lua_pushcfunction(L, get_runtimeAnimatorController);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_runtimeAnimatorController");
            LuaDLL.lua_pushcfunction(L, set_runtimeAnimatorController);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_runtimeAnimatorController");
            LuaDLL.lua_pushcfunction(L, get_avatar);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_avatar");
            LuaDLL.lua_pushcfunction(L, set_avatar);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_avatar");
            LuaDLL.lua_pushcfunction(L, get_layersAffectMassCenter);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_layersAffectMassCenter");
            LuaDLL.lua_pushcfunction(L, set_layersAffectMassCenter);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_layersAffectMassCenter");
            LuaDLL.lua_pushcfunction(L, get_leftFeetBottomHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_leftFeetBottomHeight");
            LuaDLL.lua_pushcfunction(L, get_rightFeetBottomHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rightFeetBottomHeight");
            LuaDLL.lua_pushcfunction(L, get_logWarnings);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_logWarnings");
            LuaDLL.lua_pushcfunction(L, set_logWarnings);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_logWarnings");
            LuaDLL.lua_pushcfunction(L, get_fireEvents);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fireEvents");
            LuaDLL.lua_pushcfunction(L, set_fireEvents);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fireEvents");
            // Overloaded methods are stored under the bare name for one overload and a numbered
            // suffix for each other. A Lua caller picks the overload by key, such as GetFloat or
            // GetFloat_2. No dispatch on argument types happens in this table.
            LuaDLL.lua_pushcfunction(L, GetFloat);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetFloat");
            LuaDLL.lua_pushcfunction(L, GetFloat_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetFloat_2");
            // SetFloat has four keys, from SetFloat through SetFloat_4. Each key binds to a
            // different handler method, so a script that calls SetFloat_3 always reaches the
            // SetFloat_3 handler, whatever arguments it passes.
            LuaDLL.lua_pushcfunction(L, SetFloat);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetFloat");
            LuaDLL.lua_pushcfunction(L, SetFloat_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetFloat_2");
            LuaDLL.lua_pushcfunction(L, SetFloat_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetFloat_3");
            LuaDLL.lua_pushcfunction(L, SetFloat_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetFloat_4");
            // Bool, Integer, Trigger and ResetTrigger each get a plain key and a _2 key. For
            // example, SetTrigger and SetTrigger_2 are two separate entries pointing at two
            // separate handlers.
            LuaDLL.lua_pushcfunction(L, GetBool);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBool");
            LuaDLL.lua_pushcfunction(L, GetBool_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBool_2");
            LuaDLL.lua_pushcfunction(L, SetBool);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetBool");
            LuaDLL.lua_pushcfunction(L, SetBool_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetBool_2");
            LuaDLL.lua_pushcfunction(L, GetInteger);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetInteger");
            LuaDLL.lua_pushcfunction(L, GetInteger_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetInteger_2");
            LuaDLL.lua_pushcfunction(L, SetInteger);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetInteger");
            LuaDLL.lua_pushcfunction(L, SetInteger_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetInteger_2");
            LuaDLL.lua_pushcfunction(L, SetTrigger);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetTrigger");
            LuaDLL.lua_pushcfunction(L, SetTrigger_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetTrigger_2");
            LuaDLL.lua_pushcfunction(L, ResetTrigger);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetTrigger");
            LuaDLL.lua_pushcfunction(L, ResetTrigger_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetTrigger_2");
            // IsParameterControlledByCurve also has a plain key and a _2 key, following the same
            // naming scheme as the parameter getters and setters above.
            LuaDLL.lua_pushcfunction(L, IsParameterControlledByCurve);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsParameterControlledByCurve");
            LuaDLL.lua_pushcfunction(L, IsParameterControlledByCurve_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsParameterControlledByCurve_2");
            // The IK position and rotation calls, with their weights, are stored as Get/Set pairs
            // with no numbered variants. Each name here maps to exactly one handler.
            LuaDLL.lua_pushcfunction(L, GetIKPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIKPosition");
            LuaDLL.lua_pushcfunction(L, SetIKPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetIKPosition");
            LuaDLL.lua_pushcfunction(L, GetIKRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIKRotation");
            LuaDLL.lua_pushcfunction(L, SetIKRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetIKRotation");
            LuaDLL.lua_pushcfunction(L, GetIKPositionWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIKPositionWeight");
            LuaDLL.lua_pushcfunction(L, SetIKPositionWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetIKPositionWeight");
            LuaDLL.lua_pushcfunction(L, GetIKRotationWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIKRotationWeight");
            LuaDLL.lua_pushcfunction(L, SetIKRotationWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetIKRotationWeight");
            LuaDLL.lua_pushcfunction(L, GetIKHintPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIKHintPosition");
            LuaDLL.lua_pushcfunction(L, SetIKHintPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetIKHintPosition");
            LuaDLL.lua_pushcfunction(L, GetIKHintPositionWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIKHintPositionWeight");
            LuaDLL.lua_pushcfunction(L, SetIKHintPositionWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetIKHintPositionWeight");
            // SetLookAtPosition has a single key, while SetLookAtWeight has five, from
            // SetLookAtWeight to SetLookAtWeight_5. A caller selects the variant only by which key
            // it uses.
            LuaDLL.lua_pushcfunction(L, SetLookAtPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLookAtPosition");
            LuaDLL.lua_pushcfunction(L, SetLookAtWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLookAtWeight");
            LuaDLL.lua_pushcfunction(L, SetLookAtWeight_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLookAtWeight_2");
            LuaDLL.lua_pushcfunction(L, SetLookAtWeight_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLookAtWeight_3");
            LuaDLL.lua_pushcfunction(L, SetLookAtWeight_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLookAtWeight_4");
            LuaDLL.lua_pushcfunction(L, SetLookAtWeight_5);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLookAtWeight_5");
            LuaDLL.lua_pushcfunction(L, SetBoneLocalRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetBoneLocalRotation");
            // The layer calls GetLayerName, GetLayerIndex, GetLayerWeight and SetLayerWeight each
            // have one key and no numbered variants.
            LuaDLL.lua_pushcfunction(L, GetLayerName);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLayerName");
            LuaDLL.lua_pushcfunction(L, GetLayerIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLayerIndex");
            LuaDLL.lua_pushcfunction(L, GetLayerWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLayerWeight");
            LuaDLL.lua_pushcfunction(L, SetLayerWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLayerWeight");
            // The state and transition info getters each have a single key. The clip info getters
            // that follow pair a Count key with a plain key and a _2 key, for both current and
            // next.
            LuaDLL.lua_pushcfunction(L, GetCurrentAnimatorStateInfo);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCurrentAnimatorStateInfo");
            LuaDLL.lua_pushcfunction(L, GetNextAnimatorStateInfo);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetNextAnimatorStateInfo");
            LuaDLL.lua_pushcfunction(L, GetAnimatorTransitionInfo);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetAnimatorTransitionInfo");
            LuaDLL.lua_pushcfunction(L, GetCurrentAnimatorClipInfoCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCurrentAnimatorClipInfoCount");
            LuaDLL.lua_pushcfunction(L, GetCurrentAnimatorClipInfo);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCurrentAnimatorClipInfo");
            LuaDLL.lua_pushcfunction(L, GetCurrentAnimatorClipInfo_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCurrentAnimatorClipInfo_2");
            LuaDLL.lua_pushcfunction(L, GetNextAnimatorClipInfoCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetNextAnimatorClipInfoCount");
            LuaDLL.lua_pushcfunction(L, GetNextAnimatorClipInfo);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetNextAnimatorClipInfo");
            LuaDLL.lua_pushcfunction(L, GetNextAnimatorClipInfo_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetNextAnimatorClipInfo_2");
            // IsInTransition and GetParameter each have one key. MatchTarget and
            // InterruptMatchTarget then each get a plain key and a _2 key.
            LuaDLL.lua_pushcfunction(L, IsInTransition);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsInTransition");
            LuaDLL.lua_pushcfunction(L, GetParameter);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetParameter");
            LuaDLL.lua_pushcfunction(L, MatchTarget);
            LuaDLL.wlua_setcfuncfield(L, -2, "MatchTarget");
            LuaDLL.lua_pushcfunction(L, MatchTarget_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "MatchTarget_2");
            LuaDLL.lua_pushcfunction(L, InterruptMatchTarget);
            LuaDLL.wlua_setcfuncfield(L, -2, "InterruptMatchTarget");
            LuaDLL.lua_pushcfunction(L, InterruptMatchTarget_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "InterruptMatchTarget_2");
            LuaDLL.lua_pushcfunction(L, ForceStateNormalizedTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "ForceStateNormalizedTime");
            // CrossFadeInFixedTime, CrossFade, PlayInFixedTime and Play are each stored six times,
            // with the plain name first and _2 through _6 after it. That gives 24 entries for
            // these four calls.
            LuaDLL.lua_pushcfunction(L, CrossFadeInFixedTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeInFixedTime");
            LuaDLL.lua_pushcfunction(L, CrossFadeInFixedTime_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeInFixedTime_2");
            LuaDLL.lua_pushcfunction(L, CrossFadeInFixedTime_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeInFixedTime_3");
            LuaDLL.lua_pushcfunction(L, CrossFadeInFixedTime_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeInFixedTime_4");
            LuaDLL.lua_pushcfunction(L, CrossFadeInFixedTime_5);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeInFixedTime_5");
            LuaDLL.lua_pushcfunction(L, CrossFadeInFixedTime_6);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeInFixedTime_6");
            LuaDLL.lua_pushcfunction(L, CrossFade);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFade");
            LuaDLL.lua_pushcfunction(L, CrossFade_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFade_2");
            LuaDLL.lua_pushcfunction(L, CrossFade_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFade_3");
            LuaDLL.lua_pushcfunction(L, CrossFade_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFade_4");
            LuaDLL.lua_pushcfunction(L, CrossFade_5);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFade_5");
            LuaDLL.lua_pushcfunction(L, CrossFade_6);
            LuaDLL.wlua_setcfuncfield(L, -2, "CrossFade_6");
            LuaDLL.lua_pushcfunction(L, PlayInFixedTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "PlayInFixedTime");
            LuaDLL.lua_pushcfunction(L, PlayInFixedTime_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "PlayInFixedTime_2");
            LuaDLL.lua_pushcfunction(L, PlayInFixedTime_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "PlayInFixedTime_3");
            LuaDLL.lua_pushcfunction(L, PlayInFixedTime_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "PlayInFixedTime_4");
            LuaDLL.lua_pushcfunction(L, PlayInFixedTime_5);
            LuaDLL.wlua_setcfuncfield(L, -2, "PlayInFixedTime_5");
            LuaDLL.lua_pushcfunction(L, PlayInFixedTime_6);
            LuaDLL.wlua_setcfuncfield(L, -2, "PlayInFixedTime_6");
            LuaDLL.lua_pushcfunction(L, Play);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play");
            LuaDLL.lua_pushcfunction(L, Play_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play_2");
            LuaDLL.lua_pushcfunction(L, Play_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play_3");
            LuaDLL.lua_pushcfunction(L, Play_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play_4");
            LuaDLL.lua_pushcfunction(L, Play_5);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play_5");
            LuaDLL.lua_pushcfunction(L, Play_6);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play_6");
            // SetTarget through ApplyBuiltinRootMotion are each stored under a single key with no
            // numbered variants.
            LuaDLL.lua_pushcfunction(L, SetTarget);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetTarget");
            LuaDLL.lua_pushcfunction(L, GetBoneTransform);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBoneTransform");
            LuaDLL.lua_pushcfunction(L, StartPlayback);
            LuaDLL.wlua_setcfuncfield(L, -2, "StartPlayback");
            LuaDLL.lua_pushcfunction(L, StopPlayback);
            LuaDLL.wlua_setcfuncfield(L, -2, "StopPlayback");
            LuaDLL.lua_pushcfunction(L, StartRecording);
            LuaDLL.wlua_setcfuncfield(L, -2, "StartRecording");
            LuaDLL.lua_pushcfunction(L, StopRecording);
            LuaDLL.wlua_setcfuncfield(L, -2, "StopRecording");
            LuaDLL.lua_pushcfunction(L, HasState);
            LuaDLL.wlua_setcfuncfield(L, -2, "HasState");
            // StringToHash is stored in the same table as the instance calls. The table itself
            // does not mark which keys expect an Animator instance; any such check happens inside
            // each handler.
            LuaDLL.lua_pushcfunction(L, StringToHash);
            LuaDLL.wlua_setcfuncfield(L, -2, "StringToHash");
            LuaDLL.lua_pushcfunction(L, Update);
            LuaDLL.wlua_setcfuncfield(L, -2, "Update");
            LuaDLL.lua_pushcfunction(L, Rebind);
            LuaDLL.wlua_setcfuncfield(L, -2, "Rebind");
            LuaDLL.lua_pushcfunction(L, ApplyBuiltinRootMotion);
            LuaDLL.wlua_setcfuncfield(L, -2, "ApplyBuiltinRootMotion");
            // The vector and quaternion accessors each get a plain key and a _2 key for both Get
            // and Set. That makes eight entries, and they are the last stores before registration.
            LuaDLL.lua_pushcfunction(L, GetVector);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetVector");
            LuaDLL.lua_pushcfunction(L, GetVector_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetVector_2");
            LuaDLL.lua_pushcfunction(L, SetVector);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetVector");
            LuaDLL.lua_pushcfunction(L, SetVector_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetVector_2");
            LuaDLL.lua_pushcfunction(L, GetQuaternion);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetQuaternion");
            LuaDLL.lua_pushcfunction(L, GetQuaternion_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetQuaternion_2");
            LuaDLL.lua_pushcfunction(L, SetQuaternion);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetQuaternion");
            LuaDLL.lua_pushcfunction(L, SetQuaternion_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetQuaternion_2");
            // This call runs while the finished table is still on top of the stack, so every key
            // stored above is present when RegisterClassTable receives it for
            // UnityEngine.Animator.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Animator));
            // Removes the table pushed at the start, bringing the stack back to its height on
            // entry. The pop must come after RegisterClassTable, or that call would no longer find
            // the table on top of the stack.
            LuaDLL.lua_pop(L, 1);
        }
    }
}
