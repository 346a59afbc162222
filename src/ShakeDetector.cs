/*
 * Reads accelerometer events every frame and raises a shake when the newest acceleration differs
 * from any queued one by at least the acceleration threshold. m_eventQueue holds a short window of
 * past events, trimmed to about m_shakeTimeThreshold seconds and 30 entries. After a shake,
 * m_leftShakeInterval counts down through later events, which are dequeued as they arrive, so none
 * can trigger a shake until it runs out. SetParam changes the static thresholds for every
 * instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

internal class ShakeDetector : MonoBehaviour
{
	private static float m_shakeAccelerationThreshold = 1.0f;
	private static float m_shakeTimeThreshold = 0.1f;
	private static float m_shakeInterval = 0.18f;
	private float m_leftShakeInterval; // 剩余的摇晃时间隔间隔
	private Queue<AccelerationEvent> m_eventQueue = new Queue<AccelerationEvent>();

	public static void Init()
	{
		var go = new GameObject("ShakeDetector");
		go.AddComponent<ShakeDetector>();
	}

	public static void SetParam(float shakeAccelerationThreshold, float shakeTimeThreshold, float shakeInterval)
	{
		ShakeDetector.m_shakeAccelerationThreshold = shakeAccelerationThreshold;
		ShakeDetector.m_shakeTimeThreshold = shakeTimeThreshold;
		ShakeDetector.m_shakeInterval = shakeInterval;
	}

	private void Start()
	{
	}

	private void Update()
	{
		try
		{
			for (var i = 0; i < Input.accelerationEventCount; i++)
			{
				var evt = Input.GetAccelerationEvent(i);
				OnOneAccelerationEvent(evt);
			}
		}
		catch (Exception ex)
		{
			Debug.LogWarning("ShakeDetector: Update Exception! " + ex.ToString());
		}
	}

	private void OnOneAccelerationEvent(AccelerationEvent e)
	{
		try
		{
			//  计算交叉时间是否超出范围，以及消息队列是否超出范围
			float sumDeltaTime = e.deltaTime;
			foreach (AccelerationEvent evt in m_eventQueue)
			{
				sumDeltaTime += evt.deltaTime;
			}

			//  出队
			for (float timeLeft = sumDeltaTime; (timeLeft > m_shakeTimeThreshold || m_eventQueue.Count > 30) && m_eventQueue.Count >= 2; )
			{
				if (m_eventQueue.Count <= 0)
				{
					break;
				}

				var dequeueEvent = m_eventQueue.Dequeue();
				timeLeft -= dequeueEvent.deltaTime;
			}


			//  计算加速度是否超出范围
			int nCount = 0;
			foreach (AccelerationEvent evt in m_eventQueue)
			{
				nCount++;

				var shake = e.acceleration - evt.acceleration;
				// 如果有加速度大于阈值的则设置摇晃到最大间隔，则再入队，退出循环
				if (shake.sqrMagnitude >= m_shakeAccelerationThreshold * m_shakeAccelerationThreshold)
				{
					//  清掉所有队列，设置剩余时间隔间隔
					for (int i = 0; i < nCount; i++)
					{
						if (m_eventQueue.Count <= 0)
						{
							break;
						}

						m_eventQueue.Dequeue();
					}

					m_leftShakeInterval = m_shakeInterval;

					RaiseShakeEvent();    //  触发摇晃事件

					break;
				}
			}

			//  最新的数据入队
			m_eventQueue.Enqueue(e);

			//  递减摇晃时间隔
			while (m_leftShakeInterval > 0 && m_eventQueue.Count > 0)
			{
				if (m_eventQueue.Count <= 0)
				{
					break;
				}

				var evt = m_eventQueue.Dequeue();
				m_leftShakeInterval -= evt.deltaTime;
			}
		}
		catch (Exception ex)
		{
			Debug.LogWarning("ShakeDetector: OnOneAccelerationEvent Exception! " + ex.ToString());
		}
	}

	private void RaiseShakeEvent()
	{
		IntPtr ptr = wLua.L.L;
		int pushed = LuaInterface.LuaDLL.lua_gettop(ptr);

		LuaInterface.LuaDLL.lua_getglobal(ptr, "OnShake");
		if( LuaInterface.LuaDLL.lua_isnil(ptr, -1) == false )
		{
			if( wLua.L.PCall(0, 0) == false )
			{
				Debug.LogError("failed to call OnShake: " + LuaInterface.LuaDLL.lua_tostring(ptr, -1));
				LuaInterface.LuaDLL.lua_pop(ptr, 1);
			}
		}

		// Restores the stack height read before lua_getglobal, which drops the looked-up value and
		// anything the call left behind.
		LuaInterface.LuaDLL.lua_settop(ptr, pushed); // ensure everything will be popped
	}


}
