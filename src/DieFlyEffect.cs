/*
 * Moves this object across the ground toward a target point while a named animation plays, slowing
 * at a constant rate so that it comes to rest at the target. Play starts the animation and sets
 * the target, speed and deceleration. Update then calls FlyEffect each frame while mTransform is
 * set, and either Stop or the speed reaching zero ends the motion.
 */
using UnityEngine;

public class DieFlyEffect : MonoBehaviour
{
	public float MaxDistance = 4.0f; 

	public float MaxHeight = 10.0f; 

	public float MoveSpeed = 10.0f; 
	
	/** 当前坐标到目标坐标的距离*/
	private float mCurDistance = 0; 
	
	/** 设置 Transform */ 
	private Transform mTransform = null; 

	private Vector3 mTargetPos = Vector3.zero; 

	private float mTempSpeed = 0;/* 当前速度*/  
	/** 减速度*/  
	private float Velocity = -5;

	private void FlyEffect()
	{
		if(mTempSpeed <= 0)
		{
			// Clearing mTransform stops Update from calling this method again.
			mTransform = null;
			return;
		}

		Vector3 tempDir = mTargetPos - mTransform.position;
		// Only the horizontal distance counts, so the terrain height stored in mTargetPos is
		// applied only by the final snap.
		tempDir.y = 0;
		
		mCurDistance = tempDir.magnitude; 
		
		if (mCurDistance < 0.05f)
		{  
			mTransform.position = mTargetPos; 
			mTempSpeed = 0;
		}
		else
		{  
			float tempDistance = mTempSpeed * Time.deltaTime; 
			if (tempDistance > mCurDistance)
			{  
				tempDistance = mCurDistance; 
			}
			
			mTransform.position += tempDir * (tempDistance / mCurDistance);

			mTempSpeed += (Velocity * Time.deltaTime); 
		}
	}
	
	public void Play(Vector3 destPos, string flyAni)
	{
		//播放高飞动画
		Animation ani = gameObject.GetComponentInChildren<Animation>();
		if(ani == null || ani[flyAni] == null)
			return;
		
		ani[flyAni].layer = 1;
		ani.Play(flyAni, PlayMode.StopAll);
		
		//计算飞行时间
		mTransform = gameObject.transform;
		mTargetPos = destPos;
		mTempSpeed = MoveSpeed;
		
		Vector3 tempDir = mTargetPos - mTransform.position;
		tempDir.y = 0;
		MaxDistance = tempDir.magnitude;
		// A constant deceleration of v0/t over t = 2D/v0 covers exactly D before the speed reaches
		// zero. For example, D=4 and v0=10 give t=0.8 and Velocity=-12.5.
		float flyTime = MaxDistance * 2 / MoveSpeed;
		Velocity = -MoveSpeed / flyTime;

		float height = ECUtility.GetTerrainHeight (destPos, 0.0f) + 0.1f;
		mTargetPos.y = height;
	}
	
	public void SetEffectData(float moveSpeed, float maxDistance, float maxHeight)
	{
		MoveSpeed = moveSpeed;
		MaxDistance = maxDistance;
		MaxHeight = maxHeight;
	}
	
	public void Stop()
	{
		mTransform = null;
		mTargetPos.Set(0.0f, 0.0f, 0.0f);
		mTempSpeed = 0.0f;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (mTransform != null)
		{
			FlyEffect();
		}
	}
}
