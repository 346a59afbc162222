/*
 * Exposes the properties of UnityEngine.Renderer to Lua as static native callbacks: one get_ per
 * property and, where the property is writable, one set_. Each callback reads the renderer from
 * Lua stack slot 1 and, for setters, the new value from slot 2. It then returns how many values it
 * left for Lua. Register collects the callbacks into a table keyed by their names and hands it to
 * LuaStatic.RegisterClassTable. SetMtLink fetches that class table again, builds a metatable,
 * publishes a table in package.loaded and possibly as a global, and registers the userdata
 * metatable. Initialize picks which of these steps runs for a given initialization phase.
 */
namespace LuaGenerated.LuaUnityEngine
{
	using System;
	using UnityEngine;
	using LuaInterface;
	using System.Collections.Generic;

	public class LuaRenderer
	{
		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs, so entries added through either
		/// name are visible through both.
		/// </summary>
		public static readonly Dictionary<Int64,object>	objs = LuaStatic.objs;

		/// <summary>
		/// Every callback follows the lua_CFunction contract: it receives the Lua state, reads its
		/// arguments from the stack and returns the number of results it pushed, 1 for getters and
		/// 0 for setters. The attribute lets the static method be handed to native Lua as a
		/// function pointer under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_isPartOfStaticBatch(IntPtr L)
		{
			// The whole body sits in a try so that no managed exception unwinds into the native
			// Lua caller; the catch turns it into a Lua error instead.
			try {
				// The as-cast yields null both when slot 1 holds nothing usable and when it holds
				// an object that is not a Renderer, so a wrong receiver type takes the same error
				// path as a missing one.
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				// On a null receiver a traceback tagged with the message is produced and a Lua
				// error is raised; the return that follows keeps every C# path returning a result
				// count.
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				// Lua receives a real boolean here, true or false, never nil.
				LuaDLL.lua_pushboolean(L, obj.isPartOfStaticBatch);
				return 1;	
			}
			catch(Exception e) {
				// wlua_error gets the exception with a null extra argument, and whatever it
				// returns is passed back to Lua as this callback's result count.
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// The matrix goes out through AddGameObject2Lua, the same path used for object values,
		/// rather than through a dedicated writer like the Vector4 properties further down.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_worldToLocalMatrix(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L, obj.worldToLocalMatrix);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Counterpart of get_worldToLocalMatrix for the opposite direction; Register installs no
		/// setter for either matrix, so both are read-only from Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_localToWorldMatrix(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L, obj.localToWorldMatrix);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Same receiver check as every accessor, then the flag is pushed as a Lua boolean.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_enabled(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.enabled);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// lua_toboolean follows Lua truthiness: only nil and false read as false. A script passing
		/// 0 therefore enables the renderer, and calling with no second argument disables it.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_enabled(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.enabled = LuaDLL.lua_toboolean(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Enums cross into Lua as their underlying integer, so scripts compare against numbers
		/// rather than member names.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_shadowCastingMode(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, (int)obj.shadowCastingMode);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// The integer from slot 2 is cast straight to the enum type. The C# cast accepts any
		/// integer, and a non-numeric argument reads as 0 through lua_tointeger.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_shadowCastingMode(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.shadowCastingMode = (UnityEngine.Rendering.ShadowCastingMode)LuaDLL.lua_tointeger(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Boolean accessor registered alongside the shadowCastingMode pair; the two pairs are
		/// independent entries in the class table.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_castShadows(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.castShadows);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Same truthiness rule as set_enabled: 0 counts as true, while nil or a missing argument
		/// counts as false.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_castShadows(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.castShadows = LuaDLL.lua_toboolean(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Pushes the flag as a Lua boolean after the usual receiver check.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_receiveShadows(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.receiveShadows);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Truthiness rules as in set_enabled apply to slot 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_receiveShadows(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.receiveShadows = LuaDLL.lua_toboolean(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// obj.material is read twice, once for the test and once to push it. Because Material
		/// derives from UnityEngine.Object, the == test uses Unity's overloaded comparison, so a
		/// destroyed material also takes the null branch and AddGameObject2Lua receives a literal
		/// null. Reading material in Unity gives this renderer its own material instance, unlike
		/// sharedMaterial below.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_material(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}

				if(null == obj.material){
					LuaStatic.AddGameObject2Lua(L, null);
				}else {
					LuaStatic.AddGameObject2Lua(L, obj.material);
				}
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Nil or an absent slot 2 clears the material. Any other value is fetched with
		/// Funcs.GetObj and cast to Material; an object of another type throws
		/// InvalidCastException, which the catch hands to wlua_error.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_material(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				if( !LuaDLL.lua_isnoneornil(L,2) ){
					obj.material = (UnityEngine.Material)Funcs.GetObj(L, 2);
				}else {
					obj.material = null;
				}
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Same null handling as get_material, applied to the material asset that other renderers
		/// may also reference.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_sharedMaterial(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}

				if(null == obj.sharedMaterial){
					LuaStatic.AddGameObject2Lua(L, null);
				}else {
					LuaStatic.AddGameObject2Lua(L, obj.sharedMaterial);
				}
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Nil or absent clears the shared material; any other value must be a Material or the cast
		/// throws into the catch.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_sharedMaterial(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				if( !LuaDLL.lua_isnoneornil(L,2) ){
					obj.sharedMaterial = (UnityEngine.Material)Funcs.GetObj(L, 2);
				}else {
					obj.sharedMaterial = null;
				}
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Returns the materials as a new 1-based Lua array table built entry by entry on top of
		/// the stack.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_materials(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				// index starts at 0 but is incremented before each key is pushed, so the first
				// material is stored under key 1, matching Lua arrays.
				int index = 0;
				LuaDLL.lua_newtable(L);
				// Every element, null or not, consumes one index, so the Nth material in the C#
				// array is always written under key N.
				foreach(UnityEngine.Material _v in obj.materials){
					if(null == _v){
						LuaStatic.AddGameObject2Lua(L, null);
					}else {
						LuaStatic.AddGameObject2Lua(L, _v);
					}
					index++;
					LuaDLL.lua_pushnumber(L, index);
					// Stack per element: after the value is pushed the stack ends in table, value;
					// pushing the key gives table, value, key; lua_insert(-2) moves the key under
					// the value, giving table, key, value. lua_settable(-3) then stores table[key]
					// = value and pops both, leaving the table on top for the next round.
					LuaDLL.lua_insert(L, -2);
					LuaDLL.lua_settable(L, -3);
				}
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Slot 2 is read as a Lua array and converted into a Material array in the same order; for
		/// example, a table {m1, m2} becomes a two-element array with m1 first.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_materials(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				List<UnityEngine.Material> ___return_list = new List<UnityEngine.Material>();
				// lua_objlen gives the table's length by Lua's length rules; for an empty table it
				// is 0, the loop is skipped, and the renderer receives an empty array.
				var __arrayItems = LuaDLL.lua_objlen(L, 2);
				for(int i=0;i<__arrayItems;i++)
				{
					UnityEngine.Material __item = null;
					// Pushing key 1 + i and calling lua_gettable on slot 2 replaces the key with
					// t[key]. Exactly one value then sits on top during each pass; for i = 0 this
					// reads element 1.
					LuaDLL.lua_pushinteger(L, 1 + i);
					LuaDLL.lua_gettable(L, 2);
					// A nil element becomes a null entry rather than ending the loop, so the array
					// keeps the length lua_objlen reported.
					if( !LuaDLL.lua_isnoneornil(L,-1) ){
						__item = (UnityEngine.Material)Funcs.GetObj(L, -1);
					}else {
						__item = null;
					}
					// Popping the fetched value keeps the stack from growing by one slot per
					// element.
					LuaDLL.lua_pop(L, 1);
					___return_list.Add(__item);
				}
				// The property is assigned once, after every element was read, so a failing cast
				// partway through leaves the renderer's materials unchanged.
				obj.materials = ___return_list.ToArray();
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Same table-building steps as get_materials, reading the shared material array instead.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_sharedMaterials(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				int index = 0;
				LuaDLL.lua_newtable(L);
				foreach(UnityEngine.Material _v in obj.sharedMaterials){
					if(null == _v){
						LuaStatic.AddGameObject2Lua(L, null);
					}else {
						LuaStatic.AddGameObject2Lua(L, _v);
					}
					index++;
					LuaDLL.lua_pushnumber(L, index);
					LuaDLL.lua_insert(L, -2);
					LuaDLL.lua_settable(L, -3);
				}
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Same reading loop as set_materials; the shared array is replaced in a single assignment
		/// after all elements were converted.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_sharedMaterials(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				List<UnityEngine.Material> ___return_list = new List<UnityEngine.Material>();
				// An empty table gives length 0 here and assigns an empty shared array.
				var __arrayItems = LuaDLL.lua_objlen(L, 2);
				for(int i=0;i<__arrayItems;i++)
				{
					UnityEngine.Material __item = null;
					LuaDLL.lua_pushinteger(L, 1 + i);
					LuaDLL.lua_gettable(L, 2);
					if( !LuaDLL.lua_isnoneornil(L,-1) ){
						__item = (UnityEngine.Material)Funcs.GetObj(L, -1);
					}else {
						__item = null;
					}
					LuaDLL.lua_pop(L, 1);
					___return_list.Add(__item);
				}
				obj.sharedMaterials = ___return_list.ToArray();
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// No set_bounds is registered, so bounds is read-only from Lua; the value goes out through
		/// AddGameObject2Lua like the matrices.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_bounds(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L, obj.bounds);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// The int property is pushed directly as a Lua integer.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_lightmapIndex(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.lightmapIndex);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// A non-numeric argument reads as 0 through lua_tointeger and is stored as index 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_lightmapIndex(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.lightmapIndex = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Pushed as a Lua integer after the receiver check.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_realtimeLightmapIndex(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.realtimeLightmapIndex);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Same integer conversion as set_lightmapIndex, including 0 for non-numeric input.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_realtimeLightmapIndex(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.realtimeLightmapIndex = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Vector4 leaves through LuaStatic.WriteVector4ToLua, a dedicated writer, and the setter
		/// reads it back with ReadVector4FromLua.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_lightmapScaleOffset(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaStatic.WriteVector4ToLua(L, obj.lightmapScaleOffset);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_lightmapScaleOffset(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				// The vector is fully read from slot 2 before the property is assigned, so a read
				// that throws leaves lightmapScaleOffset as it was.
				UnityEngine.Vector4 ___v;
				___v = default(UnityEngine.Vector4);
				___v = LuaStatic.ReadVector4FromLua(L, 2);
				obj.lightmapScaleOffset = ___v;
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Enum pushed as its integer value, as with shadowCastingMode.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_motionVectorGenerationMode(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, (int)obj.motionVectorGenerationMode);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Integer cast straight to MotionVectorGenerationMode; a non-numeric argument becomes 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_motionVectorGenerationMode(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.motionVectorGenerationMode = (UnityEngine.MotionVectorGenerationMode)LuaDLL.lua_tointeger(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Written through the same Vector4 writer as lightmapScaleOffset.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_realtimeLightmapScaleOffset(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaStatic.WriteVector4ToLua(L, obj.realtimeLightmapScaleOffset);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// The vector is read completely before assignment, as in set_lightmapScaleOffset.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_realtimeLightmapScaleOffset(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Vector4 ___v;
				___v = default(UnityEngine.Vector4);
				___v = LuaStatic.ReadVector4FromLua(L, 2);
				obj.realtimeLightmapScaleOffset = ___v;
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Read-only from Lua: Register installs only get_isVisible for this property.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_isVisible(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.isVisible);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Pushed as a Lua boolean after the receiver check.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_useLightProbes(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.useLightProbes);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Truthiness as in set_enabled: 0 enables light probes, while nil disables them.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_useLightProbes(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.useLightProbes = LuaDLL.lua_toboolean(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Enum pushed as its underlying integer.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_lightProbeUsage(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, (int)obj.lightProbeUsage);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Integer cast straight to LightProbeUsage, with 0 for non-numeric input.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_lightProbeUsage(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.lightProbeUsage = (UnityEngine.Rendering.LightProbeUsage)LuaDLL.lua_tointeger(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// The property holds a GameObject; null and destroyed objects are handled as in
		/// get_material.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_lightProbeProxyVolumeOverride(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}

				if(null == obj.lightProbeProxyVolumeOverride){
					LuaStatic.AddGameObject2Lua(L, null);
				}else {
					LuaStatic.AddGameObject2Lua(L, obj.lightProbeProxyVolumeOverride);
				}
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Nil clears the override. Any other value must be a GameObject; any other object,
		/// including a component, throws InvalidCastException and surfaces as a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_lightProbeProxyVolumeOverride(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				if( !LuaDLL.lua_isnoneornil(L,2) ){
					obj.lightProbeProxyVolumeOverride = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
				}else {
					obj.lightProbeProxyVolumeOverride = null;
				}
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Pushes the anchor Transform, or passes null to AddGameObject2Lua when the anchor is
		/// unset or destroyed.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_probeAnchor(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}

				if(null == obj.probeAnchor){
					LuaStatic.AddGameObject2Lua(L, null);
				}else {
					LuaStatic.AddGameObject2Lua(L, obj.probeAnchor);
				}
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Nil clears the anchor; anything else must be a Transform or the cast throws into the
		/// catch.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_probeAnchor(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				if( !LuaDLL.lua_isnoneornil(L,2) ){
					obj.probeAnchor = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				}else {
					obj.probeAnchor = null;
				}
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Enum pushed as its underlying integer.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_reflectionProbeUsage(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, (int)obj.reflectionProbeUsage);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Integer cast straight to ReflectionProbeUsage, with 0 for non-numeric input.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_reflectionProbeUsage(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.reflectionProbeUsage = (UnityEngine.Rendering.ReflectionProbeUsage)LuaDLL.lua_tointeger(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// The layer name is pushed as a Lua string.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_sortingLayerName(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushstring(L, obj.sortingLayerName);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// lua_tostring also accepts a number and converts it to its string form, so a script
		/// passing 3 sets the name to "3".
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_sortingLayerName(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.sortingLayerName = LuaDLL.lua_tostring(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// The layer ID is pushed as a Lua integer.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_sortingLayerID(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.sortingLayerID);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Non-numeric input reads as 0 through lua_tointeger before being stored.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_sortingLayerID(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.sortingLayerID = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// The order value is pushed as a Lua integer.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_sortingOrder(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.sortingOrder);
				return 1;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Non-numeric input reads as 0 and is stored as sorting order 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_sortingOrder(IntPtr L)
		{
			try {
				UnityEngine.Renderer obj = Funcs.GetObj(L, 1) as UnityEngine.Renderer;
				if(null ==  obj){
					LuaStatic.traceback( L ,"nullobj call" );
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.sortingOrder = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;	
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Dispatches one initialization phase. The switch has no default, so a phase not listed
		/// here does nothing. The type-name phase touches no Lua state and only records the
		/// Renderer type with LuaStringToTypeMapper.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch(initializeType) 
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Renderer));
					break;
			}
		}

		/// <summary>
		/// Builds a table that maps each accessor name to its callback, and registers it as the
		/// class table for Renderer. The string is the only link between a name and its callback,
		/// so a new property needs both its methods and a matching pair of lines here. Read-only
		/// properties get only a get_ entry.
		/// </summary>
		public static void Register(IntPtr L)
		{
			// The same name is set again at the start of SetMtLink.
			LuaDLL.setCurrentMtName("Renderer_");
			LuaDLL.lua_newtable(L);
			// Each pair pushes a callback and stores it into the table at index -2, just below the
			// function. Because the next pair again uses -2, each store must pop the function and
			// leave the table on top.
			LuaDLL.lua_pushcfunction(L, get_isPartOfStaticBatch);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_isPartOfStaticBatch");

			LuaDLL.lua_pushcfunction(L, get_worldToLocalMatrix);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_worldToLocalMatrix");

			LuaDLL.lua_pushcfunction(L, get_localToWorldMatrix);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_localToWorldMatrix");

			LuaDLL.lua_pushcfunction(L, get_enabled);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_enabled");

			LuaDLL.lua_pushcfunction(L, set_enabled);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_enabled");

			LuaDLL.lua_pushcfunction(L, get_shadowCastingMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowCastingMode");

			LuaDLL.lua_pushcfunction(L, set_shadowCastingMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowCastingMode");

			LuaDLL.lua_pushcfunction(L, get_castShadows);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_castShadows");

			LuaDLL.lua_pushcfunction(L, set_castShadows);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_castShadows");

			LuaDLL.lua_pushcfunction(L, get_receiveShadows);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_receiveShadows");

			LuaDLL.lua_pushcfunction(L, set_receiveShadows);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_receiveShadows");

			LuaDLL.lua_pushcfunction(L, get_material);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_material");

			LuaDLL.lua_pushcfunction(L, set_material);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_material");

			LuaDLL.lua_pushcfunction(L, get_sharedMaterial);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sharedMaterial");

			LuaDLL.lua_pushcfunction(L, set_sharedMaterial);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sharedMaterial");

			LuaDLL.lua_pushcfunction(L, get_materials);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_materials");

			LuaDLL.lua_pushcfunction(L, set_materials);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_materials");

			LuaDLL.lua_pushcfunction(L, get_sharedMaterials);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sharedMaterials");

			LuaDLL.lua_pushcfunction(L, set_sharedMaterials);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sharedMaterials");

			LuaDLL.lua_pushcfunction(L, get_bounds);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_bounds");

			LuaDLL.lua_pushcfunction(L, get_lightmapIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_lightmapIndex");

			LuaDLL.lua_pushcfunction(L, set_lightmapIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_lightmapIndex");

			LuaDLL.lua_pushcfunction(L, get_realtimeLightmapIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_realtimeLightmapIndex");

			LuaDLL.lua_pushcfunction(L, set_realtimeLightmapIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_realtimeLightmapIndex");

			LuaDLL.lua_pushcfunction(L, get_lightmapScaleOffset);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_lightmapScaleOffset");

			LuaDLL.lua_pushcfunction(L, set_lightmapScaleOffset);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_lightmapScaleOffset");

			LuaDLL.lua_pushcfunction(L, get_motionVectorGenerationMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_motionVectorGenerationMode");

			LuaDLL.lua_pushcfunction(L, set_motionVectorGenerationMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_motionVectorGenerationMode");

			LuaDLL.lua_pushcfunction(L, get_realtimeLightmapScaleOffset);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_realtimeLightmapScaleOffset");

			LuaDLL.lua_pushcfunction(L, set_realtimeLightmapScaleOffset);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_realtimeLightmapScaleOffset");

			LuaDLL.lua_pushcfunction(L, get_isVisible);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_isVisible");

			LuaDLL.lua_pushcfunction(L, get_useLightProbes);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_useLightProbes");

			LuaDLL.lua_pushcfunction(L, set_useLightProbes);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_useLightProbes");

			LuaDLL.lua_pushcfunction(L, get_lightProbeUsage);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_lightProbeUsage");

			LuaDLL.lua_pushcfunction(L, set_lightProbeUsage);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_lightProbeUsage");

			LuaDLL.lua_pushcfunction(L, get_lightProbeProxyVolumeOverride);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_lightProbeProxyVolumeOverride");

			LuaDLL.lua_pushcfunction(L, set_lightProbeProxyVolumeOverride);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_lightProbeProxyVolumeOverride");

			LuaDLL.lua_pushcfunction(L, get_probeAnchor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_probeAnchor");

			LuaDLL.lua_pushcfunction(L, set_probeAnchor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_probeAnchor");

			LuaDLL.lua_pushcfunction(L, get_reflectionProbeUsage);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_reflectionProbeUsage");

			LuaDLL.lua_pushcfunction(L, set_reflectionProbeUsage);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_reflectionProbeUsage");

			LuaDLL.lua_pushcfunction(L, get_sortingLayerName);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sortingLayerName");

			LuaDLL.lua_pushcfunction(L, set_sortingLayerName);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sortingLayerName");

			LuaDLL.lua_pushcfunction(L, get_sortingLayerID);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sortingLayerID");

			LuaDLL.lua_pushcfunction(L, set_sortingLayerID);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sortingLayerID");

			LuaDLL.lua_pushcfunction(L, get_sortingOrder);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sortingOrder");

			LuaDLL.lua_pushcfunction(L, set_sortingOrder);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sortingOrder");

			// The table is still on top when RegisterClassTable is called, and the pop afterwards
			// removes the table this method pushed at its start.
			LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Renderer));

			LuaDLL.lua_pop(L, 1);
		}

		/// <summary>
		/// Works from the class table that Register handed to RegisterClassTable. It attaches any
		/// existing class metatable, builds a new metatable with a name, a __gc handler and its own
		/// metatable filled by the Lua function createcstable, then publishes the result. Every
		/// step depends on exact stack positions.
		/// </summary>
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("Renderer_");

			// 获得表
			LuaStatic.GetClassTable(L, typeof(UnityEngine.Renderer));

			// When a class metatable exists for Renderer, it is pushed and then attached to the
			// table just below it; otherwise that table's metatable is left as it is.
			if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Renderer)))
			{
				LuaDLL.lua_setmetatable( L, -2);
			}

			// 元表
			LuaDLL.lua_newtable(L);	{
			// The new table gets name set to "Renderer" and a __gc handler,
			// LuaStatic.GameObjectGC, which Lua runs when a userdata using this metatable is
			// collected.
			LuaDLL.lua_pushstring(L, "Renderer");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			// callcsstaticmt
			LuaDLL.lua_newtable(L); {
			// With the stack ending in A, B, C, f, each pushvalue(-4) reaches one entry further up
			// as the stack grows. The three calls therefore push A, B and C in order: the table
			// below the new metatable, the metatable itself, and the inner table.
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// The call takes three arguments and asks for no results; the function and its
			// arguments are removed, leaving the inner table on top.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			}
			// Pops the inner table and installs it as the metatable of the table built just before
			// it.
			LuaDLL.lua_setmetatable( L, -2);
			} // 元表

			// package.loaded[PKNAME] = UnityEngine.Renderer Set Classtable
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// -3 is counted from the top after package and loaded were pushed, so it copies the
			// value just below package. Adding or removing a push earlier in the method changes
			// which table lands in package.loaded.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UnityEngine.Renderer");
			// The same table is also set as the global Renderer only when the mapper accepts the
			// short name.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("Renderer"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "Renderer");
			}

			// Another copy of the value at -3 is pushed for RegisterUserdataMetatable.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Renderer));

			// The count of 5 must match what this method's pushes and helper calls leave on the
			// stack; changing any push above means changing this count too.
			LuaDLL.lua_pop(L, 5);
		}

	}
}
