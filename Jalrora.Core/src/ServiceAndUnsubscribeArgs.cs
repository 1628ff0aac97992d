/*
 * Defines two argument types. ServiceArgs checks its channel name when it is set and keeps its
 * last event id in two fields, text and bytes. Its getters fill and cache the missing form on
 * demand, and its app key lives in a header. UnsubscribeArgs stores its event names in one
 * internal array reached through EventName and EventNames. It keeps its app key in a header
 * through ClearClient and substitutes empty strings for null in both directions.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    using Extensible = VALMEBEX.WebSync.Extensible;

    /// <summary>
    /// Mirrors PublishArgs: a channel name plus an event id held as text or bytes, with the
    /// same caching and clearing rules.
    /// </summary>
    [ComVisible(true)]
    public sealed class ServiceArgs : ClientMethodArgs
    {
        /// <summary>
        /// name is written only after the Name setter's check passes. keyText and keyBytes hold the
        /// two forms of the last event id, and either may be unset.
        /// </summary>
        internal string name;
        internal string keyText;
        internal byte[] keyBytes;

        /// <summary>
        /// This forwards StreamQueueConditionAttribute.lastName as the app key, so the AppKey
        /// setter still runs and writes the header.
        /// </summary>
        public ServiceArgs(string channel, string lastEventId)
            : this(channel, lastEventId, StreamQueueConditionAttribute.lastName)
        {
        }

        public ServiceArgs(string channel, byte[] lastEventId)
            : this(channel, lastEventId, StreamQueueConditionAttribute.lastName)
        {
        }

        /// <summary>
        /// Name is assigned first, so a rejected channel throws before the id is stored, and a
        /// rejected id throws in Key before AppKey is set.
        /// </summary>
        public ServiceArgs(string channel, string lastEventId, string appKey)
        {
            Name = channel;
            Key = lastEventId;
            AppKey = appKey;
        }

        public ServiceArgs(string channel, byte[] lastEventId, string appKey)
        {
            Name = channel;
            KeyBytes = lastEventId;
            AppKey = appKey;
        }

        public Callback<RegistryScope> OnComplete
        {
            get;
            set;
        }

        public Callback<ProcessProvider> OnFailure
        {
            get;
            set;
        }

        public Callback<PartitionLayout> OnSuccess
        {
            get;
            set;
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                var hidden = StreamQueueConditionAttribute.lastName;
                // Extensible.ClearClient both checks the channel and supplies hidden, which is
                // formatted into the exception message on failure. In that case name keeps its
                // earlier value.
                var ok = Extensible.ClearClient(value, out hidden);

                if (!ok)
                {
                    var format = ToolboxLoader.ProcessFunction(81891);
                    var withShowGet = DatabaseLayout.ProcessFunction(format, hidden);
                    var justClick = DirectoryInfo.ProcessFunction(withShowGet);
                    throw justClick;
                }

                name = value;
            }
        }

        public string Key
        {
            get
            {
                var privateHostVm = keyText;
                var privateHostBytes = keyBytes;

                // Stored text is returned first. Only when there is no text but there are bytes
                // does the getter build text through QuoteSymbol and SerializeString and cache it
                // in keyText.
                if (privateHostVm != null)
                {
                    return privateHostVm;
                }
                else if (privateHostBytes != null)
                {
                    var textOld = HashHexConverter.QuoteSymbol(privateHostBytes);
                    var textNew = JsonTextSerializer.SerializeString(textOld);
                    privateHostVm = textNew;
                    keyText = privateHostVm;
                    return privateHostVm;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                // Null clears the id with no check; any other text must pass JsonTextSerializer.bmf
                // or the setter throws.
                if (value != null)
                {
                    var dashFound = JsonTextSerializer.IsValidJson(value);

                    if (!dashFound)
                    {
                        var message = ToolboxLoader.ProcessFunction(82290);
                        var justClick = DirectoryInfo.ProcessFunction(message);
                        throw justClick;
                    }
                }

                // keyBytes is reset to ConnectionEventArgsActionInfo.lastName so that bytes from
                // an earlier id are not kept alongside the new text.
                keyText = value;
                keyBytes = ConnectionEventArgsActionInfo.lastName;
            }
        }

        public byte[] KeyBytes
        {
            get
            {
                var privateHostBytes = keyBytes;
                var privateHostVm = keyText;

                // Stored bytes win. Otherwise the text is deserialized and parsed by
                // HashHexConverter.ProcessFunction.
                if (privateHostBytes != null)
                {
                    return privateHostBytes;
                }
                else if (privateHostVm != null)
                {
                    var textNew = JsonTextSerializer.DeserializeString(privateHostVm);
                    var okMore = HashHexConverter.ProcessFunction(textNew, out privateHostBytes);
                    // A failed parse stores ConnectionEventArgsActionInfo.lastName in keyBytes and
                    // returns it instead of the out value.
                    if (!okMore)
                    {
                        privateHostBytes = ConnectionEventArgsActionInfo.lastName;
                    }

                    keyBytes = privateHostBytes;
                    return privateHostBytes;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                // Setting bytes replaces keyText with StreamQueueConditionAttribute.lastName,
                // discarding any text form of an earlier id.
                this.keyText = StreamQueueConditionAttribute.lastName;
                this.keyBytes = value;
            }
        }

        public bool IsKeyEmpty
        {
            get
            {
                // Reading KeyBytes here can parse and cache a text id before the comparison is
                // made.
                var privateHostBytes = KeyBytes;
                // This uses constant 34068, while PublishArgs uses 34076, so the comparison
                // can differ between the two types.
                return (privateHostBytes == ConnectionEventArgsActionInfo.lastName ? 1 : 0) == StreamCollection.ProcessFunction(34068);
            }
        }

        public string AppKey
        {
            get
            {
                var x = this;
                string appKeyHeader = ToolboxLoader.ProcessFunction(81824);
                var text = x.ClearClient(appKeyHeader);

                // A missing header can come back as null here, unlike UnsubscribeArgs.AppKey.
                var text2 = JsonTextSerializer.DeserializeString(text);
                return text2;
            }

            set
            {
                string appKeyHeader = ToolboxLoader.ProcessFunction(81824);

                string text2 = JsonTextSerializer.SerializeString(value);

                // Stored in converted form through JsonTextSerializer.bmg, and reversed with
                // GenerateFile on reading.
                this.ClearClient(appKeyHeader, text2, StreamCollection.ProcessFunction(34072) != 0);
            }
        }
    }

    /// <summary>
    /// Event-name arguments laid out like SubscribeArgs, but without a receive queue or
    /// resubscribe settings.
    /// </summary>
    [ComVisible(true)]
    public sealed class UnsubscribeArgs : ClientMethodArgs
    {
        /// <summary>
        /// This is the sole store for both EventName and EventNames. Each getter converts it
        /// through an Extensible helper on every read.
        /// </summary>
        internal string[] eventNames;

        /// <summary>
        /// The single-name and array constructors go through EventName and EventNames, whose
        /// setters convert the input with Extensible.bvb or Extensible.UncheckNode before storing
        /// it.
        /// </summary>
        public UnsubscribeArgs(string eventName)
        {
            EventName = eventName;
        }

        public UnsubscribeArgs(string[] eventName)
        {
            EventNames = eventName;
        }

        /// <summary>
        /// The event name is stored before AppKey, and the app key goes into a header rather than a
        /// field.
        /// </summary>
        public UnsubscribeArgs(string eventName, string appKey)
        {
            EventName = eventName;
            AppKey = appKey;
        }

        public UnsubscribeArgs(string[] eventName, string appKey)
        {
            EventNames = eventName;
            AppKey = appKey;
        }

        public Callback<ContextTree> OnComplete
        {
            get;
            set;
        }

        public Callback<RegistryDesigner> OnFailure
        {
            get;
            set;
        }

        public Callback<PartitionCollection> OnSuccess
        {
            get;
            set;
        }

        public string EventName
        {
            get
            {
                // Extensible.ClearClient is applied to the whole array, even when several names
                // are stored.
                string text = Extensible.ClearClient(eventNames);
                return text;
            }

            set
            {
                UnsubscribeArgs x = this;
                // Assigning one name replaces the whole array, so earlier names do not survive.
                x.eventNames = Extensible.bvb(value);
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
                UnsubscribeArgs x = this;
                x.eventNames = Extensible.UncheckNode(value);
            }
        }

        public string AppKey
        {
            get
            {
                UnsubscribeArgs eventClient = this;
                string appKeyHeader = ToolboxLoader.ProcessFunction(81824);
                string appKeyValue = eventClient.ClearClient(appKeyHeader);

                string appKey = JsonTextSerializer.DeserializeString(appKeyValue);
                // A null result from deserializing the header value becomes an empty string, so
                // this getter does not return null.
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

                // Null is turned into an empty string before serializing, so null and empty app
                // keys are stored the same way.
                if (value == null)
                {
                    appKeyValue = string.Empty;
                }

                var apptext = JsonTextSerializer.SerializeString(appKeyValue);

                // Uses constant 34088 for the third argument, where SubscribeArgs uses 34084.
                ClearClient(appKeyHeader, apptext, StreamCollection.ProcessFunction(34088) != 0);
            }
        }
    }
}
