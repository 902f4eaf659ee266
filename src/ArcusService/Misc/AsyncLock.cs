/*
 * Gives mutual exclusion that can be held across awaits. LockAsync takes the single slot of a
 * semaphore and hands back one shared releaser. Disposing that releaser frees the slot, so callers
 * hold the lock in a using block.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ArcusService.Misc
{
    /// <summary>
    /// A simple async-compatible lock.
    /// Supports async/await since, unlike C# built-in lock(), it does not
    /// need to be entered and exited on the same thread.
    /// </summary>
    public sealed class AsyncLock
    {
        /// <summary>
        /// With a count of 1 and a maximum of 1, only one caller holds the lock at a time. A
        /// Release with no matching wait throws SemaphoreFullException.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new (1, 1);
        private readonly IDisposable _releaser;
        /// <summary>
        /// This completed task is cached, so the uncontended path creates no new task.
        /// </summary>
        private readonly Task<IDisposable> _releaserTask;

        public AsyncLock()
        {
            this._releaser = new Releaser(lockToRelease: this);
            this._releaserTask = Task.FromResult(_releaser);
        }

        public Task<IDisposable> LockAsync()
        {
            Task wait = this._semaphore.WaitAsync();
            if (wait.IsCompleted)
            {
                return this._releaserTask;
            }
            else
            {
                // While the slot is taken, the continuation hands over the same releaser once the
                // wait completes.
                return wait.ContinueWith(
                    (_, state) => (state as IDisposable) ?? throw new ArgumentNullException(),
                    state: this._releaser,
                    cancellationToken: CancellationToken.None,
                    continuationOptions: TaskContinuationOptions.ExecuteSynchronously,
                    scheduler: TaskScheduler.Default);
            }
        }

        private sealed class Releaser : IDisposable
        {
            private readonly AsyncLock _lockToRelease;

            internal Releaser(AsyncLock lockToRelease)
            {
                this._lockToRelease = lockToRelease;
            }

            public void Dispose()
            {
                this._lockToRelease._semaphore.Release();
            }
        }
    }
}
