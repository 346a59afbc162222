/*
 * Shows a model object inside a UI widget's rectangle through a camera of its own. Awake gives
 * each instance a slot number and parents a new camera under one shared root object. That camera
 * draws only layer 19 and clears depth only. While the widget is unanchored, each update runs
 * OnAnchor. OnAnchor turns the widget's corners, cut to the panel's clip rectangle, into the
 * camera's viewport rect. It also puts the camera at the slot's place in a 70 by 35 world grid and
 * sets the model in front of it.
 */
using UnityEngine;
using System;

public class UIModel : UIParticle
{
	/// <summary>
	/// Slot counter: the first instance gets 1, and the one after 2450 wraps back to 0, so slots
	/// get reused.
	/// </summary>
	[System.NonSerialized] [HideInInspector] private static int s_count=0;

	protected static int s_ModelN_X = 70;
	protected static int s_ModelN_Y = 35;
	protected static int s_MaxModelCount = s_ModelN_X*s_ModelN_Y;
	protected static float s_IntervalXY = 10;
	/// <summary>
	/// With the values above these give -350 and -360, so slot n lies at x = -350 + (n % 70) * 10,
	/// y = -360 + (n / 70) * 10; slot 145 is at (-300, -340).
	/// </summary>
	protected static float s_StartX = -1*s_ModelN_X*s_IntervalXY/2;
	protected static float s_StartY = -1*s_ModelN_Y*s_IntervalXY - s_IntervalXY;
	/// <summary>
	/// Marks that no bone offset has been measured for the current model.
	/// </summary>
	[System.NonSerialized] [HideInInspector] private static float s_invalidBoneOffY = -10000f;	//无效值
	[System.NonSerialized] [HideInInspector] private static GameObject s_go;

	public float mOffsetZ = 3;
	public float mOffsetY = 0;
	public float mOffsetX = 0;
	public float mFov = 60;
	public float mFarClipPlane = 10;
	public bool mOrthographic = false;
	public string mLookAtBone = string.Empty;
	public float mLookAtBoneDist = 1.5f;
	//屏幕或模型本身需特别偏移的
	public GameObject fx;
	public float mLookBoneOffsetX = 0;
	public float mLookBoneOffsetY = 0;

	[System.NonSerialized] [HideInInspector] public Camera modelCamera;		//model服务Camera
	[System.NonSerialized] [HideInInspector] public static Camera uiCamera;	//ui的Camera
	[System.NonSerialized] [HideInInspector] int mNO;				//model用的摄像机物件编号
	[System.NonSerialized] [HideInInspector] public float mBoneOffY=s_invalidBoneOffY;				//模型的骨骼和原点偏移值
	[System.NonSerialized] [HideInInspector] public float mBoneOffY_Dest=s_invalidBoneOffY;		//模型的骨骼和原点偏移目标值

	public override bool IsLayerChanglable { get { return false; } }			//不改变Layer

	[System.NonSerialized] [HideInInspector]
	private static int mCameraDepth=0;
	//创建摄像机的深度，可改变，每次创建之前记得设置正确
	public static int cameraDepth
	{
		get	{
			return mCameraDepth;
		}
		set {
			mCameraDepth = value;
		}
	}

	//所有model挂载对象
	static public GameObject root2attachCamera
	{
		// Creates, on first use, the one parent object shared by all model cameras.
		get {
			if(s_go == null)
				s_go = new GameObject("UIModel Cameras");
			
			return s_go;
		}
	}

	//OnUpdate过程中会调用
	protected override void OnUpdate()
	{
		base.OnUpdate();

		//检测锚点是否变化
		if(isAnchored == false)
			OnAnchor();
	}

	/// <summary>
	/// 改变美术对象
	/// </summary>
	public override void OnChangeGameObj()
	{
		// Resetting to the sentinel makes the next OnAnchor take the new model's bone height
		// directly instead of easing from the old one.
		mBoneOffY = s_invalidBoneOffY;
		mBoneOffY_Dest = s_invalidBoneOffY;
	}

	/// <summary>
	/// Moves fCurVal by fRatio * fDeltaTime of the gap per call, 0.016 with the defaults, so 0
	/// toward 1 gives 0.016, then about 0.0317. Returns true only on exact equality or when that
	/// factor reaches 1; once the gap is 0.001 or less the value is left as it is and false is
	/// returned.
	/// </summary>
	protected bool InterpFloat(ref float fCurVal, float fDestVal, float fRatio = 0.8f, float fDeltaTime = 0.02f,
		                           float fMinSpeedThresh = 0.05f)
	{
		//首先判断是否到了终点
		if (fCurVal == fDestVal)
			return true;

		//判断是否可停止运动了，通过比较移动距离以及给定的最小每帧速度得到是否应该停止运动
		float fOffset = fDestVal - fCurVal;
		float fAbsOffset = Mathf.Abs(fOffset);
		float fMinSpeedDt = fMinSpeedThresh * fDeltaTime;
		if (fAbsOffset > fMinSpeedDt)
		{
			float fFactRatio = fRatio * fDeltaTime;//实际的运动比率，理论上是和时间相关的
			if (fFactRatio >= 1.0f)
			{
				fCurVal = fDestVal;
				return true;
			}

			fCurVal = fCurVal + fOffset * fFactRatio;
			return false;
		}

		return false;
	}

