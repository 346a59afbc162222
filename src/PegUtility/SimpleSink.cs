using PegNet;

namespace PegUtility
{
	/// <summary>
	/// Captors that store the captured range into the environment their parent captor made.
	/// </summary>
	public static class SimpleSink
	{
		/// <summary>
		/// Stores the capture at index of the parent's Substring[] environment.
		/// </summary>
		public static ICaptor SetArray(int index)
		{
			return new ArrayCaptor(index);
		}

		private class ArrayCaptor : ICaptor
		{
			private readonly int _index;

			public ArrayCaptor(int index)
			{
				_index = index;
			}

			public object PreProcess(ICaptorState captorState)
			{
				((Substring[])captorState.Environment)[_index] = captorState.Capture;
				return null;
			}

			public void PostProcess(ICaptorState captorState, object childEnvironment)
			{
			}
		}
	}
}
