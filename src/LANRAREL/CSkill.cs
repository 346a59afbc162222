using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Security;
using System.Security.Cryptography;
using UnityEngine; 
#if ASSETBUNDLE
using AssetBundles;
#endif

public class ECSkill
{
    public int ID = 0;
    public string Name;
    
    // for precache
    public int PerformCount = 0;
    public List<ECPerform> PerformList = new List<ECPerform>();
    
    public float TTL = 0.0f;

	public int Rank;
	public int CtrlRank;

    public e_SkillClass Class;
	public e_SkillTimeType TimeType;
    public e_SkillTarget_Type AttackType;

    public e_Skill_Type Type;
	public bool CastInCtrl = false;
    public bool CanPushMove;

    public bool ChangeSelfPos = false;
    public int ChangeSelfPosPerformIdx = 0;
    public e_ChangeSelfPos_Type ChangeSelfPosType;
    public float DistToDestRatio;
    public float MinDisplace;
    public float MaxDisplace;
    public bool Passable = false;
    public bool ServerMove = false;
    public bool MultiMove = false;
    // 强制把当前skillID修改为forceSkillID,格式是“forceSkillID,happenTime,existTime” happenTime<0：一直修改到技能结束  happenTime>=0:当前动作的播放百分比大于时修改 existTime<0:一直存在，judge<=0:不管角色状态都修改 judge>0:角色处于冰冻为1
    public List<string> ForceParams = new List<string>();

    public int CooldownID = 0;
    public float CooldownTime = 0.0f;
    
    // 技能击飞
    public List<ECSkillMoveJumpInfo> SkillMoveJumpInfoList = new List<ECSkillMoveJumpInfo>();

    // 当前值 2^0 普通站立  2^1 骑乘  2^2 低触
    public int MountConditionMask = 1;
    
    public bool InDamageClass()
	{
		return Class == e_SkillClass.TYPE_ATTACK || Class == e_SkillClass.TYPE_CURSE;
	}

	public bool InBlessClass()
	{
		return Class == e_SkillClass.TYPE_BLESS || Class == e_SkillClass.TYPE_BLESS_FRIEND;
	}

    public bool StartByClient
    {
        get
        {
            return Type == e_Skill_Type.Client || Type == e_Skill_Type.Mix;
        }
    }

    public bool UpdateByClient
    {
        get
        {
            return Type == e_Skill_Type.Client;
        }
    }

    public bool StopByClient
    {
        get
        {
            return Type == e_Skill_Type.Client;
        }
    }

    public float GetLifeTime()
    {
        float time = 0.0f;
        for (int i = 0; i < this.PerformList.Count; i++)
        {
            time += this.PerformList[i].TTL;
        }
        return time;
    }

    public ECPerform GetPerform(int iPerformIdx)
    {
        if (iPerformIdx < 0 || iPerformIdx >= this.PerformList.Count)
            return null;
        return this.PerformList[iPerformIdx];
    }

    public bool HasMoveJumpInfo(int iPerformIdx = -1, e_SkillMoveJumpInfo_Type eType = e_SkillMoveJumpInfo_Type.Any)
    {
        for (int i = 0; i < this.SkillMoveJumpInfoList.Count; ++i)
        {
            if (iPerformIdx >= 0 && iPerformIdx != this.SkillMoveJumpInfoList[i].PerformIdx)
                continue;

            if (eType != e_SkillMoveJumpInfo_Type.Any && eType != this.SkillMoveJumpInfoList[i].Type)
                continue;

            return true;
        }

        return false;
    }

    public ECSkillMoveJumpInfo GetMoveJumpInfo(float fTime, bool bStarted)
    {
        for (int i = 0; i < this.SkillMoveJumpInfoList.Count; ++i)
        {
            if (bStarted)
            {
                if (this.SkillMoveJumpInfoList[i].BeginTime > fTime)
                    continue;

                if (this.SkillMoveJumpInfoList[i].EndTime != 0.0f && this.SkillMoveJumpInfoList[i].EndTime <= fTime)
                    continue;

                return this.SkillMoveJumpInfoList[i];
            }
            else
            {
                if (this.SkillMoveJumpInfoList[i].BeginTime <= fTime)
                    continue;

                return this.SkillMoveJumpInfoList[i];
            }
        }
        return null;
    }
};

