using UnityEngine;

public class UIParticle : UIWidget
{
	public Transform mModel;		//美术的Particle对象

	/// <summary>
	/// 改变美术对象
	/// </summary>
	public virtual void OnChangeGameObj()
	{

	}

	/// <summary>
	/// 获得和设置绘制对象.
	/// </summary>
	public override GameObject modelGameObject 
	{ 
		get {
			
			if(mModel == null)
				return null;

			return mModel.gameObject;
		}
		// The model is taken out of the panel before being swapped, and OnChangeGameObj runs after
		// it, so subclasses can reset cached state.
		set{
			RemoveFromPanel();
			if(value == null)
				mModel = null;
			else
			{
				mModel = value.transform;
			}
			OnChangeGameObj();
		}
	}

	public override bool IsLayerChanglable { get { return true; } }

	protected override void OnStart()
	{
		CreatePanel();
	}

	/// <summary>
	/// UI帧更新.
	/// </summary>

	protected override void OnUpdate ()
	{
		//判断panel是否存在，不存在则创建一个panel
		if(panel == null)
		{
			CreatePanel();
		}
	}

	void OnApplicationPause(bool paused)
	{
		// After resuming, the widget is marked changed to force a rebuild.
		if (!paused) MarkAsChanged();
	}

	/// <summary>
	/// Anchors the widget to the pixel perfect position. This is called by widgets when they change.
	/// </summary>

	protected override void OnAnchor ()
	{
		base.OnAnchor();

		if(modelGameObject != null)
		{
			//保持美术对象和UI显示在图层
			modelGameObject.transform.localPosition = Vector3.zero;
			modelGameObject.transform.position = this.transform.position;
		}
	}

	/// <summary>
	/// On enable set the active property.
	/// </summary>

	protected override void OnEnable ()
	{
		base.OnEnable();

		if(modelGameObject != null)
			modelGameObject.SetActive(true);
	}

	/// <summary>
	/// On disable set the active property.
	/// </summary>

	protected override void OnDisable ()
	{
		base.OnDisable();
		if(modelGameObject != null)
			modelGameObject.SetActive(false);
	}
}
