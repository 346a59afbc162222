/*
 * Moves a driver transform along a WPath during a cutscene. OnStart can add the main camera's pose
 * to the path and then calls BeginMove. Each OnUpdate advances mPercent, places and turns the
 * driver, and finishes once UpdateSpeed reports the path end. mPercent (0..100) and the signed
 * mSpeed are the shared state, and the sign gives the direction of travel.
 */
using UnityEngine;
using LuaInterface;
using TALBELOR;

public class CGLuaEventMove : CGLuaEvent
{
	//	DRIVERTYPE
	public DRIVERTYPE mDriverType;
	public Transform mDriver;
	public string id;
	public string targetid;
	public bool offsetYForLuoli;
	public Transform mPath;
	
	//	direction
	public Vector3 mPosOffset;
	public DIRECTIONTYPE mDirType;
	public Transform mTarget;
	
	public bool isCameraPosAdded;	//	之前对摄像机赋啥初值啦？

	public float mPercent;	//从状态0开向状态1，1=（StatEnd-StartEnd）
	private float mSpeed;

	private HideFlags moveEventHideFlags;

	/// <summary>
	/// BeginMove sets this, so the first update places the driver at the start value before any
	/// time is added.
	/// </summary>
	private bool firstly = true;

	protected override void OnStart()
	{
		base.OnStart();
		
		WPath tPath = mPath.GetComponent<WPath>();
		
		if (isCameraPosAdded)
		{
			Transform tTransform = Camera.main.transform;
			// mPath must be set here. The camera's current position, direction and fov are added
			// to the path as its initial point.
			tPath.AddInitPoint(tTransform.position, tTransform.forward, tTransform.up, Camera.main.fieldOfView);
		}
		
		BeginMove(true);
	}

	protected override void OnUpdate()
	{
		// mDrama comes from the base class; when it is missing or finished, nothing moves.
		if (mDrama == null || mDrama.isFinished)
			return;
		
		base.OnUpdate();
		
		//确认结束
		if ( IsFinish() )
			return;
		
		//	经过多少时间后的位置（完成程度）
		if (!firstly)
		{
			// mSpeed is a path fraction per second. A value of 0.2 adds 20 to mPercent each second
			// and covers the path in 5 s; a negative value runs it backwards.
			mPercent += mSpeed*100f * Time.deltaTime;
		}
		else
		{
			firstly = false;
		}

		// mPercent is clamped to 0..100 and scaled, so 130 gives t = 1 and -5 gives t = 0.
		float t = 0.01f * Mathf.Min(100,Mathf.Max(mPercent, 0));
		// If the path or the driver is missing, the update stops here without finishing the event.
		if ( !UpdateDriverPosition(t) ) return;

		bool stop = !UpdateSpeed();
		
		//确认结束
		if ( stop ) OnFinish();
	}

	/*
	 * =================================================================================
	 * 
	 * 				Parameters & Options
	 * 
	 * =================================================================================
	 */

	#region Structs

	public enum DRIVERTYPE
	{
		MAINCAMERA			=0,
		GAMEOBJECT			=1
	}

	public enum DIRECTIONTYPE
	{
		CURVE	=0,	//路径的切线
		POINT	=1,	//基于路径上每一点的朝向
		TARGET	=2	//驱动物体永远朝着路径结尾的朝向
	}
	#endregion
	
	
	/*
	 * =================================================================================
	 * 
	 * 				Lua Binding
	 * 
	 * =================================================================================
	 */

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushstring(L, id);
		LuaDLL.lua_setfield(L, -2, "id");
		
		LuaDLL.lua_pushinteger(L, (int)mDriverType);
		LuaDLL.lua_setfield(L, -2, "driverType");
		
		LuaDLL.lua_pushstring(L, targetid);
		LuaDLL.lua_setfield(L,-2,"targetid");
		
