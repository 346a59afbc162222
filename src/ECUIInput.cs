using UnityEngine;

/// <summary>
/// Text input for scripts: value is the text of the UIInput on the same object, or the text kept
/// here when the object has none.
/// </summary>
public class ECUIInput : MonoBehaviour
{
    string mValue = "";

    public string value
    {
        get
        {
            UIInput input = GetComponent<UIInput>();
            return input != null ? input.value : mValue;
        }
        set
        {
            UIInput input = GetComponent<UIInput>();
            if (input != null)
                input.value = value;
            else
                mValue = value ?? "";
        }
    }
}