public class ECSubObjSkill
{
    public int ID;

    public List<ECPerform> PerformList = new List<ECPerform>();
};

public class ECPerform
{
    public const int FxIDNum = 4;

    public int ID;
    public float TTL;
    public string AnmName;
    public string AnmDamage;
    public string AnmDamageOnPlayer;
    public string AnmVehicle; // 技能载具动作
    public e_Ctrl_Type CtrlType;
    public e_Ctrl_Arg CtrlArg;

    public EXP_ATTACK_TYPE AttackType;  // 技能攻击类型
    public int Att;
    public int HitGfxID;
    public int HitSfxID;

    public float ShoutOdds;

    public int[] SkillGfxIDs = new int[FxIDNum];
    public int[] SkillSfxIDs = new int[FxIDNum];
    
    public float GfxDelay;

    public float FrozenDur = -1.0f;
    public float FrozenSpeed = -1.0f;
    
    public float RagdollMagMin = -1.0f;
    public float RagdollMagMax = -1.0f;

	public e_Perform_Type	Type;

    // performType2
    public e_Perform_Type2 Type2;

    public bool Grab = false; //True = GrabCommand - False = PushCommand

    public int iCanCancel = -1;

    public bool bHideWeapon = false;
    public bool Weak = false;

    // 隐藏人物模型
    public bool bHidePlayer = false; // 是否隐藏
    
    // 武器模型
    public int WeaponModel = 0; // 武器模型 模型ID 参照 （RMODELS.LST）武器模型都放在 Model_skin文件夹里（注意不是Skin）
    public float WeaponModelChangeTime = 0.0f; // 武器资源协议过来多少秒后改变武器资源

    public float PlayerModelHideTime = 0.0f; // 人物模型隐藏时间

    public bool OffHandWeaponShow = false; // 副手武器是否切换
    public float OffHandWeaponShowTime = 0.0f; // 切换副手武器时间 字段为空即不切换

    
    // 翅膀隐藏
    public bool HideWing = false; // 隐藏翅膀
    public float HideWingBeginTime = 0.0f; // 隐藏翅膀开始时间
    public float HideWingEndTime = 0.0f; // 隐藏翅膀结束时间
   
    
    public int GfxModel;
    public int GfxModel_MonsterTempl;
    public int GfxModel_PlayerTempl;
    public int GfxModelShader;
    public float GfxModelScale = 1.0f;
    public string GfxModelAnm;
    public string GfxModelAnmLoop;
};

// 单个技能击飞信息
public class ECSkillMoveJumpInfo
{
    public e_SkillMoveJumpInfo_Type Type;
	// 第几段的抛物线
    public int PerformIdx;
    // 开始时间
    public float BeginTime;
    // 结束时间
    public float EndTime;

    public float UpTimeRatio;
    public float UpDisplace;
    
 
};


public class ECCtrlInfo
{
	// 都可以用，策划
	public e_Ctrl_Type Type;

	public float	TTL; //float time length
	public float	Displace;

	public int	PostType; //0=static position,target position; 1=knock along launch vector
	public int	JudgeMask;
};

public class ECSkillGfx
{
    public int ID;
	public string		FilePath;

	public float		BornTime;
    public string RefBone;

    public e_SkillGfxAutoPosRot AutoPosRot;

	public bool		AsChild;
	public bool		SkillTargetPos;
    public bool     AnmScope;
    public float MaleYOff;
    public float FemaleYOff;
    public float LuoliYOff;
    public float ShotaYOff;

    public Vector3 Pos = new Vector3();
    public Vector3 Rot = new Vector3();
};

public class ECSkillManager
{
    public Dictionary<int, ECSkill> SkillMap = new Dictionary<int, ECSkill>();
    public Dictionary<int, ECPerform> PerformMap = new Dictionary<int, ECPerform>();
    public Dictionary<int, ECSkillGfx> SkillGfxMap = new Dictionary<int, ECSkillGfx>();

    public Dictionary<int, ECSubObjSkill> SubObjectSkillMap = new Dictionary<int, ECSubObjSkill>();
    public Dictionary<int, ECPerform> SubObjectPerformMap = new Dictionary<int, ECPerform>();

    public ECSkill GetSkill(int iSkillID)
    {
        if (iSkillID == 0)
			return null;

        ECSkill skill;
        if (!this.SkillMap.TryGetValue(iSkillID, out skill))
        {
            return null;
        }

        return skill;
    }

