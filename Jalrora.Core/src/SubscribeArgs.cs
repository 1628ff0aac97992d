/*
 * Holds the arguments for a subscribe call: one or more event names, an app key, resubscribe
 * flags, and callbacks. The callbacks cover completion, failure, success, received data, and other
 * clients subscribing and unsubscribing. Event names live in one internal array that EventName and
 * EventNames write and read through Extensible helpers. The app key is kept as a header through
 * ClearClient, with null read or written as an empty string.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    using Extensible = VALMEBEX.WebSync.Extensible;

    [ComVisible(true)]
    public sealed class SubscribeArgs : ClientMethodArgs
    {
        /// <summary>
        /// This is the shared backing array. Setting EventName or EventNames replaces it entirely,
        /// so a single name and an earlier list never coexist.
        /// </summary>
        internal string[] eventNames;

        public SubscribeArgs(string eventName)
        {
            EventName = eventName;
        }

        public SubscribeArgs(string[] eventName)
        {
            EventNames = eventName;
        }

        /// <summary>
        /// The names are stored first, and then AppKey writes its header through ClearClient.
        /// </summary>
        public SubscribeArgs(string eventName, string appKey)
        {
            EventName = eventName;
            AppKey = appKey;
        }

        public SubscribeArgs(string[] eventName, string appKey)
        {
            EventNames = eventName;
            AppKey = appKey;
        }

        public Callback<ActionInvoker> OnComplete
        {
            get;
            set;
        }

        public Callback<MenuLayout> OnFailure
        {
            get;
            set;
        }

        public Callback<ImageScope> OnSuccess
        {
            get;
            set;
        }

        public Callback<SubscribeReceiveArgs> OnReceive
        {
            get;
            set;
        }

        /// <summary>
        /// Raised when another client subscribes to one of the channels.
        /// </summary>
        public Callback<ClientQueue> OnClientSubscribe
        {
            get;
            set;
        }

        /// <summary>
        /// Raised when another client unsubscribes from one of the channels.
        /// </summary>
        public Callback<ServerSet> OnClientUnsubscribe
        {
            get;
            set;
        }

        public string EventName
        {
            get
            {
                // Extensible.ClearClient gets the whole array, even when several names are stored.
                string text = Extensible.ClearClient(eventNames);
                return text;
            }

            set
            {
                this.eventNames = Extensible.bvb(value);
            }
        }

        public string[] EventNames
        {
            get
            {
                var evenArgs = Extensible.EnableEmulator(eventNames);
                return evenArgs;
            }

            set
            {
                eventNames = Extensible.UncheckNode(value);
            }
        }

        public string AppKey
        {
            get
            {
                SubscribeArgs eventClient = this;
                string appKeyHeader = ToolboxLoader.ProcessFunction(81824);
                string appKeyValue = eventClient.ClearClient(appKeyHeader);

                // Deserializing the header value can yield null, and the getter turns that into an
                // empty string so callers never receive null.
                string appKey = JsonTextSerializer.DeserializeString(appKeyValue);
                if (appKey == null)
                {
                    appKey = string.Empty;
                }

                return appKey;
            }

            set
            {
                string appKeyHeader = ToolboxLoader.ProcessFunction(81824);

                string appKeyValue = value;

                // Null is stored as an empty string, which matches the getter's own substitution.
                if (value == null)
                {
                    appKeyValue = string.Empty;
                }

                var apptext = JsonTextSerializer.SerializeString(appKeyValue);

                ClearClient(appKeyHeader, apptext, StreamCollection.ProcessFunction(34084) != 0);
            }
        }

        /// <summary>
        /// It is nullable, so leaving it unset differs from an explicit true or false.
        /// </summary>
        public bool? AutoResubscribe
        {
            get;
            set;
        }

        /// <summary>
        /// This internal flag is hidden from callers outside the assembly.
        /// </summary>
        internal bool IsResubscribe
        {
            get;
            set;
        }
    }

    /// <summary>
    /// NodeEventArgs type whose item type is SubscribeArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class ViewSet : NodeEventArgs<SubscribeArgs>
    {
        public ViewSet()
        {
        }
    }

    /// <summary>
    /// Collection type whose element type is SubscribeArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class ProcessTree : AssemblyHelper<SubscribeArgs>
    {
    }
}
