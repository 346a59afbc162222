using UnityEngine;

/// <summary>
/// Empty subclass. All behaviour comes from TALBELOR.WPathPoint.
/// </summary>
public class CGPathPoint : TALBELOR.WPathPoint
{
}
