/*
 * State handed to captor callbacks: it exposes the captured range, the captor's environment and
 * the PostProcess parameter, plus two members that the comments reserve for testing.
 */
using System;

namespace PegNet
{
	public interface ICaptorState
	{
		// 获取匹配开始到当前Element之间的匹配范围
		Substring Capture { get; }

		// 获取当前ICaptor的环境
		object Environment { get; }

		// 获取ICaptor.PostProcess的参数
		object ProcessParam { get; }

		// PreProcess测试用的。正常不应该使用。
		void SetMatchTimeDynamicPattern(Pattern dynamicPattern, Pattern realPattern);

		// PreProcess测试用的。正常不应该使用。
		int StackDepth { get; }
	}
}
