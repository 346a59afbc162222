/*
 * Holders for returned values, with one to seven public fields named value_0 onward, each starting
 * at its type's default. md5_t holds a 16-byte MD5 digest read from a binary stream.
 */
using System.IO;
using System.Security.Cryptography;

public class ReturnTuple<T0>
{
    public T0 value_0 = default(T0);
    // The dialogs write `value` while Patcher and ProgramUpdate read `value_0`; both name one field.
    public T0 value { get { return value_0; } set { value_0 = value; } }

};
public class ReturnTuple<T0, T1>
{
    public T0 value_0 = default(T0);
    public T1 value_1 = default(T1);

};
public class ReturnTuple<T0, T1, T2>
{
    public T0 value_0 = default(T0);
    public T1 value_1 = default(T1);
    public T2 value_2 = default(T2);

};
public class ReturnTuple<T0, T1, T2, T3>
{
    public T0 value_0 = default(T0);
    public T1 value_1 = default(T1);
    public T2 value_2 = default(T2);
    public T3 value_3 = default(T3);

};
public class ReturnTuple<T0, T1, T2, T3, T4>
{
    public T0 value_0 = default(T0);
    public T1 value_1 = default(T1);
    public T2 value_2 = default(T2);
    public T3 value_3 = default(T3);
    public T4 value_4 = default(T4);

};
public class ReturnTuple<T0, T1, T2, T3, T4, T5>
{
	public T0 value_0 = default(T0);
	public T1 value_1 = default(T1);
	public T2 value_2 = default(T2);
	public T3 value_3 = default(T3);
	public T4 value_4 = default(T4);
	public T5 value_5 = default(T5);
};
public class ReturnTuple<T0, T1, T2, T3, T4, T5, T6>
{
	public T0 value_0 = default(T0);
	public T1 value_1 = default(T1);
	public T2 value_2 = default(T2);
	public T3 value_3 = default(T3);
	public T4 value_4 = default(T4);
	public T5 value_5 = default(T5);
	public T6 value_6 = default(T6);
};


/// <summary>
/// data is null until unmarshal reads MD5_SIZE bytes from the reader's current position, and
/// BinaryReader.ReadBytes returns fewer only if the stream ends first. begin returns that same
/// array, and size reports 16 whatever was read.
/// </summary>
public class md5_t
{
    public const int MD5_SIZE = 16;
    public byte[] data;
    public md5_t()
    {
    }
    public uint size()
    {
        return MD5_SIZE;
    }
    public byte[] begin()
    {
        return data;
    }
    public void unmarshal(BinaryReader br)
    {
        data = br.ReadBytes(MD5_SIZE);
    }
};
