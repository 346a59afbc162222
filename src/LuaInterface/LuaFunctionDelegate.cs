/*
 * Managed delegate types matching Lua C API callback signatures, so they can be handed to native
 * code as function pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
	/// <summary>
	/// The Cdecl attribute makes the marshalled pointer use the C calling convention that native
	/// callers expect.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate int lua_CFunction(System.IntPtr L);

	/// <summary>
	/// size is an out parameter, so every implementation must assign it before returning.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate IntPtr lua_Reader(IntPtr L,IntPtr data,out uint size);

	public delegate IntPtr lua_Alloc(IntPtr ud, IntPtr ptr, uint osize, uint nsize);

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void lua_Hook(IntPtr L, IntPtr ar);

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate IntPtr lua_Writer(IntPtr L, IntPtr p, uint sz, IntPtr ud);
}
