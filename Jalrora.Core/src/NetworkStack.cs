using System;

namespace Jalrora.Core
{
    /// <summary>
    /// State of one conference joined over the signalling client: the client, the conference,
    /// the conference channel and the callbacks of the join and leave calls. The stack also owns a
    /// peer id and, from it, a private channel on which the other peers send it offers, answers
    /// and candidates.
    /// </summary>
    internal class NetworkStack
    {
        /// <summary>
        /// Dynamic-property key under which the conference holds this stack.
        /// </summary>
        internal static readonly string HideForm = "conference.stack";

        /// <summary>
        /// Tag of a message that carries an offer or answer table.
        /// </summary>
        internal static readonly string GenerateFile = "conference.offeranswer";

        /// <summary>
        /// Tag of a message that carries a candidate.
        /// </summary>
        internal static readonly string RemoveServer = "conference.candidate";

        private readonly string peerId = Guid.NewGuid().ToString();

        internal SignallingClient Client;
        internal Conference Conference;
        internal string Channel;
        internal Callback<EditorService> OnSuccess;
        internal Callback<OutlineList> OnFailure;
        internal Callback<AssistantInvoker> OnComplete;
        internal Callback<TextFileType> OnReceive;
        internal SymbolAttribute OnRemoteClient;
        internal bool UnlinkExistingOnUserJoin;
        internal bool UnlinkOnUserLeave;
        internal bool UnlinkAllOnLeave;
        internal Callback<StoreManager> OnLeaveSuccess;
        internal Callback<ConfigInfo> OnLeaveFailure;
        internal Callback<LineCollection> OnLeaveComplete;

        /// <summary>
        /// Id under which this client joins the conference channel.
        /// </summary>
        internal string PeerId
        {
            get { return peerId; }
        }

        /// <summary>
        /// Private channel of this client: the conference channel followed by the peer id.
        /// </summary>
        internal string QuoteSymbol
        {
            get { return PeerChannel(peerId); }
        }

        private string PeerChannel(string e)
        {
            return Channel + "/" + e;
        }

        /// <summary>
        /// Sends an offer or answer table to the peer with id e on that peer's private channel.
        /// </summary>
        internal void ProcessFunction(string e, AddinTable o)
        {
            Client.Service(new ServiceArgs(PeerChannel(e), AddinTable.ProcessFunction(o), GenerateFile));
        }

        /// <summary>
        /// Sends a candidate to the peer with id e on that peer's private channel.
        /// </summary>
        internal void ProcessFunction(string e, BuilderCollection o)
        {
            Client.Service(new ServiceArgs(PeerChannel(e), BuilderCollection.ProcessFunction(o), RemoveServer));
        }
    }
}
