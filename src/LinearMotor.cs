using UnityEngine;

/// <summary>
/// A Motor that flies in straight lines.
/// </summary>
public class LinearMotor : Motor
{
    protected override Vector3 Step(Vector3 from, Vector3 to, float distance)
    {
        return Vector3.MoveTowards(from, to, distance);
    }
}
