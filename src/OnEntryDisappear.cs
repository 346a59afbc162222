using UnityEngine;

/// <summary>
/// Called by HUDText2 when a head text entry's lifetime ends, with the label's last local position.
/// </summary>
public delegate void OnEntryDisappear(Vector3 lastPos);
