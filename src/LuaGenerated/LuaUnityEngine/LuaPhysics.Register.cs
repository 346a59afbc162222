/*
 * Builds one Lua table that holds 138 C# callbacks for physics queries, then hands that table on
 * together with the UnityEngine.Physics type. Register creates the table and, for each handler,
 * pushes it as a C function and stores it into the table under a string key, with the table kept
 * one slot below the pushed function. After the last entry, the table is still on top of the stack
 * when it is passed with typeof(UnityEngine.Physics) to LuaStatic.RegisterClassTable, and then it
 * is popped. Order matters within each push–store pair and in the final register-then-pop steps.
 * Whole pairs could run in any order.
 */
namespace LuaGenerated.LuaUnityEngine
{
    public partial class LuaPhysics
    {
        /// <summary>
        /// Takes the raw lua_State pointer and returns nothing, so this method reports no failure
        /// from any LuaDLL call. At its peak the code holds two slots above whatever the caller
        /// left on the stack: the table and one function. L must have room for both. Every call
        /// below gets the same L. If each store removes the function it stores, the final pop
        /// brings the stack back to the height it had on entry.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // This is the only call here that takes no L argument, so it changes nothing on the
            // Lua stack. It runs before the table is created. Its string "Physics_" equals none of
            // the keys stored below.
            LuaInterface.LuaDLL.setCurrentMtName("Physics_");

            // Creates the empty table that receives every handler. Right after this line it sits
            // at index -1, and it is the one long-lived slot this method holds until the pop at
            // the end. For example, with n values already on the stack, the table is at absolute
            // index n+1 from here on.
            LuaInterface.LuaDLL.lua_newtable(L);
            // Each handler is a method group converted to the lua_CFunction delegate type, so its
            // signature must match that delegate or the file won't compile. After this push the
            // stack ends with the table at -2 and the function at -1, which is why the store that
            // follows names -2 as its target.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast);

