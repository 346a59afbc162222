namespace LANRAREL.Common
{
	/// <summary>
	/// The object an Observer is told about.
	/// </summary>
	public class Observable
	{
	}
}
