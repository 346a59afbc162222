/*
 * Wraps a widget's model object so that the materials of its renderers can be gathered and given
 * one render queue. The constructor copies the widget's layer flag and model object and activates
 * the object. SetRenderQueue does nothing until RebuildMaterials has collected materials, and that
 * never happens when the layer is not changeable.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

//配合特效UIPanel处理Renderer
public class UIParticleData
{
	[NonSerialized] [HideInInspector]
	public GameObject mGameObject;		//标记的层节点

	[NonSerialized] [HideInInspector]
	Renderer[] mRenderers;			//标记层的Renderer用来设置RenderQueue

	[NonSerialized] [HideInInspector]
	bool		mIsLayerChanglable;	//该图层是否可改变

	[NonSerialized] [HideInInspector]
	bool		mGetRender=false;	//初始化rendeders是否完成
	
	List<Material> newMats = null;	//我们创建的物体在Panel里面管理

	//UIWidget的构造函数
	public UIParticleData(UIWidget widget)
	{ 
        newMats = null;
		mGetRender = false;
		mRenderers = null;
		mIsLayerChanglable = widget.IsLayerChanglable;
		mGameObject = widget.modelGameObject;
		SetActive(true);
		
		if(!mIsLayerChanglable)
			return;

	}
	
	//是否可改变层
	public bool IsLayerChanglable(){ return mIsLayerChanglable; }
	
	//重新创建资源
	public void RebuildMaterials()
	{
		//只有向张图片这种图集图片才需要重新创建资源，其他的如文字，特效可以直接在rectangle里面绘画
        newMats = null;
		if( !mIsLayerChanglable )
			return;

		if(mGameObject == null)
			return;

		//以下用于获取Panel带来的动态资源
		mRenderers = mGameObject.GetComponentsInChildren<Renderer>();
		// An empty renderer array counts as none, leaving newMats null.
		if(mRenderers.Length == 0)
		{
			mRenderers = null;
		}

		if(mRenderers != null)
		{	
			newMats = new List<Material>();
			for(int i = 0 ; i < mRenderers.Length ; ++i)
			{
				Renderer ren = mRenderers[i];
				if(ren == null)
					continue;

				Material[] shareMats = null;

				if(Application.isPlaying)
				{
					// At runtime materials gives each renderer its own material instances; edit
					// mode reads the shared assets instead.
					shareMats = ren.materials;
				}
				else
				{
					shareMats = ren.sharedMaterials;
				}
				
				if(shareMats == null)
					continue;

				for(int j = 0; j < shareMats.Length; ++j)
				{
					Material shareMat = shareMats[j];
					if(shareMat == null)
						continue;
			
					newMats.Add(shareMat);
				}
			}
		}
	}
	
	//资源摧毁
	public void Destroy()
	{
		//释放我们创建的材质球
        newMats = null;
	}
	
	/// <summary>
	/// 激活
	/// </summary>
	public void SetActive(bool act)
	{
		if(mGameObject!=null)
			mGameObject.SetActive(act);
	}
	
	/// <summary>
	/// 改变图层
	/// </summary>
	public void SetLayer(int layer)
	{
		if(mGameObject == null)
			return;

		LuaInterface.LuaStatic.SetLayer(mGameObject, layer, true);
	}
	
	/// <summary>
	/// Set the render queue's value.
	/// </summary>
	public int SetRenderQueue(int start)
	{
		//如果是一些层图层是不可改变的，TopLayer的UIWidget需要管理这些图层.

		if(!mIsLayerChanglable)
			return 1;

		if(mGameObject == null)
			return 1;
		
		if(newMats == null)
			return 1;

		// Every collected material gets the same queue value; the method returns 1 on every path.
		for(int i = 0; i < newMats.Count; ++i)
		{
			newMats[i].renderQueue = start;
		}
		
		return 1;
	}
}
