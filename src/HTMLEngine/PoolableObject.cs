using System;

namespace HTMLEngine
{
    /// <summary>
    /// Base class for objects that can be pooled.
    /// </summary>
    public abstract class PoolableObject : IDisposable
    {
        /// <summary>
        /// Reference to the handler that manages this pooled object.
        /// </summary>
        private ObjectPoolHandler _handler;

        /// <summary>
        /// Called when the object is acquired from the pool.
        /// </summary>
        internal abstract void OnAcquire();

        /// <summary>
        /// Called when the object is released and returned to the pool.
        /// </summary>
        internal abstract void OnRelease();

        /// <summary>
        /// Sets the object pool handler.
        /// </summary>
        /// <param name="handler">ObjectPoolHandler instance.</param>
        internal void SetPoolHandler(ObjectPoolHandler handler)
        {
            // Passing null makes later Dispose calls do nothing.
            _handler = handler;
        }

        /// <summary>
        /// Implements IDisposable to release the object back to the pool.
        /// </summary>
        public void Dispose()
        {
            // Without a handler, Dispose does nothing and the object is never returned to a pool.
            if (_handler != null)
            {
                // The handler is not cleared after this call, so each further Dispose passes the
                // same object to it again.
                _handler(this); // Release the pooled object
            }
        }

        ~PoolableObject()
        {
        }
    }
}
