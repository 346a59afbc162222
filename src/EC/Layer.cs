namespace EC
{
    /// <summary>
    /// Scene layers (GameObject.layer) that count as ground for taps and drags in ECHPInputFilter.
    /// User layers start at 8.
    /// </summary>
    public enum Layer
    {
        Object = 8,
        ObjectTerrain = 9,
        IgnoreCollision = 10,
    }
}
