/*
 * Abstract base for per-object behaviors that are ticked every frame. It holds the owning object
 * component, a type fixed by each subclass, a validity flag, a finish callback and the move
 * subtypes; subclasses supply Tick and may override the removal and snap hooks.
 */
using UnityEngine;

public abstract class ECBehavior
{
	protected ECObjectComponent m_ECObj;
	protected BehaviorType m_Type = BehaviorType.Invalid;
	protected bool m_valid = true;
	protected OnBehaviorFinsh m_onFinish;
	//for move behavior
	protected BehaviorSubType m_eSubType;
	protected FlyUpDown m_eFlyUpDown;
	
	protected ECBehavior() { }
	
	public virtual ECObjectComponent ECObj
	{
		get { return m_ECObj;}
		set { m_ECObj = value;}
	}
	
	public BehaviorType Type
	{
		get { return m_Type;}
	}
	
	public OnBehaviorFinsh OnFinish
	{
		get { return m_onFinish;}
	}
	
	public bool IsValid
	{
		get { return m_valid;}
		set { m_valid = value;}
	}
	
	public BehaviorSubType SubType
	{
		get { return m_eSubType;}
		set { m_eSubType = value;}
	}
	
	/// <summary>
	/// ECChargeBehavior returns true from this once its object has reached its destination.
	/// </summary>
	public abstract bool Tick(float dt);
	
	public virtual void OnRemoved(bool replace)
	{ }
	
	public virtual void DragToDestPos()
	{ }
}
