using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Flies its object in two legs: first to endPos, then to the target (a point, or a transform it
/// follows), starting at speed s and gaining a per second. Once within inner of the target it
/// stops and calls the Lua function onCome (a registry reference, released after the call).
/// How each frame's step is taken is up to the subclass.
/// </summary>
public abstract class Motor : MonoBehaviour
{
    Vector3 mEndPos;
    Transform mTarget;
    Vector3 mTargetPos;
    float mSpeed;
    float mAccel;
    float mInner;
    int mOnCome = LuaDLL.LUA_NOREF;
    bool mFlying;
    bool mReachedEnd;

    public void Fly(Vector3 endPos, Transform target, float s, float a, float inner, int onCome)
    {
        Fly(endPos, target != null ? target.position : endPos, s, a, inner, onCome);
        mTarget = target;
    }

    public void Fly(Vector3 endPos, Vector3 target, float s, float a, float inner, int onCome)
    {
        ReleaseCallback();
        mEndPos = endPos;
        mTarget = null;
        mTargetPos = target;
        mSpeed = s;
        mAccel = a;
        mInner = inner;
        mOnCome = onCome;
        mReachedEnd = false;
        mFlying = true;
    }

    /// <summary>
    /// The position after moving at most distance from from towards to.
    /// </summary>
    protected abstract Vector3 Step(Vector3 from, Vector3 to, float distance);

    void Update()
    {
        if (!mFlying)
            return;
        if (mTarget != null)
            mTargetPos = mTarget.position;
        float dt = Time.deltaTime;
        mSpeed += mAccel * dt;
        Vector3 goal = mReachedEnd ? mTargetPos : mEndPos;
        Vector3 pos = Step(transform.position, goal, mSpeed * dt);
        transform.position = pos;
        if (!mReachedEnd)
        {
            mReachedEnd = pos == mEndPos;
            return;
        }
        if (Vector3.Distance(pos, mTargetPos) <= mInner || pos == mTargetPos)
        {
            mFlying = false;
            int onCome = mOnCome;
            mOnCome = LuaDLL.LUA_NOREF;
            CallLua(onCome);
        }
    }

    void OnDestroy()
    {
        ReleaseCallback();
    }

    void ReleaseCallback()
    {
        if (mOnCome != LuaDLL.LUA_NOREF && wLua.L != null)
            LuaDLL.luaL_unref(wLua.L.L, LuaIndexes.LUA_REGISTRYINDEX, mOnCome);
        mOnCome = LuaDLL.LUA_NOREF;
    }

    static void CallLua(int func)
    {
        if (func == LuaDLL.LUA_NOREF || wLua.L == null)
            return;
        IntPtr l = wLua.L.L;
        LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, func);
        LuaDLL.luaL_unref(l, LuaIndexes.LUA_REGISTRYINDEX, func);
        if (LuaDLL.lua_pcall(l, 0, 0, 0) != 0)
        {
            Debug.LogError("Motor onCome: " + LuaDLL.lua_tostring(l, -1));
            LuaDLL.lua_pop(l, 1);
        }
    }
}
