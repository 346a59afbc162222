// Skill data enums (LANRAREL/CSkill.cs, LuaECPerform, LuaECSkill). The code only casts numbers from
// the skill XML or Lua into them, so no member is named here.

public enum e_Ctrl_Type
{
}

public enum e_Ctrl_Arg
{
}

public enum e_ChangeSelfPos_Type
{
}

public enum e_Perform_Type
{
}
