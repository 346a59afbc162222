/// <summary>
/// A byte[] handed to Lua as one userdata (bound by LuaGenerated.LuaByteArray), so binary data
/// need not become a Lua string or table.
/// </summary>
public class ByteArray
{
    public byte[] bytes;

    public ByteArray(byte[] bytes)
    {
        this.bytes = bytes;
    }

    public int get_length()
    {
        return bytes == null ? 0 : bytes.Length;
    }
}
