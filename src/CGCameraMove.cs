/*
 * Drives the main camera along a named path child of a CG object and reports the end of each move
 * to Lua. SetGameObject must come first, because MoveOnPath searches that object for the path.
 * MoveOnPath stores a Lua callback and starts a reused WEventMove. Update calls the callback once,
 * with the path name, when the move finishes.
 */
using UnityEngine;
using LuaInterface;
using TALBELOR;

public class CGCameraMove : MonoBehaviour {

    private GameObject cgObject;
    private WEventMove eventMove = null;
    private bool isPlaying = false;
    private LuaRegistryRef m_cbref;
    private string currentPath;

    private void Awake()
    {
        this.gameObject.AddComponent<WDrama>();
    }

	void Start ()
    {
	}

    void Update ()
    {
        if(isPlaying && eventMove.IsFinish())
        {
            isPlaying = false;
            if (m_cbref != null && wLua.L != null)
            { 
                // The callback is pushed before its reference is released, so the call still has
                // the function. Clearing m_cbref makes it fire only once.
                m_cbref.PushValue(wLua.L.L);
                m_cbref.Unref(wLua.L.L);
                LuaDLL.lua_pushstring(wLua.L.L, currentPath);
                wLua.L.Call(1);
                m_cbref = null;
            }
        }
	}

    public void SetGameObject(GameObject go)
    {
        Clear();
        cgObject = go;
    }

    private void Clear()
    {
        if (m_cbref != null)
        {
            m_cbref.Unref(wLua.L.L);
            m_cbref = null;
        }
        if (eventMove != null)
        {
            eventMove.Finish();
        }
        eventMove = null;
        isPlaying = false;
        this.currentPath = string.Empty;
    }

    public void MoveOnPath(string pathname, LuaRegistryRef cbref)
    {
        GameObject pathObj = LuaStatic.FindChild(this.cgObject, pathname);
        if (pathObj == null)
        {
            Debug.LogError("failed to find path name in CameraMove prefab:"+ pathname);
            return;
        }
        // A callback from an earlier, unfinished move is released without being called.
        if (m_cbref != null)
        {
            m_cbref.Unref(wLua.L.L);
            m_cbref = null;
        }
        this.m_cbref = cbref;
        this.currentPath = pathname;
        this.isPlaying = true;
        WPath path = pathObj.GetComponent<WPath>();
        path.InitPathPoints();
        // The move component is added once and reused for later paths.
        if (this.eventMove == null)
        {
           this.eventMove = this.gameObject.AddComponent<WEventMove>();
           this.eventMove.mDriverType = WEventMove.DRIVERTYPE.MAINCAMERA;
           this.eventMove.mDirType = WEventMove.DIRTIONTYPE.POINT;
        }
        this.eventMove.mPath = pathObj.transform;
        this.eventMove.Reset();
    }
}
