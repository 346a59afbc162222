/*
 * Holds a target object and a Lua callback for a camera move. SetGameObject falls back to the
 * local player's object, placed at world position (0, 100, 0), when given none. MoveOnPath keeps
 * the callback only once a target exists, and OnCameraMoveComplete runs it once, then disposes and
 * clears it.
 */
using UnityEngine;
using LuaInterface;

public class CGCameraMove : MonoBehaviour {
    GameObject gameObject;

    LuaRegistryRef mCallback;

    /// <summary>
    /// 需要目标对象
    /// </summary>
    public void SetGameObject(GameObject gameObject)
    { 
        // Unity's bool test is false for null and destroyed objects alike, so either one falls
        // back to the player.
        if(gameObject)
        {
            this.gameObject = gameObject;
        }
        else
        {
            SetMainPlayerPath();
        }
    }

    void SetMainPlayerPath()
    {
        var mainPlayer = CGManager.Instance.GetPlayer(ScMgr.MyTid);
        if (mainPlayer == null)
            return;
        gameObject = mainPlayer.gameObject;
        Vector3 localPos = Vector3.zero;
        localPos.y = 100.0f;
        gameObject.transform.position = localPos;
    }

    public void MoveOnPath(string path, LuaRegistryRef callback)
    {
        if (gameObject != null)
        {
            mCallback = callback;
        }
    }

    public void OnCameraMoveComplete()
    {
        if (mCallback != null)
        {
            mCallback.Call();
            mCallback.Dispose();
            mCallback = null;
        }

    }
}
