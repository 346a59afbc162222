/*
 * Single-method contract that returns a bool given an ICaptorState.
 */
namespace PegNet
{
	public interface IMatchTimeJudger
	{
		bool IsMatch(ICaptorState captorState);
	}
}
