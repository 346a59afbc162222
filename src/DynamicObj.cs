using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no fields, and both Unity callbacks below have empty bodies.
/// </summary>
public class DynamicObj : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
