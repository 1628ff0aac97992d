/*
 * Holds a notification for one client, with completion, failure and success callbacks. The payload
 * lives in two fields, JSON text in lastName and raw bytes in ayx. Each setter stores its own form
 * and resets the other to a shared static value. Each getter, when its own field is null, converts
 * from the other form and caches the result. ClientId and Tag are not fields but entries in the
 * base class's keyed storage, read and written through ClearClient.
 */
using System;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class NotifyArgs : ClientMethodArgs
    {
        internal string lastName;
        internal byte[] ayx;

        public Callback<EditorTree> OnComplete { get { return onComplete; } set { onComplete = value; } }
        private Callback<EditorTree> onComplete;

        public Callback<NotifyFailureArgs> OnFailure { get { return onFailure; } set { onFailure = value; } }
        private Callback<NotifyFailureArgs> onFailure;

        public Callback<ProcessType> OnSuccess { get { return onSuccess; } set { onSuccess = value; } }
        private Callback<ProcessType> onSuccess;

        /// <summary>
        /// GUID of the client.
        /// </summary>
        public System.Guid ClientId
        {
          get
          {
            // Parses the stored string into a nullable Guid; when NetworkInfo.ProcessFunction
            // rejects it, Guid.Empty is returned instead.
            string v = ClearClient(ToolboxLoader.ProcessFunction(82271));
            System.Guid? value = JsonTextSerializer.bmu(v);
            if (NetworkInfo.ProcessFunction(ref value))
            {
              return BuilderTable.ProcessFunction(ref value);
            }
            return System.Guid.Empty;
          }
          set { ClearClient(ToolboxLoader.ProcessFunction(82271), JsonTextSerializer.ProcessFunction(new System.Guid?(value)), (StreamCollection.ProcessFunction(34000) != 0)); }
        }

        public string DataJson
        {
          get
          {
            string v = lastName;
            byte[] data = ayx;

            // A cached JSON string wins; otherwise HashHexConverter turns the bytes into a string,
            // which is JSON-serialized, cached in lastName and returned.
            if (v != null)
                return v;
            if (data != null)
            {
                string q = HashHexConverter.QuoteSymbol(data);
                v = JsonTextSerializer.SerializeString(q);
                lastName = v;
                return v;
            }
            return null;
          }
          set
          {
            // Null skips validation; any other text must pass IsValidJson, or the built exception
            // is thrown before either field changes.
            if (value != null)
                if (!JsonTextSerializer.IsValidJson(value)) throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(82290));
            lastName = value;
            ayx = ConnectionEventArgsActionInfo.lastName;
          }
        }

        public byte[] DataBytes
        {
            get
            {
                var v = ayx;

                string dataString = lastName;
                if (v != null)
                    return v;
                if (dataString != null)
                {
                    // Bytes are rebuilt by deserializing the JSON to a string and converting it
                    // with HashHexConverter; a failed conversion yields the shared
                    // ConnectionEventArgsActionInfo array, which is cached too.
                    string r = JsonTextSerializer.DeserializeString(dataString);

                    if (!HashHexConverter.ProcessFunction(r, out v)) v = ConnectionEventArgsActionInfo.lastName;

                    ayx = v;

                    return v;
                }
                return null;
            }
            set { lastName = StreamQueueConditionAttribute.lastName; ayx = value; }
        }

        public bool IsBinary
        {
            get
            {
                byte[] v = DataBytes;

                // DataBytes, converted from JSON if needed, is compared by reference with the
                // shared ConnectionEventArgsActionInfo array, and the resulting 1 or 0 is matched
                // against a StreamCollection value.
                return (v == ConnectionEventArgsActionInfo.lastName ? 1 : 0) == StreamCollection.ProcessFunction(34004);
            }
        }

        public string Tag
        {
            get { return JsonTextSerializer.DeserializeString(ClearClient(ToolboxLoader.ProcessFunction(81824))); }
            set { this.ClearClient(ToolboxLoader.ProcessFunction(81824), JsonTextSerializer.SerializeString(value), (StreamCollection.ProcessFunction(34008) != 0)); }
        }

        /// <summary>
        /// Both short constructors pass StreamQueueConditionAttribute.lastName as the tag.
        /// </summary>
        public NotifyArgs(System.Guid clientId, string dataJson) : this(clientId, dataJson, StreamQueueConditionAttribute.lastName) { }

        public NotifyArgs(System.Guid clientId, byte[] dataBytes) : this(clientId, dataBytes, StreamQueueConditionAttribute.lastName) { }

        public NotifyArgs(System.Guid clientId, string dataJson, string tag)
        {
          // An invalid dataJson throws from the DataJson setter after ClientId is stored but
          // before Tag is.
          ClientId = clientId;
          DataJson = dataJson;
          Tag = tag;
        }

        public NotifyArgs(System.Guid clientId, byte[] dataBytes, string tag)
        {
          ClientId = clientId;
          DataBytes = dataBytes;
          Tag = tag;
        }
    }
}
