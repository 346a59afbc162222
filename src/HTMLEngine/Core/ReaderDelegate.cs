/*
 * Callback signature that receives a Reader and returns a bool.
 */
using HTMLEngine.Core;

namespace HTMLEngine.Core
{
	internal delegate bool ReaderDelegate(Reader reader);
}
