// Stand-in for NGUI (not in the repository): BetterList<T>, a list with a public buffer and size.
using System.Collections.Generic;

public class BetterList<T> : IEnumerable<T>
{
	public T[] buffer = new T[0];
	public int size = 0;

	public void Add(T item)
	{
		if (size == buffer.Length) System.Array.Resize(ref buffer, size == 0 ? 8 : size * 2);
		buffer[size++] = item;
	}

	public bool Remove(T item)
	{
		for (int i = 0; i < size; ++i)
		{
			if (EqualityComparer<T>.Default.Equals(buffer[i], item))
			{
				--size;
				System.Array.Copy(buffer, i + 1, buffer, i, size - i);
				buffer[size] = default(T);
				return true;
			}
		}
		return false;
	}

	public IEnumerator<T> GetEnumerator() { for (int i = 0; i < size; ++i) yield return buffer[i]; }

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
}
