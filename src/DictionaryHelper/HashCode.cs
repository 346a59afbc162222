/*
 * Combines ints into a hash immutably: Init gives 17 and Append returns value*31+add, so
 * Init().Append(2).Value is 529.
 */
namespace DictionaryHelper
{
public struct HashCode
{
	private readonly int m_value;

	private HashCode(int value)
	{
		m_value = value;
	}
	
	public int Value
	{
		get { return this.m_value; }
	}
	
	public static HashCode Init()
	{
		return new HashCode(17);
	}
	
	public HashCode Append(int add)
	{
		return new HashCode(m_value * 31 + add);
	}	
}
}
