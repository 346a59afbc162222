/*
 * Match result that exposes an end position and a ProcessCapture method taking a single parameter
 * object.
 */
namespace PegNet
{
	public interface IMatchResult
	{
		// 请注意，即使匹配失败了，这个值是有效的并且总是等于模式结尾的位置（字符串结尾加1）。不要使用EndPosition == -1来判断是否失败。
		int EndPosition { get; }
		void ProcessCapture(object processParam);
	}
}