    public ECPerform GetPerform(int iPerfromID)
    {
        if (iPerfromID == 0)
            return null;

        ECPerform perform;
        if (!this.PerformMap.TryGetValue(iPerfromID, out perform))
        {
            Debug.LogWarning(String.Format("Failed to get perform, ID: {0}\n{1}", iPerfromID, LuaInterface.LuaStatic.GetTraceBack(wLua.L.L, "Lua traceback:")));
            return null;
        }

        return perform;
    }

    public bool HasSkillGfx(int iGfxID)
    {
        return this.SkillGfxMap.ContainsKey(iGfxID);
    }

    public ECSkillGfx GetSkillGfx(int iGfxID)
    {
        if (iGfxID == 0)
            return null;

        ECSkillGfx gfx;
        if (!this.SkillGfxMap.TryGetValue(iGfxID, out gfx))
        {
            return null;
        }

        return gfx;
    }

    public ECSubObjSkill GetSubObjectSkill(int id)
    {
        if (id == 0)
            return null;

        ECSubObjSkill skill;
        if (!this.SubObjectSkillMap.TryGetValue(id, out skill))
        {
            Debug.LogWarning("Failed to get subobject skill, ID: " + id);
            return null;
        }

        return skill;
    }

    public ECPerform GetSubObjectPerform(int iPerfromID)
    {
        if (iPerfromID == 0)
            return null;

        ECPerform perform;
        if (!this.SubObjectPerformMap.TryGetValue(iPerfromID, out perform))
        {
            Debug.LogWarning(String.Format("Failed to get subobject perform, ID: {0}\n{1}", iPerfromID, LuaInterface.LuaStatic.GetTraceBack(wLua.L.L, "Lua traceback:")));
            return null;
        }

        return perform;
    }

