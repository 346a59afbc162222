/*
 * Lets Lua stop or restart a drama, showing or hiding CGManager's skip panel only when isQTEDrama
 * is set.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaDrama : MonoBehaviour {
    public bool isQTEDrama = false;

    public void Stop()
    {
        if (isQTEDrama)
            CGManager.Instance.ShowSkipPanel(false);
    }

    public void Restart()
    {
        if(isQTEDrama)
            CGManager.Instance.ShowSkipPanel(true);
    }
}
