/// <summary>
/// A program version: its number, the name shown to the player and the description text.
/// </summary>
public class ProgramVersionInfo
{
    public readonly int version;
    public readonly string descriptionName;
    public readonly string content;

    public ProgramVersionInfo(int version, string descriptionName, string content)
    {
        this.version = version;
        this.descriptionName = descriptionName;
        this.content = content;
    }
}
