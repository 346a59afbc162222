/// <summary>
/// Log levels for the log file and Lua; a lower value is more severe, and a level includes every
/// level below it.
/// </summary>
public enum ECLogLevel
{
    None = 0,
    Exception = 1,
    Error = 2,
    Warning = 3,
    Log = 4,
    All = 5,
}
