/*
 * Arbitrates Screen.sleepTimeout among controllers through the Instance singleton. addController
 * returns an id, setController gives that id a priority and a timeout, and removeController drops
 * it; setting or removing a known id recomputes the value. The highest priority wins, and ties are
 * settled by compareSleepTimeoutType.
 */
using UnityEngine;

using System.Collections.Generic;

public class SleepTimeoutManager
{
	public enum Priority
	{
		Default		= 0,		// 默认优先级
		Game		= 10000,	// 游戏优先级
		Update      = 20000,	// 更新优先级
		MessageBox	= 30000,	// 弹框优先级
	}
	
	static SleepTimeoutManager m_instance = new SleepTimeoutManager();

	public static SleepTimeoutManager Instance { get { return m_instance; } } 

	//////////////////////////////////////////////////////////////////////////

	private int m_currentId = 0;
	
	class SettingItem
	{
		public int priority;
		public int sleepTimeoutType;
	}
	
	Dictionary<int, SettingItem> m_settingMap = new Dictionary<int, SettingItem>();

	//////////////////////////////////////////////////////////////////////////
	
	private SleepTimeoutManager()
	{
	}

	//////////////////////////////////////////////////////////////////////////

	public int addController()
	{
		SettingItem item = new SettingItem();
		item.priority = 0;
		item.sleepTimeoutType = SleepTimeout.SystemSetting;

		// Ids start at 1 and are never reused, so a stale id left after removal matches nothing.
		int id = GenUniqueId();
		m_settingMap[id] = item;

		return id;
	}
	
	public void setController(int id, int priority, int sleepTimeoutType)
	{
		SettingItem item;
		if (m_settingMap.TryGetValue(id, out item) == true)
		{
			item.priority = priority;
			item.sleepTimeoutType = sleepTimeoutType;

			RefreshSystemSetting();
		}
	}
	
	public void removeController(int id)
	{
		if (m_settingMap.Remove(id) == true)
		{
			RefreshSystemSetting();
		}
	}
	
	private int GenUniqueId()
	{
		return ++m_currentId;
	}
	
	//////////////////////////////////////////////////////////////////////////

	private int compareSleepTimeoutType(int left, int right)
	{
		// The two special values are negative in Unity, so plain numeric order would rank them
		// below any real timeout. Instead, NeverSleep beats everything, then any explicit timeout
		// beats SystemSetting, and only after that does the larger number win.
		if ((left == SleepTimeout.NeverSleep) != (right == SleepTimeout.NeverSleep))
		{
			return left == SleepTimeout.NeverSleep ? 1 : -1;
		}
		else if ((left == SleepTimeout.SystemSetting) != (right == SleepTimeout.SystemSetting))
		{
			return right == SleepTimeout.SystemSetting ? 1 : -1;
		}
		else
		{
			if (left > right)
			{
				return 1;
			}
			else if (left < right)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}
	}

	void RefreshSystemSetting()
	{
		// Starting at Default with SystemSetting means an empty map, or a map holding only
		// negative priorities, yields SystemSetting. Example: {10000, 30}, {10000, NeverSleep} and
		// {20000, SystemSetting} give SystemSetting, because priority is checked before value.
		int maxPriority = (int)Priority.Default;
		int sleepTimeoutTime = SleepTimeout.SystemSetting;
		foreach (var item in m_settingMap.Values)
		{
			if (item.priority > maxPriority)
			{
				maxPriority = item.priority;
				sleepTimeoutTime = item.sleepTimeoutType;
			}
			else if (item.priority == maxPriority)
			{
				int result = compareSleepTimeoutType(item.sleepTimeoutType, sleepTimeoutTime);
				if (result > 0)
				{
					sleepTimeoutTime = item.sleepTimeoutType;
				}
			}
		}
		
		Debug.Log("# RefreshSystemSetting sleepTimeout: " + sleepTimeoutTime + " priority: " + maxPriority);
		Screen.sleepTimeout = sleepTimeoutTime;
	}

}
