using System.Collections.Specialized;

namespace Jalrora.Core
{
    /// <summary>
    /// Message transfer over one WebSocket: the socket is opened once with GenerateFile(headers)
    /// and every batch then travels as one text frame holding the JSON message array.
    /// </summary>
    public class ControlEventArgs : ViewSerializer
    {
        private readonly SymbolToken socket;

        public ControlEventArgs(string url)
        {
            socket = PartitionHelper.ProcessFunction(url);
        }

        /// <summary>
        /// Milliseconds allowed for the WebSocket handshake.
        /// </summary>
        public int HandshakeTimeout { get; set; }

        /// <summary>
        /// Milliseconds the open socket may stay silent before it counts as failed.
        /// </summary>
        public int StreamTimeout { get; set; }

        public object Sender { get; set; }

        public Callback<Options> OnRequestCreated { get; set; }

        public Callback<PathLayout> OnResponseReceived { get; set; }

        public Callback<ConnectionLoader> OnOpenSuccess { get; set; }

        public Callback<MethodProvider> OnOpenFailure { get; set; }

        public Callback<FormContext> OnStreamFailure { get; set; }

        /// <summary>
        /// Opens the socket with the given headers; the outcome arrives through OnOpenSuccess or
        /// OnOpenFailure, and a later loss through OnStreamFailure.
        /// </summary>
        public void GenerateFile(NameValueCollection headers)
        {
            socket.HandshakeTimeout = HandshakeTimeout;
            socket.StreamTimeout = StreamTimeout;
            socket.Sender = Sender;
            socket.OnRequestCreated = OnRequestCreated;
            socket.OnResponseReceived = OnResponseReceived;
            socket.OnOpenSuccess = OnOpenSuccess;
            socket.OnOpenFailure = OnOpenFailure;
            socket.OnStreamFailure = OnStreamFailure;
            socket.ProcessFunction(headers);
        }

        /// <summary>
        /// Closes the socket.
        /// </summary>
        public override void HideForm()
        {
            socket.GenerateFile();
        }

        protected override PcitureSet SendMessages(ToolboxCollection requestArgs)
        {
            return CreateResponse(requestArgs, socket.QuoteSymbol(CreateRequest(requestArgs)));
        }

        protected override void SendMessagesAsync(ToolboxCollection requestArgs, Callback<PcitureSet> callback)
        {
            socket.HideForm(CreateRequest(requestArgs), response => callback(CreateResponse(requestArgs, response)));
        }
    }
}
