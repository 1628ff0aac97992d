using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of the TURN server's RequestProcessing and RequestProcessed events: the server,
    /// the client address, the kind of request and the transport it came over, and a view of the
    /// request (and, once processed, of the response) for its kind. A RequestProcessing handler
    /// refuses the request by setting Cancel, with ErrorText as the reason sent back.
    /// </summary>
    [ComVisible(true)]
    public class TurnRequestEventArgs
    {
        private readonly TurnServer server;
        private readonly TransportAddress clientAddress;

        public TurnRequestEventArgs(TurnServer server, TransportAddress clientAddress)
        {
            this.server = server;
            this.clientAddress = clientAddress;
        }

        public TurnServer Server
        {
            get { return this.server; }
        }

        public TransportAddress ClientAddress
        {
            get { return this.clientAddress; }
        }

        /// <summary>
        /// The kind of request being processed.
        /// </summary>
        public ToolbarManager RequestType { get; set; }

        /// <summary>
        /// The transport the request came over.
        /// </summary>
        public OutlineToken Transport { get; set; }

        /// <summary>
        /// Set by a RequestProcessing handler to refuse the request.
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// The reason sent back when the request is refused.
        /// </summary>
        public string ErrorText { get; set; }

        /// <summary>
        /// The Allocate request and response.
        /// </summary>
        public AllocateRequestView Allocate { get; set; }

        /// <summary>
        /// The Refresh request and response.
        /// </summary>
        public MethodSet Refresh { get; set; }

        /// <summary>
        /// The CreatePermission request and response.
        /// </summary>
        public ControlConverter CreatePermission { get; set; }

        /// <summary>
        /// The Send indication.
        /// </summary>
        public Bookmark Send { get; set; }

        /// <summary>
        /// The Data indication.
        /// </summary>
        public DomainScope Data { get; set; }

        /// <summary>
        /// The Connect request and response.
        /// </summary>
        public EditorConverter Connect { get; set; }

        /// <summary>
        /// The ConnectionBind request and response.
        /// </summary>
        public WindowQueue ConnectionBind { get; set; }
    }
}
