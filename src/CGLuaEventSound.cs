/*
 * A drama event that only sends sound settings to Lua: a sound name, the type as 0, 1 or 2 for 2D,
 * 3D or background music, and a numeric sound ID. It defines no timing, so finishing follows the
 * inherited behaviour.
 */
using UnityEngine;
using LuaInterface;
public class CGLuaEventSound : CGLuaEvent
{
	public enum SoundType
	{
		SOUND2D		= 0,
		SOUND3D		= 1,
		BGMUSIC		= 2,
	}

    public SoundType soundType = SoundType.SOUND2D;
    public string sound;
    public int soundId = 0;

    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushstring(L, sound);
        LuaDLL.lua_setfield(L, -2, "sound");

		LuaDLL.lua_pushinteger(L, (int)soundType);
		LuaDLL.lua_setfield(L, -2, "soundType");

        LuaDLL.lua_pushinteger(L, soundId);
        LuaDLL.lua_setfield(L, -2, "soundId");
	}

    public override string GetEventType()
    {
	    return "CGLuaEventSound";
    }
}
