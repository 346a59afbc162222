using UnityEngine;

/// <summary>
/// The game's input front: reads go to the engine's Input between Init and Release, and answer
/// "nothing pressed" outside them.
/// </summary>
public static class Input2
{
    static bool m_inited = false;

    public static bool Init()
    {
        m_inited = true;
        return true;
    }

    public static bool Release()
    {
        m_inited = false;
        return true;
    }

    public static bool Update()
    {
        return m_inited;
    }

    public static bool GetKey(KeyCode key)
    {
        return m_inited && Input.GetKey(key);
    }

    public static bool GetKeyDown(KeyCode key)
    {
        return m_inited && Input.GetKeyDown(key);
    }

    public static bool GetMouseButton(int button)
    {
        return m_inited && Input.GetMouseButton(button);
    }

    public static int touchCount
    {
        get { return m_inited ? Input.touchCount : 0; }
    }
}
