/*
 * Carries the arguments for a publish call: a checked name, a key held as text, bytes or both, an
 * app key kept in a header, and typed callbacks. Key and KeyBytes share two fields. Setting one
 * form stores it and resets the other, and a getter that finds only the other form converts it and
 * caches the result. AppKey has no field of its own and is written and read through ClearClient
 * under a header name.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    using Extensible = VALMEBEX.WebSync.Extensible;

    [ComVisible(true)]
    public sealed class PublishArgs : ClientMethodArgs
    {
        internal string name;
        internal string keyText;
        internal byte[] keyBytes;

        /// <summary>
        /// This chains to the matching three-argument constructor with
        /// StreamQueueConditionAttribute.lastName as the app key, so the AppKey setter still runs.
        /// </summary>
        public PublishArgs(string name, string key)
            : this(name, key, StreamQueueConditionAttribute.lastName)
        {
        }

        public PublishArgs(string name, byte[] key)
            : this(name, key, StreamQueueConditionAttribute.lastName)
        {
        }

        /// <summary>
        /// Name is assigned first, so a rejected name throws before Key or AppKey is touched.
        /// </summary>
        public PublishArgs(string name, string key, string appKey)
        {
            Name = name;
            Key = key;
            AppKey = appKey;
        }

        public PublishArgs(string name, byte[] key, string appKey)
        {
            Name = name;
            KeyBytes = key;
            AppKey = appKey;
        }

        public Callback<ActivatorDictionary> OnComplete
        {
            get;
            set;
        }

        public Callback<SolutionInfo> OnFailure
        {
            get;
            set;
        }

        public Callback<PublishSuccessArgs> OnSuccess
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
                // Extensible.ClearClient decides whether the name is acceptable and supplies
                // hidden. On failure, hidden is formatted into the exception message and name
                // keeps its earlier value.
                var ok = Extensible.ClearClient(value, out hidden);

                if (!ok)
                {
                    var format = ToolboxLoader.ProcessFunction(81891);
                    var withShowGet = DatabaseLayout.ProcessFunction(format, hidden);
                    var justClick = DirectoryInfo.ProcessFunction(withShowGet);
                    throw justClick;
                }

                this.name = value;
            }
        }

        public string Key
        {
            get
            {
                var privateHostVm = keyText;
                var privateHostBytes = keyBytes;

                // Text wins here: keyText is returned as is even when keyBytes is also set.
                if (privateHostVm != null)
                {
                    return privateHostVm;
                }
                else if (privateHostBytes != null)
                {
                    // In the bytes-only case, the bytes go through QuoteSymbol and then
                    // SerializeString. The result is cached in keyText so the next read returns it
                    // directly.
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
                // Null is accepted without the format check and clears the key; any other value
                // must pass JsonTextSerializer.bmf or the setter throws.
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

                keyText = value;
                // keyBytes is reset here so that bytes from an earlier key are not kept alongside
                // the new text.
                keyBytes = ConnectionEventArgsActionInfo.lastName;
            }
        }

        public byte[] KeyBytes
        {
            get
            {
                var privateHostBytes = keyBytes;
                var privateHostVm = keyText;

                // This mirrors Key: stored bytes win, and text is converted only when no bytes are
                // held.
                if (privateHostBytes != null)
                {
                    return privateHostBytes;
                }
                else if (privateHostVm != null)
                {
                    // The text is deserialized and then parsed by
                    // HashHexConverter.ProcessFunction. If the parse fails,
                    // ConnectionEventArgsActionInfo.lastName is cached and returned instead of the
                    // out value.
                    var textNew = JsonTextSerializer.DeserializeString(privateHostVm);
                    var okMore = HashHexConverter.ProcessFunction(textNew, out privateHostBytes);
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
                // keyText is replaced with StreamQueueConditionAttribute.lastName, discarding any
                // text form of an earlier key.
                this.keyText = StreamQueueConditionAttribute.lastName;
                this.keyBytes = value;
            }
        }

        public bool IsKeyEmpty
        {
            get
            {
                // This reads through KeyBytes, so a text-only key is parsed and cached as a side
                // effect before the comparison.
                var privateHostBytes = KeyBytes;
                return (privateHostBytes == ConnectionEventArgsActionInfo.lastName ? 1 : 0) == StreamCollection.ProcessFunction(34076);
            }
        }

        public string AppKey
        {
            get
            {
                var x = this;
                string appKeyHeader = ToolboxLoader.ProcessFunction(81824);
                var text = x.ClearClient(appKeyHeader);

                // Unlike SubscribeArgs.AppKey, a null result is passed on here and is not
                // replaced with an empty string.
                var text2 = JsonTextSerializer.DeserializeString(text);
                return text2;
            }

            set
            {
                string appKeyHeader = ToolboxLoader.ProcessFunction(81824);

                string text2 = JsonTextSerializer.SerializeString(value);

                // The value is converted with JsonTextSerializer.bmg before it is stored, and
                // GenerateFile is applied on reading it back.
                this.ClearClient(appKeyHeader, text2, StreamCollection.ProcessFunction(34080) != 0);
            }
        }
    }
}
