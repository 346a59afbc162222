/*
 * Matcher signature that takes a subject string and a start offset and returns an int.
 */
namespace PegNet
{
	public delegate int TerminalPatternMatchFunc(string subject, int offset);
}
