/*
 * Wraps a value that is already available as an IAsyncResult that always reports completion, and
 * synchronous completion, so callers get it through AsyncState at once. AsyncWaitHandle returns
 * null, so there is no handle to wait on.
 */
using System;
using System.Threading;

namespace Core.iOS
{
    public class GenericAsyncResult: IAsyncResult
    {
        private object _asyncState;

        public GenericAsyncResult (object genericResult)
        {
            _asyncState = genericResult;
        }

        public object AsyncState
        {
            get
            {
                return _asyncState;
            }

            set {
                _asyncState = value;
            }
        }

        public WaitHandle AsyncWaitHandle
        {
            get {
                return null;
            }
        }

        public bool CompletedSynchronously
        {
            get {
                return true;
            }
        }

        public bool IsCompleted
        {
            get {
                return true;
            }
        }
    }
}
