/*
 * Forwards a native pointer to two native entry points. RunCoroutineActionStep returns the native
 * bool unchanged, and DeleteCoroutineAction hands the same pointer to exp_DeleteCoroutineAction
 * without checking it.
 */
using UnityEngine.Events;
using System;
using UnityEngine;
using System.Runtime.InteropServices;

public static class CoroutineAction
{
	private const string IMPORT_NAME = "AzureMobile";

	[DllImport(IMPORT_NAME)]
	extern static private bool exp_RunCoroutineActionStep(IntPtr pAction);
	
	[DllImport(IMPORT_NAME)]
	extern static private void exp_DeleteCoroutineAction(IntPtr pAction);
	
	public static bool RunCoroutineActionStep(IntPtr pAction)
	{
		return exp_RunCoroutineActionStep(pAction);
	}
	
	public static void DeleteCoroutineAction(IntPtr pAction)
	{
		exp_DeleteCoroutineAction(pAction);
	}
}
