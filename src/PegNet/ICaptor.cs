namespace PegNet
{
	// 在匹配过成功后调用。
	public interface ICaptor
	{
		// 在匹配子规则前调用。创建出环境后会传播给子规则的回调。
		// 返回当前ICaptor的环境。如果返回null，PostProcess会接受childEnvironment为null。
		object PreProcess(ICaptorState captorState);

		// 在匹配子规则后调用。processParam参数会传入IMatchResult.ProcessCapture。
		void PostProcess(ICaptorState captorState, object childEnvironment);
	}
}