    private bool LoadSkillData()
    {
        this.SkillMap.Clear();
        this.PerformMap.Clear();

        string strRaw;
        string[] skillFilenameArray = { "Configs/SkillData_1.xml",
										"Configs/SkillData_2.xml"};

        foreach (string skillFilename in skillFilenameArray)
        {
            Mono.Xml.SecurityParser parser = new Mono.Xml.SecurityParser();
            strRaw = AFileWrapper.af_ReadAllText(skillFilename);
            parser.LoadXml(strRaw);

            SecurityElement root = parser.ToXml();

            foreach (SecurityElement eSkill in root.Children)
            {
                if (eSkill == null)
                {
                    continue;
                }

                int iSkillID = Convert.ToInt32(eSkill.Attribute("ID"));
                if (this.SkillMap.ContainsKey(iSkillID))
                {
                    Debug.LogError("Failed to add skill, ID: " + iSkillID);
                    return false;
                }

                ECSkill skill = new ECSkill();
                skill.Type = (e_Skill_Type)Convert.ToInt32(eSkill.Attribute("Type"));
                skill.ID = iSkillID;
                skill.Name = eSkill.Attribute("Name");
                skill.Rank = Convert.ToInt32(eSkill.Attribute("Rank")); // 客户端显示用等级
                skill.CtrlRank = Convert.ToInt32(eSkill.Attribute("CtrlRank")); // 技能打断等级
                string strValue = "Move";
                if (eSkill.Attribute(strValue) != String.Empty)
                    skill.CanPushMove = Convert.ToInt32(eSkill.Attribute(strValue)) != 0;

                strValue = "CastInCtrl";
                if (eSkill.Attribute(strValue) != String.Empty)
                    skill.CastInCtrl = Convert.ToInt32(eSkill.Attribute(strValue)) != 0;

                skill.MinDisplace = Convert.ToSingle(eSkill.Attribute("MinDistance"));
                skill.MaxDisplace = Convert.ToSingle(eSkill.Attribute("MaxDistance"));

				this.SkillMap[skill.ID] = skill;

                foreach (SecurityElement eRecord in eSkill.Children)
                {
                    if (eRecord == null)
                    {
                        continue;
                    }

                    if (eRecord.Tag == "Perform")
                    {
                        int iPerformID = Convert.ToInt32(eRecord.Attribute("ID"));
                        ECPerform perform;
                        if (!this.PerformMap.TryGetValue(iPerformID, out perform))
                        {
                            perform = new ECPerform();
                            perform.Type = (e_Perform_Type)Convert.ToInt32(eRecord.Attribute("Type"));
                            perform.Type2 = (e_Perform_Type2)Convert.ToInt32(eRecord.Attribute("PerformType"));
                            perform.ID = iPerformID;
                            perform.TTL = Convert.ToSingle(eRecord.Attribute("Time"));

                            perform.AnmName = eRecord.Attribute("AnmName");

                            perform.AnmDamage = eRecord.Attribute("AnmDamage");
                            if (perform.AnmDamage == null)
                            {
                                perform.AnmDamage = string.Empty;
                            }

                            perform.AnmDamageOnPlayer = eRecord.Attribute("AnmDamageOnPlayer");
                            if (perform.AnmDamageOnPlayer == null)
                            {
                                perform.AnmDamageOnPlayer = string.Empty;
                            }
                            
                            perform.AnmVehicle = eRecord.Attribute("VehiAnim");
                            if (perform.AnmVehicle == null)
                                perform.AnmVehicle = string.Empty;

                            strValue = eRecord.Attribute("FrozenDur");
                            if (strValue != null)
                                perform.FrozenDur = Convert.ToSingle(strValue);
                            strValue = eRecord.Attribute("FrozenSpeed");
                            if (strValue != null)
                                perform.FrozenSpeed = Convert.ToSingle(strValue);

                            strValue = eRecord.Attribute("RagdollMagMin");
                            if (strValue != null)
                                perform.RagdollMagMin = Convert.ToSingle(strValue);
                            strValue = eRecord.Attribute("RagdollMagMax");
                            if (strValue != null)
                                perform.RagdollMagMax = Convert.ToSingle(strValue);

                            strValue = eRecord.Attribute("HideWeapon");
                            perform.bHideWeapon = strValue != null && strValue.Length > 0 ? Convert.ToInt32(strValue) != 0 : false;       // 是否隐藏武器
                            
                            // 切换武器相关
                            strValue = eRecord.Attribute("WeaponModel");
                            if (strValue != null)
                                perform.WeaponModel = strValue != null && strValue.Length>0 ? Convert.ToInt32(strValue) : 0;   // 武器模型 模型ID 参照 （RMODELS.LST）武器模型都放在 Model_skin文件夹里（注意不是Skin）

                            strValue = eRecord.Attribute("WeaponModelChangeTime");
                            if (strValue != null)
                                perform.WeaponModelChangeTime = strValue != null && strValue.Length > 0 ? Convert.ToSingle(strValue) : 0;     // 武器资源协议过来多少秒后改变武器资源

                            strValue = eRecord.Attribute("HidePlayer");
                            if (strValue != null)
                                perform.bHidePlayer = strValue != null && strValue.Length > 0 ? Convert.ToInt32(strValue) != 0 : false;     // 是否隐藏人物模型

                            strValue = eRecord.Attribute("PlayerHideTime");
                            if (strValue != null)
                                perform.PlayerModelHideTime = strValue != null && strValue.Length > 0 ? Convert.ToSingle(strValue) : 0; // 人物模型隐藏时间

                           
                            strValue = eRecord.Attribute("OffHandWeaponShow");
                            if (strValue != null)
                            {
                                perform.OffHandWeaponShow = strValue != null && strValue.Length > 0 ? Convert.ToInt32(strValue) != 0 : false; // 副手武器是否切换 字段为空即不切换
                            }
                            strValue = eRecord.Attribute("OffHandWeaponShowTime");
                            if (strValue != null)
                            {
                                perform.OffHandWeaponShowTime = strValue != null && strValue.Length > 0 ? Convert.ToSingle(strValue) : 0; // 切换副手武器时间
                            }
                            // 翅膀隐藏相关
                            strValue = eRecord.Attribute("HideWing");
                            if (strValue != null)
                                perform.HideWing = strValue != null && strValue.Length > 0 ? Convert.ToInt32(strValue) != 0 : false;   // 隐藏翅膀

                            strValue = eRecord.Attribute("HideWingBeginTime");
                            if (strValue != null)
                                perform.HideWingBeginTime = strValue != null && strValue.Length > 0 ? Convert.ToSingle(strValue) : 0;     // 隐藏翅膀开始时间

                            strValue = eRecord.Attribute("HideWingEndTime");
                            if (strValue != null)
                                perform.HideWingEndTime = strValue != null && strValue.Length > 0 ? Convert.ToSingle(strValue) : 0;     // 隐藏翅膀结束时间
                            


                            perform.CtrlType = (e_Ctrl_Type)Convert.ToInt32(eRecord.Attribute("CtrlType1"));
                            perform.CtrlArg = (e_Ctrl_Arg)Convert.ToInt32(eRecord.Attribute("CtrlType2"));
                            perform.Grab = Convert.ToInt32(eRecord.Attribute("IsGrab")) != 0;
                            perform.Weak = Convert.ToInt32(eRecord.Attribute("IsWeak")) != 0;
                            perform.AttackType = (EXP_ATTACK_TYPE)Convert.ToInt32(eRecord.Attribute("AttackType"));
                            perform.Att = Convert.ToInt32(eRecord.Attribute("Att"));
                            perform.HitGfxID = Convert.ToInt32(eRecord.Attribute("HitGfx"));
                            perform.HitSfxID = Convert.ToInt32(eRecord.Attribute("HitSfx"));
                            perform.ShoutOdds = Convert.ToSingle(eRecord.Attribute("ShoutOdds"));

                            // Read skill gfx ids and sfx ids
                            for (int i = 0; i < ECPerform.FxIDNum; i++) 
                            {
                                string attrKey = string.Format("SkillGfxID{0}", i + 1);
                                perform.SkillGfxIDs[i] = Convert.ToInt32(eRecord.Attribute(attrKey));                               
                            }
                            for (int i = 0; i < ECPerform.FxIDNum; i++)
                            {
                                string attrKey = string.Format("SkillSfxID{0}", i + 1);
                                perform.SkillSfxIDs[i] = Convert.ToInt32(eRecord.Attribute(attrKey));                            
                            }
                            
                            this.PerformMap[iPerformID] = perform;
                        }

                        skill.PerformList.Add(perform);
                        // for precache
                        skill.PerformCount = skill.PerformList.Count;

						string strForce = eRecord.Attribute("Force");
						if (strForce != null && strForce.Length > 1)
							skill.ForceParams.Add(strForce);
                        
                        skill.TTL += perform.TTL;
                    }
                    else if (eRecord.Tag == "ChangeSelfPosInfo")
                    {
                        skill.ChangeSelfPos = true;
                        skill.ChangeSelfPosPerformIdx = Convert.ToInt32(eRecord.Attribute("PerformIdx"));
                        skill.ChangeSelfPosType = (e_ChangeSelfPos_Type)Convert.ToInt32(eRecord.Attribute("Type"));
                        skill.DistToDestRatio = Convert.ToSingle(eRecord.Attribute("DistToDestRatio"));
                        skill.MinDisplace = Convert.ToSingle(eRecord.Attribute("MinDisplace"));
                        skill.MaxDisplace = Convert.ToSingle(eRecord.Attribute("MaxDisplace"));
                        skill.Passable = Convert.ToInt32(eRecord.Attribute("Pass")) == 1;
                        skill.ServerMove = Convert.ToInt32(eRecord.Attribute("ServerMove")) == 1;
                        skill.MultiMove = Convert.ToInt32(eRecord.Attribute("MultiMove")) == 1;
                    }
                    // 击飞Info
                    else if (eRecord.Tag == "MoveJumpInfo")
                    {
                        ECSkillMoveJumpInfo moveJumpInfo = new ECSkillMoveJumpInfo();
                        moveJumpInfo.Type = (e_SkillMoveJumpInfo_Type)Convert.ToInt32(eRecord.Attribute("Type"));
                        moveJumpInfo.PerformIdx = Convert.ToInt32(eRecord.Attribute("PerformIdx"));
                        moveJumpInfo.BeginTime = Convert.ToSingle(eRecord.Attribute("BeginTime"));
                        moveJumpInfo.EndTime = Convert.ToSingle(eRecord.Attribute("EndTime"));
                        moveJumpInfo.UpTimeRatio = Convert.ToSingle(eRecord.Attribute("UpTimeRatio"));
                        moveJumpInfo.UpDisplace = Convert.ToSingle(eRecord.Attribute("UpAcceleration"));
                        skill.SkillMoveJumpInfoList.Add(moveJumpInfo);
                    }
                }
            }
        }

        return true;
    }

