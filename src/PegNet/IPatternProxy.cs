/*
 * Proxy pairing a read-only From pattern with a settable To pattern.
 */
namespace PegNet
{
	public interface IPatternProxy
	{
		Pattern To { get; set; }
		Pattern From { get; }
	}
}