	/// <summary>
	/// Anchors the widget to the pixel perfect position. This is called by widgets when they change.
	/// </summary>
	protected override void OnAnchor()
	{
		if(modelGameObject != null)
		{
			//创建camera
			if(uiCamera == null)
			{
				UICamera cam = UICamera.FindCameraForLayer(5);
				uiCamera = (cam != null) ? cam.cachedCamera : NGUITools.FindCameraForLayer(5);
			}

			if(modelCamera == null)
			{
				// Scene camera forms the basis for all the characters being added
				modelCamera = this.GetComponent<Camera>();
			}

			if(modelCamera != null && uiCamera != null)
			{
				Vector3[] words = this.worldCorners;
				//检测panel是否存在，将cast到panel的区域
				Vector3[] rect = panel.getClipRect();
				float fClippedOf = 0;

				//如果panel的cast区域大小和UI大小相等则不剪裁大小，否则按剪裁区计算
				if(rect != null)
				{
					// A clip rect with no width shows nothing, so the camera is switched off.
					if(Mathf.Abs(rect[0].x - rect[2].x) <= 0.01)
					{
						this.modelCamera.enabled = false;
						return;
					}

					float fLeftOri = words[0].x;
					// The width cut away by the panel, negated when the left edge moved. Example:
					// corners from x 0 to 1 clipped to 0..0.8 give 0.2, clipped to 0.2..1 give
					// -0.2; the model is later shifted by 1.5 times this.
					fClippedOf = words[2].x - words[0].x;
					words = UIPanel.RectCross(words,rect);
					fClippedOf -= words[2].x - words[0].x;
					if(Mathf.Abs(fLeftOri - words[0].x) > 0.001f)
						fClippedOf = -fClippedOf;
					if(Mathf.Abs(words[0].x - words[2].x) <= 0.01)
					{
						this.modelCamera.enabled = false;
						return;
					}
				}

				this.modelCamera.enabled = true;

				//如果model摄像机存在，则修改model摄像机区域
				Vector3 temp = uiCamera.WorldToViewportPoint(words[0]);
				Vector3 temp2 = uiCamera.WorldToViewportPoint(words[2]);
				this.modelCamera.rect = new Rect(temp.x, temp.y, temp2.x-temp.x, temp2.y-temp.y);

				int nX = mNO%s_ModelN_X;
				int nY = mNO/s_ModelN_X;
				//将摄像机放置在正确位置
				Vector3 v = new Vector3(s_StartX + nX*s_IntervalXY, s_StartY + nY*s_IntervalXY, -50);
				modelCamera.transform.position = v;

				//model和摄像机的朝向
				bool bChanged = false;
				//如果model定义看向挂点,则看向挂点
				if(mLookAtBone.Length > 0)
				{
					GameObject joint = LuaInterface.LuaStatic.FindChild(modelGameObject,mLookAtBone);
					if (joint != null)
					{
						// Bone height above the model's origin; the first value is taken directly,
						// later ones are eased toward.
						mBoneOffY_Dest = (joint.transform.position.y - modelGameObject.transform.position.y);
						if (mBoneOffY == s_invalidBoneOffY)
							mBoneOffY = mBoneOffY_Dest;
						else
							InterpFloat(ref mBoneOffY, mBoneOffY_Dest);
					}

					if(mBoneOffY != s_invalidBoneOffY)
					{
						// The model goes mBoneOffY below the camera point plus the offset, which
						// keeps the bone at camera height plus mLookBoneOffsetY.
						v.y += mLookBoneOffsetY - mBoneOffY;
						v.z += mLookAtBoneDist;
						v.x += mLookBoneOffsetX + fClippedOf*1.5f;
						modelGameObject.transform.position = v;

						bChanged = true;
					}
				}
				else
				{
					mBoneOffY_Dest = mBoneOffY = s_invalidBoneOffY;
				}

				//看向原点
				if(bChanged == false)
				{

					//model的位置从摄像机位置开始往下偏移orthographicSize
					v.y -= modelCamera.orthographicSize;
					v.y += mOffsetY;
					v.z += mOffsetZ;
					v.x += mOffsetX;
					v.x += fClippedOf*1.5f;
					modelGameObject.transform.position = v;
				}

				modelCamera.fieldOfView = mFov;
				modelCamera.farClipPlane = mFarClipPlane;
				if(fx != null)
				{
					fx.transform.position = modelGameObject.transform.position;
				}
			}
		}
	}

	/// <summary>
	/// Start this instance.
	/// </summary>

	protected override void Awake ()
	{
		base.Awake ();

		if ( ++s_count > s_MaxModelCount )
		{
			s_count = 0;
		}
		mNO = s_count;
		// A camera assigned before Awake is reused; otherwise one named after this object is
		// created.
		Camera nCamera = modelCamera;
		if (nCamera == null)
		{
			GameObject camGameObject = new GameObject(this.gameObject.name);
			camGameObject.transform.parent = root2attachCamera.transform;
			nCamera = camGameObject.AddComponent<Camera>();
		}

		nCamera.depth = cameraDepth;
		nCamera.cullingMask = 1 << 19;
		nCamera.orthographicSize = 1;
		
		nCamera.orthographic = mOrthographic;
		nCamera.nearClipPlane = 0.3f;
		nCamera.farClipPlane = 10;
		nCamera.clearFlags = CameraClearFlags.Depth;

		modelCamera = nCamera;
	}	

    private void OnDestroy()
    {
        if (modelCamera != null)
        {
            // The camera lives under the shared root rather than under this object, so it has to
            // be destroyed here.
            GameObject.Destroy(modelCamera.gameObject);
        }
    }

	/// <summary>
	/// On enable set the active property.
	/// </summary>

	protected override void OnEnable ()
	{
		base.OnEnable();

		if( modelCamera != null)
			modelCamera.enabled = true;
	}

	/// <summary>
	/// On disable set the active property.
	/// </summary>

	protected override void OnDisable ()
	{
		base.OnDisable();

		if( modelCamera != null)
			modelCamera.enabled = false;
	}

}