	private bool LoadSkillGfxData()
	{
		this.SkillGfxMap.Clear();

        string strRaw;

		string skillFilename = "Configs/SkillGfxData.xml";

		Mono.Xml.SecurityParser parser = new Mono.Xml.SecurityParser();
		strRaw = AFileWrapper.af_ReadAllText(skillFilename);
		parser.LoadXml(strRaw);

		SecurityElement root = parser.ToXml();

		foreach (SecurityElement eGfx in root.Children)
		{
            if (eGfx == null)
            {
                continue;
            }

			int iGfxID = Convert.ToInt32(eGfx.Attribute("ID"));
			if (this.SkillGfxMap.ContainsKey(iGfxID))
			{
				Debug.LogError(String.Format("Failed to add existed skill gfx", new object[0]));
				return false;
			}

			ECSkillGfx gfx = new ECSkillGfx();
			gfx.ID = Convert.ToInt32(eGfx.Attribute("ID"));

			gfx.FilePath = eGfx.Attribute("FilePath");

            gfx.BornTime = Convert.ToSingle(eGfx.Attribute("Time"));
			gfx.RefBone = eGfx.Attribute("RefBone");

			gfx.Pos.x = Convert.ToSingle(eGfx.Attribute("Pos_x"));
			gfx.Pos.y = Convert.ToSingle(eGfx.Attribute("Pos_y"));
			gfx.Pos.z = Convert.ToSingle(eGfx.Attribute("Pos_z"));

			gfx.Rot.x = Convert.ToSingle(eGfx.Attribute("Rot_x"));
			gfx.Rot.y = Convert.ToSingle(eGfx.Attribute("Rot_y"));
			gfx.Rot.z = Convert.ToSingle(eGfx.Attribute("Rot_z"));

			gfx.AsChild = Convert.ToBoolean(eGfx.Attribute("AsChild"));
            gfx.SkillTargetPos = Convert.ToBoolean(eGfx.Attribute("SkillTargetPos"));
            gfx.AnmScope = Convert.ToBoolean(eGfx.Attribute("AnmScope"));
            gfx.AutoPosRot = (e_SkillGfxAutoPosRot)Convert.ToInt32(eGfx.Attribute("AutoPosRot"));

            String strYOff = eGfx.Attribute("MaleYOff");
            if (strYOff.Length > 0)
            {
                gfx.MaleYOff = Convert.ToSingle(strYOff);
            }
            else
            {
                gfx.MaleYOff = 0.0f;
            }

            strYOff = eGfx.Attribute("FemaleYOff");
            if (strYOff.Length > 0)
            {
                gfx.FemaleYOff = Convert.ToSingle(strYOff);
            }
            else
            {
                gfx.FemaleYOff = 0.0f;
            }

            strYOff = eGfx.Attribute("LuoliYOff");
            if (strYOff.Length > 0)
            {
                gfx.LuoliYOff = Convert.ToSingle(strYOff);
            }
            else
            {
                gfx.LuoliYOff = 0.0f;
            }

            strYOff = eGfx.Attribute("ShotaYOff");
            if (strYOff.Length > 0)
            {
                gfx.ShotaYOff = Convert.ToSingle(strYOff);
            }
            else
            {
                gfx.ShotaYOff = 0.0f;
            }

			this.SkillGfxMap[iGfxID] = gfx; 
		}

		return true;
	}

