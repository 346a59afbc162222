/*
 * Observer contract whose single update method receives an Observable and an argument object.
 */
namespace LANRAREL.Common
{
	public interface Observer
	{
		void update(Observable o, object arg);
	}
}
