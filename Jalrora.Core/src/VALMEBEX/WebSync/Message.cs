using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalrora.Core;
using Newtonsoft.Json;

namespace VALMEBEX.WebSync
{
    /// <summary>
    /// Kind of a message, read from its channel.
    /// </summary>
    [ComVisible(true)]
    public enum MessageType
    {
        /// <summary>Any other channel: data published on that channel.</summary>
        Publish = 0,
        Connect = 1,
        Disconnect = 2,
        /// <summary>The connect (long-poll/stream) request that collects pending messages.</summary>
        Stream = 3,
        Bind = 4,
        Unbind = 5,
        Subscribe = 6,
        Unsubscribe = 7,
        Notify = 8,
        Service = 9,
    }

    /// <summary>
    /// One Bayeux-style message: the channel, the client and session it belongs to, the data as
    /// JSON text or bytes, the request id, the outcome (successful, error, advice), extensions and
    /// the fields of the meta requests (connection types, records, channels).
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Message : Extensible
    {
        /// <summary>Channel of the handshake request and reply.</summary>
        public static readonly string HandshakeChannel = "/meta/handshake";

        /// <summary>Channel of the disconnect request and reply.</summary>
        public static readonly string DisconnectChannel = "/meta/disconnect";

        /// <summary>Channel of a notify request; the receiving client is in NotifyClientId.</summary>
        public static readonly string NotifyChannel = "/meta/notify";

        /// <summary>Prefix put before the channel of a service request.</summary>
        public static readonly string ServicePrefix = "/service";

        /// <summary>Channel of the connect (poll/stream) request.</summary>
        public static string ConnectChannel => ToolboxLoader.ProcessFunction(83128);

        public static string BindChannel => ToolboxLoader.ProcessFunction(83188);

        public static string UnbindChannel => ToolboxLoader.ProcessFunction(83209);

        public static string SubscribeChannel => ToolboxLoader.ProcessFunction(83234);

        public static string UnsubscribeChannel => ToolboxLoader.ProcessFunction(83265);

        private string channel;
        private Guid? clientId;
        private Guid? sessionId;
        private Guid? notifyClientId;
        private string id;
        private bool successful;
        private string error;
        private Advice advice;
        private DateTime? timestamp;
        private ConnectionType? connectionType;
        private ConnectionType[] supportedConnectionTypes;
        private string version;
        private string minimumVersion;
        private Record[] records;
        private string[] channels;
        private Message[] messages;
        private bool disableBinary;
        private bool? reconnect;
        private int? serverTimeout;

        /// <summary>
        /// Data as JSON text; null when the data is held only as bytes.
        /// </summary>
        internal string _DataJson;

        /// <summary>
        /// Data as bytes; null when the data is held only as JSON text.
        /// </summary>
        internal byte[] _DataBytes;

        public Message()
        {
        }

        public Message(string channel)
        {
            this.channel = channel;
        }

        public Message(string channel, string dataJson)
        {
            this.channel = channel;
            DataJson = dataJson;
        }

        /// <summary>
        /// The Bayeux channel the message travels on.
        /// </summary>
        public string Channel
        {
            get { return channel; }
            set { channel = value; IsDirty = true; }
        }

        /// <summary>
        /// The kind of message, read from the channel.
        /// </summary>
        public MessageType Type
        {
            get
            {
                var c = channel;
                if (c == null) return MessageType.Publish;
                if (c == HandshakeChannel) return MessageType.Connect;
                if (c == DisconnectChannel) return MessageType.Disconnect;
                if (c == ConnectChannel) return MessageType.Stream;
                if (c == BindChannel) return MessageType.Bind;
                if (c == UnbindChannel) return MessageType.Unbind;
                if (c == SubscribeChannel) return MessageType.Subscribe;
                if (c == UnsubscribeChannel) return MessageType.Unsubscribe;
                if (c == NotifyChannel) return MessageType.Notify;
                if (c.StartsWith(ServicePrefix + "/", StringComparison.Ordinal)) return MessageType.Service;
                return MessageType.Publish;
            }
        }

        public Guid? ClientId
        {
            get { return clientId; }
            set { clientId = value; IsDirty = true; }
        }

        /// <summary>
        /// Session id given at handshake; sent with the client id to prove the client's identity.
        /// </summary>
        public Guid? SessionId
        {
            get { return sessionId; }
            set { sessionId = value; IsDirty = true; }
        }

        /// <summary>
        /// Client that a notify message is addressed to.
        /// </summary>
        public Guid? NotifyClientId
        {
            get { return notifyClientId; }
            set { notifyClientId = value; IsDirty = true; }
        }

        /// <summary>
        /// Request id; a reply carries the id of its request.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; IsDirty = true; }
        }

        public bool Successful
        {
            get { return successful; }
            set { successful = value; IsDirty = true; }
        }

        public string Error
        {
            get { return error; }
            set { error = value; IsDirty = true; }
        }

        public Advice Advice
        {
            get { return advice; }
            set { advice = value; IsDirty = true; }
        }

