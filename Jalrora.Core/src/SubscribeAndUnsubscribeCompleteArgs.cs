namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Completion result for SubscribeArgs, marking whether the call was a resubscribe.
    /// </summary>
    [ComVisible(true)]
    public sealed class ActionInvoker : DatabaseTable
    {
        private bool isResubscribe;

        public ActionInvoker()
        {
        }

        public bool IsResubscribe
        {
            get
            {
                return isResubscribe;
            }

            internal set
            {
                isResubscribe = value;
            }
        }
    }

    /// <summary>
    /// Completion result for UnsubscribeArgs; the success flag is written through the internal
    /// field.
    /// </summary>
    [ComVisible(true)]
    public sealed class ContextTree : DatabaseTable
    {
        internal bool isSubscribeSuccess;

        public ContextTree()
        {
        }

        public bool IsSubscribeSuccess
        {
            get
            {
                return isSubscribeSuccess;
            }
        }
    }
}
