namespace LANRAREL.Common
{
	public abstract class Runnable
	{
		public abstract void run ();
	}
}
