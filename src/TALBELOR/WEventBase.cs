/*
 * Common base for drama events and path components; logs a warning when one GameObject carries
 * more than one such component.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace TALBELOR
{
    [DisallowMultipleComponent]
    public abstract class WEventBase : MonoBehaviour
    {
        protected WEventBase() { }

        private void OnEnable()
        {
            if (GetComponents<WEventBase>().Length > 1)
            {
                Debug.LogWarning("More than 1 WEventBase exists: " + gameObject.name);
            }
        }
    }
}