		LuaDLL.lua_pushboolean(L, offsetYForLuoli);
		LuaDLL.lua_setfield(L,-2,"offsetYForLuoli");
	}		
	
	protected override void AddEventToLua(System.IntPtr L)
	{
		LuaStatic.AddGameObject2Lua(L, this);
	}

	public override string GetEventType()	{ return "CGLuaEventMove"; }

	/*
	 * =================================================================================
	 * 
	 * 				Move Controlers
	 * 
	 * =================================================================================
	 */

	#region Inner Methods

	public void BeginMove(bool forward)
	{
		// Forward starts at 0 with a positive sign and backward starts at 100 with a negative one.
		// Only the sign of the 0.01 seed matters, because UpdateSpeed replaces its size with a
		// value from the speed curve.
		firstly = true;

		if (forward) {
			mPercent = 0;
			mSpeed   = 0.01f;
		}
		else {
			mPercent = 100;
			mSpeed   = -0.01f;
		}
		UpdateSpeed();
	}
	
	bool UpdateSpeed()
	{
		if (mPath == null)
		{
			Debug.LogError("path is null:" + this.gameObject.name);
			return false;
		}
		WPath tPath = mPath.GetComponent<WPath>();

		// Reaching 100 going forward, or 0 going back, zeroes the speed and returns false, which
		// OnUpdate turns into OnFinish.
		if (mSpeed > 0 && mPercent >= 100) {
			mSpeed = 0;
			return false;
		}
		if (mSpeed < 0 && mPercent <= 0) {
			mSpeed = 0;
			return false;
		}

		//	获取速度曲线
		Vector3[] speedPath = tPath.GetSpeeds();
		// The speed curve is sampled at the current fraction and its y value is used as the speed.
		// A zero sample is replaced by 0.01.
		Vector3 speed = iTween.PointOnPath(speedPath, mPercent / 100); if (speed.y == 0) speed.y = 0.01f;
		mSpeed = mSpeed > 0 ? speed.y : -speed.y;
		return true;
	}

	/// <summary>
	/// 驱动
	/// </summary>
	Transform ResolveDirver()
	{
		// The driver is always mDriver; mDriverType only decides whether the fov is changed.
		return mDriver;
	}

	/// <summary>
	/// 位置
	/// </summary>
	bool UpdateDriverPosition(float percent)
	{
		if (mPath == null) return false;
		WPath tPath = mPath.GetComponent<WPath>();
		
		Vector3[] poss = tPath.GetPointsPos();
		if (poss.Length < 2) return false;
		
		Transform driver = ResolveDirver();
		if (driver == null) return false;
		
		// mPosOffset is added after sampling, which shifts the whole route by a fixed amount.
		driver.position = iTween.PointOnPath(poss, percent) + mPosOffset;
		UpdateDriverOrientation(driver, percent);
		
		return true;
	}

	/// <summary>
	/// 方向
	/// </summary>
	void UpdateDriverOrientation( Transform driver, float percent )
	{
		// TARGET with no mTarget leaves the rotation unchanged.
		if (mDirType == DIRECTIONTYPE.CURVE) UpdateDriverOrientationByCurver(driver,percent);
		else if (mDirType == DIRECTIONTYPE.TARGET && mTarget != null) UpdateDriverOrientationByTarget(driver,mTarget);
		else if (mDirType == DIRECTIONTYPE.POINT ) UpdateDriverOrientationByPtTransform(driver,percent);

		// For MAINCAMERA the fov comes from the path and is set on Camera.main.
		if (mDriverType == DRIVERTYPE.MAINCAMERA) UpdateCameraFov(percent);
	}

	void UpdateDriverOrientationByPtTransform( Transform driver, float percent )
	{
		WPath tPath		= mPath.GetComponent<WPath>();
		
		Vector3[] Points	= tPath.GetPointsPos();
		Vector3[] Fwds	= tPath.GetPointsForward();
		Vector3[] Ups	= tPath.GetPointsUp();
		if (Points.Length < 2) return;

		//	方向
		Vector3[] PointsForward = new Vector3[Points.Length];
		// Fwds and Ups must have at least as many entries as Points.
		for ( int i = 0; i < Points.Length; i++ ) PointsForward[i] = Fwds[i];
		
		//	上域
		Vector3[] Ups_ = new Vector3[Points.Length];
		for ( int i = 0; i < Points.Length; i++ ) Ups_[i] = Ups[i];
		
		//	获取一个点（ENDPOINT）
		Vector3 up_ = iTween.PointOnPath(Ups_, percent).normalized;	//插值获取 up
		// The blended vectors are normalised before LookRotation.
		Vector3 w_  = iTween.PointOnPath(PointsForward, percent).normalized;	//插值获取方向
		
		Quaternion q = Quaternion.LookRotation(w_, up_);
		driver.transform.rotation = q;
	}

	void UpdateDriverOrientationByCurver( Transform driver, float percent )
	{
		Vector3[] poss = mPath.GetComponent<WPath>().GetPointsPos();	//	WPath位置队列
		
		// The driver faces the path point 0.05 further along.
		driver.LookAt( iTween.PointOnPath(poss, percent+0.05f));
	}

	void UpdateDriverOrientationByTarget( Transform driver, Transform target )
	{
		driver.LookAt(target.position);
	}

	void UpdateCameraFov( float percent )
	{
		WPath tPath = mPath.GetComponent<WPath>();
		Vector3 fov = iTween.PointOnPath(tPath.GetFovs(), percent);
		// Only the x of the sampled fov point is used.
		Camera.main.fieldOfView = fov.x;
	}
	#endregion

	void OnDrawGizmos()
	{
	}

}
