/*
 * A disposable wrapper around Monitor that takes an object's lock with a timeout and releases it
 * on Dispose, for use in a using block. Lock throws LockTimeoutException when the wait expires;
 * the default wait is five seconds.
 */
using System;
using System.Threading;

namespace Veldetec.GALNEREL.Common.Utils
{
    public class TimedLock : IDisposable
    {
        private readonly Object _target;

        private TimedLock(Object o)
        {
            _target = o;
        }

        public void Dispose()
        {
            // Monitor.Exit throws unless the calling thread holds the lock, so Dispose must run on
            // the thread that called Lock.
            Monitor.Exit(_target);
        }

        public static TimedLock Lock(Object o)
        {
            return Lock(o, TimeSpan.FromSeconds(5.0));
        }

        public static TimedLock Lock(Object o, TimeSpan timeout)
        {
            // The cast truncates fractional milliseconds; for example, 1.5 ms becomes 1.
            return Lock(o, (int)timeout.TotalMilliseconds);
        }

        public static TimedLock Lock(Object o, int milliSeconds)
        {
            TimedLock tl = new TimedLock(o);
            // A value of -1 makes TryEnter wait without limit.
            if (!Monitor.TryEnter(o, milliSeconds))
            {
                throw new LockTimeoutException();
            }

            return tl;
        }
    }

    public class LockTimeoutException : ApplicationException
    {
        public LockTimeoutException()
            : base( "Timeout waiting for lock." )
        {
        }
    }
}