    //SubObject 
    private bool LoadSubObjectSkillData()
    {
        SubObjectSkillMap.Clear();
        SubObjectPerformMap.Clear();

        string strRaw;
        string skillFilename = "Configs/SubObjectSkillData_1.xml";

        Mono.Xml.SecurityParser parser = new Mono.Xml.SecurityParser();
        strRaw = AFileWrapper.af_ReadAllText(skillFilename);
        parser.LoadXml(strRaw);

        SecurityElement sRoot = parser.ToXml();

        foreach (SecurityElement eSkill in sRoot.Children)
        {
            if (eSkill == null)
            {
                continue;
            }

            int iSkillID = Convert.ToInt32(eSkill.Attribute("ID"));
            if (SubObjectSkillMap.ContainsKey(iSkillID))
            {
                Debug.LogError("Failed to add subobject skill, ID: " + iSkillID);
                return false;
            }

            ECSubObjSkill skill = new ECSubObjSkill();
            skill.ID = iSkillID;

            foreach (SecurityElement eRecord in eSkill.Children)
            {
                if (eRecord == null)
                {
                    continue;
                }

                if (eRecord.Tag == "Perform")
                {
                    ECPerform perform = new ECPerform();
                    perform.Type = (e_Perform_Type)Convert.ToInt32(eRecord.Attribute("Type"));
                    perform.ID = Convert.ToInt32(eRecord.Attribute("ID"));

                    perform.SkillGfxIDs[0] = Convert.ToInt32(eRecord.Attribute("GfxID"));
                    perform.HitGfxID = Convert.ToInt32(eRecord.Attribute("HitGfx"));
                    perform.HitSfxID = Convert.ToInt32(eRecord.Attribute("HitSfx"));
                    perform.GfxDelay = Convert.ToSingle(eRecord.Attribute("GfxDelay"));

                    perform.GfxModel = Convert.ToInt32(eRecord.Attribute("GfxModel"));
                    perform.GfxModel_MonsterTempl = Convert.ToInt32(eRecord.Attribute("GfxModel_MonsterTempl"));
                    perform.GfxModel_PlayerTempl = Convert.ToInt32(eRecord.Attribute("GfxModel_PlayerTempl"));
                    
                    perform.GfxModelShader = Convert.ToInt32(eRecord.Attribute("GfxModelShader"));
                    perform.GfxModelScale = Convert.ToSingle(eRecord.Attribute("GfxModelScale"));
                    if (perform.GfxModelScale == 0.0f)
                    {
                        perform.GfxModelScale = 1.0f;
                    }

                    perform.GfxModelAnm = Convert.ToString(eRecord.Attribute("GfxModelAnm"));
                    if (perform.GfxModelAnm == null)
                    {
                        perform.GfxModelAnm = string.Empty;
                    }

                    perform.GfxModelAnmLoop = Convert.ToString(eRecord.Attribute("GfxModelAnmLoop"));
                    if (perform.GfxModelAnmLoop == null)
                    {
                        perform.GfxModelAnmLoop = string.Empty;
                    }

                    skill.PerformList.Add(perform);
                    SubObjectPerformMap[perform.ID] = perform;
                }
            }
            SubObjectSkillMap[iSkillID] = skill;
        }
        return true;
    }

