/*
 * Callback signature that takes a PoolableObject and returns nothing.
 */
using HTMLEngine;

namespace HTMLEngine
{
	internal delegate void ObjectPoolHandler(PoolableObject obj);
}
