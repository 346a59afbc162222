/*
 * Plain data for a Lua event move: target and driver transforms plus a position offset.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventMove : MonoBehaviour {
    public Transform mTarget = null;

    public Transform mDriver = null;

    public Vector3 mPosOffset = Vector3.zero;
}
