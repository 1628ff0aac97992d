using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Options for a connect call: the result hooks, retry mode, backoff function and state kept
    /// between reconnects.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class ConnectArgs : ClientMethodArgs
    {
        public Callback<MemoryHelper> OnComplete { get; set; }

        public Callback<ConnectFailureArgs> OnFailure { get; set; }

        public Callback<ConnectSuccessArgs> OnSuccess { get; set; }

        public Callback<FunctionScope> OnStreamFailure { get; set; }

        public Callback<BuilderType> OnStateRestored { get; set; }

        /// <summary>
        /// Gets or sets the retry mode.
        /// </summary>
        public PackageToken RetryMode { get; set; }

        /// <summary>
        /// Gets or sets a function that calculates the next retry interval.
        /// </summary>
        public StoreEventArgs RetryBackoff { get; set; }

        /// <summary>
        /// Interval returned by the default backoff when the status is zero.
        /// </summary>
        private int initialBackoff = StreamCollection.ProcessFunction(34060);
        /// <summary>
        /// Internal state carried between attempts so a later connect can reuse earlier ids.
        /// </summary>
        private bool isReconnect;
        private System.Nullable<System.Guid> lastClientId;
        private System.Nullable<System.Guid> lastSessionId;

        /// <summary>
        /// Gets whether the last connection was a reconnect.
        /// </summary>
        internal bool IsReconnect { get { return isReconnect; } set { isReconnect = value; } }

        /// <summary>
        /// Gets the ID of the last client used.
        /// </summary>
        internal System.Nullable<System.Guid> LastClientId { get { return lastClientId; } set { lastClientId = value; } }

        /// <summary>
        /// Gets the ID of the last session used.
        /// </summary>
        internal System.Nullable<System.Guid> LastSessionId { get { return lastSessionId; } set { lastSessionId = value; } }

        /// <summary>
        /// Sets a default retry mode and the built-in backoff, either of which a caller may
        /// replace.
        /// </summary>
        public ConnectArgs()
        {
            StoreTableConditionAttribute.ProcessFunction(this, (PackageToken)StreamCollection.ProcessFunction(34064));
            DirectoryLayoutConditionAttribute.ProcessFunction(this, new StoreEventArgs(CalculateRetryBackoff));
        }

        /// <summary>
        /// Default backoff: a status of zero gives the initial interval; any other status gives a
        /// factor read from the request, multiplied by a fixed step.
        /// </summary>
        private int CalculateRetryBackoff(OptionsTable request)
        {
          int status = BitmapAttributeConditionAttribute.ProcessFunction(request);

          switch (status)
          {
            case 0:
              return initialBackoff;

            default:
              int factor = ResourceDesignerConditionAttribute.ProcessFunction(request);
              return factor * StreamCollection.ProcessFunction(34056);
          }
        }
    }
}
