/*
 * A drama event that drives a UITweener. OnStartImmediate saves the tweener's speed and sets it to
 * zero. OnStart restores that speed and enables the tweener. The event finishes once the tweener
 * has disabled itself. SetTweenTransform redirects a position, rotation, 360 rotation or scale
 * tweener to another transform.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventUITween : CGLuaEvent
{
    public UITweener mTweener;
    private float mAmountPerDelta;  
    public string id;

    #region MonoBehaviour   
    protected override void OnStartImmediate()
    {
        //get the real tweener
        if (mTweener == null)
        {
            mTweener = GetComponent<UITweener>();
        }

        //backup amountPerDelta and disable tweener now            

        mAmountPerDelta = mTweener.amountPerDelta;        
        // A speed of zero stops the tween from advancing while the saved value waits for OnStart.
        mTweener.amountPerDelta = 0;
    }

    protected override void OnStart()
    {
        // OnStartImmediate must have run first. Otherwise mAmountPerDelta still holds 0 and the
        // tween would not advance.
        mTweener.amountPerDelta = mAmountPerDelta;
        mTweener.enabled = true;

        base.OnStart();//do last
    }

	protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushstring(L, id);
        LuaDLL.lua_setfield(L, -2, "id");
    }

    protected override void AddEventToLua(System.IntPtr L)
    {
        LuaInterface.LuaStatic.AddGameObject2Lua(L, this);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        // Finishing depends on the tweener switching its own enabled flag off. After that,
        // OnFinish runs on every update.
        if(!mTweener.enabled)
        {
            OnFinish();
        }
    }

    public void SetTweenTransform(Transform trans)
    {
        // Only these four tweener types are redirected. For any other type this call does nothing.
        if (mTweener is TweenPosition)
        {
            TweenPosition p = mTweener as TweenPosition;
            p.cachedTransform = trans;
        }
        else if (mTweener is TweenRotation)
        {
            TweenRotation r = mTweener as TweenRotation;
            r.cachedTransform = trans;
        }
        else if (mTweener is TweenRotation360)
        {
            TweenRotation360 r = mTweener as TweenRotation360;
            r.cachedTransform = trans;
        }
        else if (mTweener is TweenScale)
        {
            TweenScale s = mTweener as TweenScale;
            s.cachedTransform = trans;
        }

    }


    #endregion

    #region Lua Record
    public override string GetEventType()
    {
        return "CGLuaEventUITween";
    }
    #endregion
}
