/*
 * Forwards Escape key presses to a Lua global, OnReturnFunction, with true on press and false on
 * release. ShowQuitHint calls the native showQuitTips entry point.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using LuaInterface;

public class ShowQuitTips : MonoBehaviour
{
    private const String DLL_NAME = "AzureMobile";
    [DllImport(DLL_NAME)]
    public extern static void showQuitTips();
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            DoReturnFunction(false);
		}
		else if(Input.GetKeyDown(KeyCode.Escape)){
			DoReturnFunction(true);
		}
	}

	void DoReturnFunction(bool bDown)
	{
		// Pushes the function and then its single boolean argument, and Call(1) invokes it with
		// that one argument.
		LuaDLL.lua_getglobal(wLua.L.L, "OnReturnFunction");
		LuaDLL.lua_pushboolean(wLua.L.L, bDown);
		wLua.L.Call(1);
	}

    public void ShowQuitHint()
    {
        showQuitTips();
    }
}
