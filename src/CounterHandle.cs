/// <summary>
/// Called by ECCounter each time its period has passed.
/// </summary>
public delegate void CounterHandle();