            // The store takes the function from the top and the table from -2. The next pair again
            // targets -2, which only holds if this call removed the function it stored. If the
            // function stayed, the table would be at -3 and the next store would aim at the
            // Raycast function instead. Keep each push followed directly by its store, because two
            // pushes in a row shift the table to -3.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast");
            // Lua table keys are single strings with no overload resolution, so each numbered
            // variant gets its own key. The handler Raycast_2 is stored under "Raycast_2", and the
            // unsuffixed "Raycast" stands for the first of the run. This run ends at Raycast_16,
            // 16 entries in all.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_6);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_6");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_7);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_7");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_8);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_8");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_9);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_9");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_10);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_10");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_11);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_11");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_12);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_12");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_13);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_13");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_14);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_14");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_15);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_15");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Raycast_16);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_16");
            // RaycastAll and its variants take 8 keys, RaycastAll through RaycastAll_8. Lua keys
            // are case-sensitive and compared whole, so "RaycastAll" and "Raycast" are separate
            // entries and neither hides the other despite the shared prefix.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastAll);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastAll");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastAll_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastAll_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastAll_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastAll_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastAll_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastAll_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastAll_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastAll_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastAll_6);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastAll_6");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastAll_7);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastAll_7");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastAll_8);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastAll_8");
            // The RaycastNonAlloc run also has 8 entries. In every pair up to the last one, the
            // key string is the same text as the C# handler name. Renaming a handler does not
            // rename its key, so both the method named in the cast and the string must be edited
            // for Lua to see a new name.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastNonAlloc);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastNonAlloc");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastNonAlloc_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastNonAlloc_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastNonAlloc_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastNonAlloc_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastNonAlloc_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastNonAlloc_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastNonAlloc_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastNonAlloc_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastNonAlloc_6);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastNonAlloc_6");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastNonAlloc_7);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastNonAlloc_7");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RaycastNonAlloc_8);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RaycastNonAlloc_8");
            // Six Linecast entries, Linecast through Linecast_6. By this point 16 + 8 + 8 = 32
            // pairs have run and this is the 33rd. The table still sits at -2 before each store
            // only because every earlier pair left the stack as it found it.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Linecast);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Linecast");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Linecast_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Linecast_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Linecast_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Linecast_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Linecast_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Linecast_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Linecast_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Linecast_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Linecast_6);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Linecast_6");
            // OverlapSphere and OverlapSphereNonAlloc have three entries each, and the capsule
            // overlaps that follow repeat the same three-and-three layout.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapSphere);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapSphere");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapSphere_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapSphere_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapSphere_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapSphere_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapSphereNonAlloc);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapSphereNonAlloc");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapSphereNonAlloc_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapSphereNonAlloc_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapSphereNonAlloc_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapSphereNonAlloc_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapCapsule);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapCapsule");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapCapsule_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapCapsule_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapCapsule_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapCapsule_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapCapsuleNonAlloc);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapCapsuleNonAlloc");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapCapsuleNonAlloc_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapCapsuleNonAlloc_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapCapsuleNonAlloc_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapCapsuleNonAlloc_3");
            // CapsuleCast has 8 entries, and the SphereCast run after it is longer, 12 entries
            // ending at SphereCast_12. The number after the underscore is only part of the key
            // string. Nothing here checks that the numbers run without gaps, so a skipped number
            // would just leave that key absent from the table.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCast);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCast");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCast_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCast_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCast_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCast_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCast_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCast_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCast_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCast_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCast_6);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCast_6");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCast_7);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCast_7");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCast_8);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCast_8");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_6);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_6");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_7);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_7");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_8);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_8");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_9);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_9");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_10);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_10");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_11);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_11");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCast_12);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCast_12");
            // CapsuleCastAll and CapsuleCastNonAlloc have four entries each. Every key in this
            // method is distinct, and a Lua table finds a key the same way whatever order entries
            // went in. So whole push–store pairs can be moved or regrouped without changing what a
            // script can look up.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCastAll);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCastAll");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCastAll_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCastAll_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCastAll_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCastAll_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCastAll_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCastAll_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCastNonAlloc);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCastNonAlloc");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCastNonAlloc_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCastNonAlloc_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCastNonAlloc_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCastNonAlloc_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CapsuleCastNonAlloc_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CapsuleCastNonAlloc_4");
            // SphereCastAll and SphereCastNonAlloc have eight entries each, twice the capsule-cast
            // counts just above. Each variant count is set only by how many pairs appear in this
            // method.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastAll);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastAll");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastAll_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastAll_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastAll_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastAll_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastAll_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastAll_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastAll_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastAll_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastAll_6);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastAll_6");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastAll_7);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastAll_7");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastAll_8);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastAll_8");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastNonAlloc);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastNonAlloc");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastNonAlloc_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastNonAlloc_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastNonAlloc_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastNonAlloc_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastNonAlloc_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastNonAlloc_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastNonAlloc_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastNonAlloc_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastNonAlloc_6);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastNonAlloc_6");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastNonAlloc_7);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastNonAlloc_7");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SphereCastNonAlloc_8);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SphereCastNonAlloc_8");
            // CheckSphere and CheckCapsule have three entries each, and CheckBox after them has
            // four.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckSphere);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckSphere");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckSphere_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckSphere_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckSphere_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckSphere_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckCapsule);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckCapsule");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckCapsule_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckCapsule_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckCapsule_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckCapsule_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckBox);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckBox");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckBox_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckBox_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckBox_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckBox_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CheckBox_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CheckBox_4");
            // OverlapBox and OverlapBoxNonAlloc have four entries each, keyed the same way as the
            // sphere and capsule overlaps.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapBox);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapBox");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapBox_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapBox_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapBox_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapBox_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapBox_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapBox_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapBoxNonAlloc);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapBoxNonAlloc");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapBoxNonAlloc_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapBoxNonAlloc_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapBoxNonAlloc_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapBoxNonAlloc_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)OverlapBoxNonAlloc_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OverlapBoxNonAlloc_4");
            // The box casts run BoxCastAll (5), then BoxCastNonAlloc (5), then BoxCast (10).
            // Unlike the ray, capsule and sphere families, the unsuffixed single-hit name comes
            // last here. That makes no difference to lookup.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastAll);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastAll");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastAll_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastAll_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastAll_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastAll_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastAll_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastAll_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastAll_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastAll_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastNonAlloc);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastNonAlloc");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastNonAlloc_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastNonAlloc_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastNonAlloc_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastNonAlloc_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastNonAlloc_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastNonAlloc_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCastNonAlloc_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCastNonAlloc_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast_3);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast_3");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast_4);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast_4");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast_5);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast_5");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast_6);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast_6");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast_7);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast_7");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast_8);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast_8");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast_9);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast_9");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)BoxCast_10);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BoxCast_10");
            // IgnoreCollision and IgnoreLayerCollision have two entries each, and
            // GetIgnoreLayerCollision has one. A single-entry name has no numbered companion, so a
            // second variant would take "GetIgnoreLayerCollision_2" to match the pattern used
            // everywhere else.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)IgnoreCollision);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "IgnoreCollision");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)IgnoreCollision_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "IgnoreCollision_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)IgnoreLayerCollision);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "IgnoreLayerCollision");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)IgnoreLayerCollision_2);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "IgnoreLayerCollision_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)GetIgnoreLayerCollision);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetIgnoreLayerCollision");
            // This pair alone stores a handler under a key that differs from its C# name:
            // extra_RayCastByVec goes in as "RayCastByVec", without the prefix. The key also
            // capitalises the C in "Cast", and Lua keys are case-sensitive. A script must write
            // RayCastByVec exactly, and "RaycastByVec" would not match it.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)extra_RayCastByVec);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RayCastByVec");
            // Runs once the 138th entry is stored, with the finished table still on top of the
            // stack and the UnityEngine.Physics type passed alongside it. A pair placed below this
            // line would be set after this call rather than before it, so the table would not yet
            // hold that entry when this call runs.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Physics));
            // Removes one slot from the top of the stack. If each store above took its function
            // off the stack and RegisterClassTable leaves the height it found, that slot is the
            // table. Register then exits with the stack at its entry height. Without this pop,
            // each Register call would leave one extra value behind.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
    }
}