        public DateTime? Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; IsDirty = true; }
        }

        /// <summary>
        /// Connection type used for a connect request.
        /// </summary>
        public ConnectionType? ConnectionType
        {
            get { return connectionType; }
            set { connectionType = value; IsDirty = true; }
        }

        /// <summary>
        /// Connection types offered at handshake.
        /// </summary>
        public ConnectionType[] SupportedConnectionTypes
        {
            get { return supportedConnectionTypes; }
            set { supportedConnectionTypes = value; IsDirty = true; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; IsDirty = true; }
        }

        public string MinimumVersion
        {
            get { return minimumVersion; }
            set { minimumVersion = value; IsDirty = true; }
        }

        /// <summary>
        /// Records of a bind or unbind message.
        /// </summary>
        public Record[] Records
        {
            get { return records; }
            set { records = value; IsDirty = true; }
        }

        /// <summary>
        /// Single-record view of Records.
        /// </summary>
        public Record Record
        {
            get { return bva(records); }
            set { Records = RegisterPath(value); }
        }

        /// <summary>
        /// Channels of a subscribe or unsubscribe message.
        /// </summary>
        public string[] Channels
        {
            get { return channels; }
            set { channels = value; IsDirty = true; }
        }

        /// <summary>
        /// Messages carried inside a reply, to be delivered to their own handlers.
        /// </summary>
        public Message[] Messages
        {
            get { return messages; }
            set { messages = value; IsDirty = true; }
        }

        /// <summary>
        /// Asks the server to send binary data as base64 text.
        /// </summary>
        public bool DisableBinary
        {
            get { return disableBinary; }
            set { disableBinary = value; IsDirty = true; }
        }

        /// <summary>
        /// Set on a connect request that follows an earlier one of the same session.
        /// </summary>
        public bool? Reconnect
        {
            get { return reconnect; }
            set { reconnect = value; IsDirty = true; }
        }

        /// <summary>
        /// Milliseconds the server holds a connect request open, as told at handshake.
        /// </summary>
        public int? ServerTimeout
        {
            get { return serverTimeout; }
            set { serverTimeout = value; IsDirty = true; }
        }

        /// <summary>
        /// Tag of the request, kept among the extensions.
        /// </summary>
        public string Tag
        {
            get
            {
                var text = ClearClient(ToolboxLoader.ProcessFunction(81824));
                return text == null ? null : JsonTextSerializer.DeserializeString(text);
            }
            set { ClearClient(ToolboxLoader.ProcessFunction(81824), value == null ? null : JsonTextSerializer.SerializeString(value), false); IsDirty = true; }
        }

        /// <summary>
        /// Data as JSON text. When only bytes are held, they are given as a JSON string of their
        /// base64 form, which is then kept.
        /// </summary>
        public string DataJson
        {
            get
            {
                var text = _DataJson;
                var bytes = _DataBytes;
                if (text != null) return text;
                if (bytes == null) return null;
                text = JsonConvert.ToString(Convert.ToBase64String(bytes));
                _DataJson = text;
                return text;
            }
            set
            {
                _DataJson = value;
                _DataBytes = null;
                IsDirty = true;
            }
        }

        /// <summary>
        /// Data as bytes. When only JSON text is held, it is read as a base64 string; text that is
        /// not one gives null.
        /// </summary>
        public byte[] DataBytes
        {
            get
            {
                var bytes = _DataBytes;
                var text = _DataJson;
                if (bytes != null) return bytes;
                if (text == null) return null;
                bytes = DecodeBytes(text);
                _DataBytes = bytes;
                return bytes;
            }
            set
            {
                _DataBytes = value;
                _DataJson = null;
                IsDirty = true;
            }
        }

        /// <summary>
        /// True when the data is held as bytes.
        /// </summary>
        public bool IsBinary => _DataBytes != null;

        private static byte[] DecodeBytes(string text)
        {
            try
            {
                var s = JsonConvert.DeserializeObject<string>(text);
                return s == null ? null : Convert.FromBase64String(s);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A copy of every field, the extensions included; nested messages and records are copied
        /// too.
        /// </summary>
        public Message Clone()
        {
            return FromJson(ToJson());
        }

        #region JSON

        /// <summary>
        /// Writes the message through SignallingSerializer's message writer; only set fields are written.
        /// </summary>
        public string ToJson()
        {
            return SignallingSerializer.SerializeMessage(this);
        }

        /// <summary>
        /// Writes the messages as one list through SignallingSerializer's array writer.
        /// </summary>
        public static string ToJson(Message[] messages)
        {
            return SignallingSerializer.ProcessFunction(messages);
        }

        /// <summary>
        /// Reads one message written by ToJson. Null text or the null token gives null.
        /// </summary>
        public static Message FromJson(string json)
        {
            return SignallingSerializer.DeserializeMessage(json);
        }

        /// <summary>
        /// Reads a list of messages written by ToJson(Message[]). Null text or the null token gives
        /// null.
        /// </summary>
        public static Message[] FromJsonMultiple(string json)
        {
            return SignallingSerializer.bza(json);
        }

        /// <summary>
        /// Same as FromJson.
        /// </summary>
        internal static Message bxg(string e) => FromJson(e);

        #endregion
    }
}
