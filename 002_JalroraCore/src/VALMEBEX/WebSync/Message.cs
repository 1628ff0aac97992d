using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Jalrora.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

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
        private BitmapStack? connectionType;
        private BitmapStack[] supportedConnectionTypes;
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
        public BitmapStack? ConnectionType
        {
            get { return connectionType; }
            set { connectionType = value; IsDirty = true; }
        }

        /// <summary>
        /// Connection types offered at handshake.
        /// </summary>
        public BitmapStack[] SupportedConnectionTypes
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
                return text == null ? null : ControlDictionary.GenerateFile(text);
            }
            set { ClearClient(ToolboxLoader.ProcessFunction(81824), value == null ? null : ControlDictionary.bmg(value), false); IsDirty = true; }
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
        /// Writes the message as one JSON object. Only set fields are written; data and extension
        /// values are written as strings holding their stored text, so that any text round-trips.
        /// </summary>
        public string ToJson()
        {
            return ToJObject(this).ToString(Formatting.None);
        }

        /// <summary>
        /// Writes the messages as one JSON array.
        /// </summary>
        public static string ToJson(Message[] messages)
        {
            if (messages == null) return "null";
            var array = new JArray();
            foreach (var message in messages)
                array.Add(message == null ? JValue.CreateNull() : (JToken)ToJObject(message));
            return array.ToString(Formatting.None);
        }

        /// <summary>
        /// Reads one message; a JSON array gives its first message. Null, empty or "null" text
        /// gives null.
        /// </summary>
        public static Message FromJson(string json)
        {
            var token = Parse(json);
            if (token == null) return null;
            if (token is JArray array)
                return array.Count == 0 ? null : FromJToken(array[0]);
            return FromJToken(token);
        }

        /// <summary>
        /// Reads a JSON array of messages; a single object gives a one-message array.
        /// </summary>
        public static Message[] FromJsonMultiple(string json)
        {
            var token = Parse(json);
            if (token == null) return null;
            if (token is JArray array)
            {
                var result = new Message[array.Count];
                for (var i = 0; i < array.Count; i++)
                    result[i] = FromJToken(array[i]);
                return result;
            }
            return new[] { FromJToken(token) };
        }

        /// <summary>
        /// Same as FromJson.
        /// </summary>
        internal static Message bxg(string e) => FromJson(e);

        private static JToken Parse(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return null;
            var reader = new JsonTextReader(new System.IO.StringReader(json)) { DateParseHandling = DateParseHandling.None };
            var token = JToken.ReadFrom(reader);
            return token.Type == JTokenType.Null ? null : token;
        }

        internal static JObject ToJObject(Message m)
        {
            var o = new JObject();
            if (m.channel != null) o["channel"] = m.channel;
            if (m.clientId.HasValue) o["clientId"] = m.clientId.Value.ToString();
            if (m.sessionId.HasValue) o["sessionId"] = m.sessionId.Value.ToString();
            if (m.notifyClientId.HasValue) o["notifyClientId"] = m.notifyClientId.Value.ToString();
            if (m.id != null) o["id"] = m.id;
            if (m.successful) o["successful"] = true;
            if (m.error != null) o["error"] = m.error;
            if (m.advice != null) o["advice"] = AdviceToJObject(m.advice);
            if (m.timestamp.HasValue) o["timestamp"] = m.timestamp.Value.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture);
            if (m.connectionType.HasValue) o["connectionType"] = (int)m.connectionType.Value;
            if (m.supportedConnectionTypes != null)
            {
                var types = new JArray();
                foreach (var t in m.supportedConnectionTypes) types.Add((int)t);
                o["supportedConnectionTypes"] = types;
            }
            if (m.version != null) o["version"] = m.version;
            if (m.minimumVersion != null) o["minimumVersion"] = m.minimumVersion;
            if (m.records != null)
            {
                var list = new JArray();
                foreach (var r in m.records) list.Add(r == null ? JValue.CreateNull() : (JToken)RecordToJObject(r));
                o["records"] = list;
            }
            if (m.channels != null) o["channels"] = new JArray(m.channels);
            if (m.messages != null)
            {
                var list = new JArray();
                foreach (var inner in m.messages) list.Add(inner == null ? JValue.CreateNull() : (JToken)ToJObject(inner));
                o["messages"] = list;
            }
            if (m.disableBinary) o["disableBinary"] = true;
            if (m.reconnect.HasValue) o["reconnect"] = m.reconnect.Value;
            if (m.serverTimeout.HasValue) o["serverTimeout"] = m.serverTimeout.Value;
            if (m._DataJson != null) o["data"] = m._DataJson;
            else if (m._DataBytes != null) o["dataBytes"] = Convert.ToBase64String(m._DataBytes);
            var names = m.ExtensionNames;
            if (names.Count > 0)
            {
                var ext = new JObject();
                foreach (var name in names) ext[name] = m.ClearClient(name);
                o["ext"] = ext;
            }
            return o;
        }

        internal static Message FromJToken(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null) return null;
            var o = (JObject)token;
            var m = new Message();
            m.channel = (string)o["channel"];
            m.clientId = ReadGuid(o["clientId"]);
            m.sessionId = ReadGuid(o["sessionId"]);
            m.notifyClientId = ReadGuid(o["notifyClientId"]);
            m.id = ReadString(o["id"]);
            m.successful = (bool?)o["successful"] ?? false;
            m.error = (string)o["error"];
            if (o["advice"] is JObject adviceObject) m.advice = AdviceFromJObject(adviceObject);
            var stamp = (string)o["timestamp"];
            if (stamp != null)
                m.timestamp = DateTime.Parse(stamp, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            var type = (int?)o["connectionType"];
            if (type.HasValue) m.connectionType = (BitmapStack)type.Value;
            if (o["supportedConnectionTypes"] is JArray types)
            {
                m.supportedConnectionTypes = new BitmapStack[types.Count];
                for (var i = 0; i < types.Count; i++) m.supportedConnectionTypes[i] = (BitmapStack)(int)types[i];
            }
            m.version = (string)o["version"];
            m.minimumVersion = (string)o["minimumVersion"];
            if (o["records"] is JArray recordArray)
            {
                m.records = new Record[recordArray.Count];
                for (var i = 0; i < recordArray.Count; i++)
                    m.records[i] = recordArray[i] is JObject r ? RecordFromJObject(r) : null;
            }
            if (o["channels"] is JArray channelArray) m.channels = channelArray.ToObject<string[]>();
            if (o["messages"] is JArray messageArray)
            {
                m.messages = new Message[messageArray.Count];
                for (var i = 0; i < messageArray.Count; i++) m.messages[i] = FromJToken(messageArray[i]);
            }
            m.disableBinary = (bool?)o["disableBinary"] ?? false;
            m.reconnect = (bool?)o["reconnect"];
            m.serverTimeout = (int?)o["serverTimeout"];
            m._DataJson = (string)o["data"];
            var bytes = (string)o["dataBytes"];
            if (m._DataJson == null && bytes != null) m._DataBytes = Convert.FromBase64String(bytes);
            if (o["ext"] is JObject ext)
                foreach (var property in ext.Properties())
                    m.ClearClient(property.Name, (string)property.Value, false);
            m.IsDirty = true;
            return m;
        }

        private static Guid? ReadGuid(JToken token)
        {
            var text = (string)token;
            Guid value;
            return text != null && Guid.TryParse(text, out value) ? value : (Guid?)null;
        }

        private static string ReadString(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null) return null;
            return token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
        }

        internal static JObject RecordToJObject(Record r)
        {
            var o = new JObject();
            o["key"] = r.Key;
            if (r.ValueJson != null) o["value"] = r.ValueJson;
            if (r.Private) o["private"] = true;
            return o;
        }

        internal static Record RecordFromJObject(JObject o)
        {
            return new Record((string)o["key"], (string)o["value"], (bool?)o["private"] ?? false);
        }

        internal static JObject AdviceToJObject(BaseAdvice a)
        {
            var o = new JObject();
            if (a.Hosts != null) o["hosts"] = new JArray(a.Hosts);
            if (a.Interval.HasValue) o["interval"] = a.Interval.Value;
            if (a.Reconnect.HasValue) o["reconnect"] = (int)a.Reconnect.Value;
            if (a is Advice full)
            {
                if (full.WebSocket != null) o["webSocket"] = AdviceToJObject(full.WebSocket);
                if (full.LongPolling != null) o["longPolling"] = AdviceToJObject(full.LongPolling);
                if (full.CallbackPolling != null) o["callbackPolling"] = AdviceToJObject(full.CallbackPolling);
            }
            return o;
        }

        internal static Advice AdviceFromJObject(JObject o)
        {
            var a = new Advice();
            ReadBaseAdvice(o, a);
            if (o["webSocket"] is JObject ws) a.WebSocket = ReadBaseAdvice(ws, new BaseAdvice());
            if (o["longPolling"] is JObject lp) a.LongPolling = ReadBaseAdvice(lp, new BaseAdvice());
            if (o["callbackPolling"] is JObject cp) a.CallbackPolling = ReadBaseAdvice(cp, new BaseAdvice());
            return a;
        }

        private static BaseAdvice ReadBaseAdvice(JObject o, BaseAdvice a)
        {
            if (o["hosts"] is JArray hosts) a.Hosts = hosts.ToObject<string[]>();
            a.Interval = (int?)o["interval"];
            var reconnect = (int?)o["reconnect"];
            if (reconnect.HasValue) a.Reconnect = (WindowLoader)reconnect.Value;
            return a;
        }

        #endregion
    }
}