    public bool Init()
    {
        if (!LoadSkillData())
        {
            Debug.LogWarning("Failed to load skill data");
            return false;
        }

		if (!LoadSkillGfxData())
		{
            Debug.LogError("Failed to load skill gfx data");
			return false;
		}

        if (!LoadSubObjectSkillData())
        {
            Debug.LogError("Failed to load subobject skill data");
            return false;
        }

        return true;
    }
}


public class cmd_task_data
{
	public UInt32	active_list_size;
	public Byte[]	active_list;
	public UInt32	finished_list_size;
	public Byte[]	finished_list;
	public UInt32	finished_time_list_size;
	public Byte[]	finished_time_list;
	public int		timestamp;
	
	public cmd_task_data()
	{
	}
	
	public void unmarshal( BinaryReader br )
	{		
		active_list_size = br.ReadUInt32();
		active_list = active_list_size > 0 ? br.ReadBytes((int)active_list_size) : null;
		
		finished_list_size = br.ReadUInt32();
		finished_list = finished_list_size > 0 ? br.ReadBytes((int)finished_list_size) : null;

		finished_time_list_size = br.ReadUInt32();
		finished_time_list = finished_time_list_size > 0 ? br.ReadBytes((int)finished_time_list_size) : null;
		
		timestamp = br.ReadInt32();
	}
}

public class cmd_task_var_data
{
	public Byte[]	data;
	public cmd_task_var_data()
	{
	}
	
	public void unmarshal( BinaryReader br )
	{		
		UInt16	nSize = br.ReadUInt16();
		data = nSize > 0 ? br.ReadBytes( nSize ) : null;
	}
}

namespace LANRAREL
{
	public class cmd_task_notify : Command 
	{
		public const int COMMAND_TYPE = 22;
		public UInt32	size;
		public Byte[]	placeholder;
		
		public cmd_task_notify() : base(COMMAND_TYPE)
		{
		}
		
		public override void marshal(BinaryWriter bw)
		{
			bw.Write (size);
			bw.Write (placeholder);
		}
	}
}
