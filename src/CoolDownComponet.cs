/*
 * Draws a radial cooldown sweep on the attached UISprite every frame, either from a cooldown entry
 * looked up by CDIndex in the time manager (isCD) or from EndTimeStamp and TotalTime compared
 * against server time. Start and OnEnable fetch the time manager and sprite before the first
 * Refresh, and Update repeats it. While time remains, GraySprite is tinted gray; once done it is
 * reset to white and, in reverse mode, the object is deactivated.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class CoolDownComponet : MonoBehaviour
{
	private ECTimeManager _TimeMgr;
	private UISprite _sprite;

	private const float gray = 110.0f / 255;
	
    //置灰时的颜色
	private static Color grayColor = new Color(110.0f / 255, 110.0f / 255, 110.0f / 255);
	private static Color maskColor = new Color(1,1,1);

    /// <summary>
    /// CD组件
    /// </summary>
    public bool isCD;

	//冷却时间的索引，如果该组件是与CD值的组件（比如技能图标），就需要设置该值
    //使用！isCD就不要使用该值
    public int CDIndex { private get; set; }
    
	//结束时间，如果只是一个时间闹钟，则直接设置该值为0，完成置灰操作
    //使用isCD就不要使用该值
    public int EndTimeStamp { private get; set; }
    
	//总时间
    //使用isCD就不要使用该值
    public int TotalTime { private get; set; }
    
	//置灰组件，不为空的情况下，组件动画结束后执行置灰操作
    public UISprite GraySprite { private get; set; }

	private bool _isForward=true;
	//动画方式反向，如果是反向的，则不执行置灰操作，而是直接删除
	public bool IsForward
	{
		get { return _isForward; }
		set {_isForward = value; }
	}

	void Start()
	{
		_TimeMgr = ECGameInst.Instance.TimeMgr;
		_sprite = gameObject.GetComponent<UISprite>();
		
		Refresh();
	}

	void OnEnable()
	{
		_TimeMgr = ECGameInst.Instance.TimeMgr;
		_sprite = gameObject.GetComponent<UISprite>();

		Refresh();
	}

	void Update()
	{
		Refresh();
	}
	
	/// <summary>
	/// Returns silently until Start or OnEnable has found both the time manager and the sprite. The
	/// fill type and direction are forced on every call, so any sprite gets the radial sweep.
	/// </summary>
	private void Refresh()
	{
		if (_TimeMgr == null || _sprite == null)
		{
			return;
		}

		if (_sprite.type != UIBasicSprite.Type.Filled)
		{
			_sprite.type = UIBasicSprite.Type.Filled;
		}

		if (_sprite.fillDirection != UIBasicSprite.FillDirection.Radial360)
		{
			_sprite.fillDirection = UIBasicSprite.FillDirection.Radial360;
		}

        // Stays true when there is no entry, no remaining time, or an unset or passed timestamp,
        // and all of these count as finished.
        bool isDone = true;
		if (isCD)
        {//CD开始后的时间，动态利索情况下使用的百分比
            CoolDownItem cdItem = _TimeMgr.GetCoolDownData(CDIndex);
            if (cdItem != null && cdItem.CurTime > 0)
            {
				if(_isForward)
				{
					_sprite.fillAmount = 1 - cdItem.CurTime / cdItem.MaxTime;
				}
				else
				{
					// Reverse fill reduces to CurTime / MaxTime, so it shrinks as the forward fill
					// grows.
					_sprite.fillAmount = 1 - (cdItem.MaxTime - cdItem.CurTime) / cdItem.MaxTime;
				}

				isDone = false;
            }
        }
        else
        {//给一个时间戳的方式，比如说玩家双倍经验结束时间，摆摊结束时间，等等
            int now = _TimeMgr.GetServerGMTTime();
            if (TotalTime > 0 && EndTimeStamp>0 && now < EndTimeStamp)
            {
				if(_isForward)
				{
					// Example: TotalTime 100, EndTimeStamp 1000 and now 960 give 1 - 40/100 = 0.6.
					// The reverse branch gives 1 - 60/100 = 0.4.
					_sprite.fillAmount = Mathf.Clamp01(1 - (float)(EndTimeStamp - now) / (float)TotalTime);
				}
				else
				{
					_sprite.fillAmount = Mathf.Clamp01(1 - (float)(TotalTime-EndTimeStamp + now) / (float)TotalTime);
				}

				isDone = false;
            }
        }

		if(!isDone)
		{
			if (GraySprite != null)
			{
				GraySprite.color = grayColor;
			}
		}
		else
		{
			if (GraySprite != null)
			{
				GraySprite.color = maskColor;
			}

			if(!_isForward)
			{
				gameObject.SetActive(false);
			}
		}
	}
};
