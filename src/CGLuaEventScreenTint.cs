/*
 * A drama event that drives a UI sprite's alpha along an animation curve, timed from the end of
 * the event's delay. It finishes when that time reaches the curve's last key. The tint colour is
 * sent to Lua. SetUISprite supplies the sprite; without one, the curve is still evaluated and the
 * event still finishes.
 */
using UnityEngine;
using System;
using LuaInterface;
public class CGLuaEventScreenTint : CGLuaEvent
{
	public Color 		tint;
	public AnimationCurve	mAlphaCurve = new AnimationCurve();
	
	private UISprite	sprite;
	private float		mTimeLength;
	
	#region MonoBehaviour
	protected override void OnStart()
	{
	    base.OnStart();

	    mTimeLength = 0;
	    // The length is the time of the last key. An empty curve leaves it at 0, so the event
	    // finishes on its first update.
	    int keynum = mAlphaCurve.length;
	    if(keynum>0)
	    {
            Keyframe key = mAlphaCurve[keynum-1];
			mTimeLength = key.time;
	    }
	}

	protected override void OnUpdate()
	{
	    base.OnUpdate();

		// Curve time is mTotalTime minus mDelayTime. For example, 2.5 and 1.0 give 1.5.
		float t = mTotalTime - mDelayTime;
	   
	    float alpha = mAlphaCurve.Evaluate(t);
	    
	    if(sprite != null)
	    {
	        sprite.alpha = alpha;
	    }

	    if(t >= mTimeLength)
	    {
	        OnFinish();
	    }
	}
	#endregion
	
    #region Lua Record
    protected override void PushDataToLua(System.IntPtr L)
    {
        // The Color is pushed as an object rather than as separate numbers, then stored under the
        // key "color".
        LuaStatic.AddGameObject2Lua(L, tint);
        LuaDLL.lua_setfield(L, -2, "color");
    }

	protected override void AddEventToLua(IntPtr L)
 	{
		LuaInterface.LuaStatic.AddGameObject2Lua(L, this);
	}

    public override string GetEventType()
    {
        return "CGLuaEventScreenTint";
    }
    #endregion

	public void SetUISprite(UISprite sp)
	{
		sprite = sp;
	}
}
