using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;

namespace Jalrora.Core
{
    /// <summary>
    /// A peer of a chat: logs in to the signalling server, joins the conference named by a Guid
    /// with one data stream, and raises link, data and login events. The server's request url is
    /// read from the appSettings entry "Jalrora.SignallingUrl" of the application's config file.
    /// </summary>
    public class Peer : Component
    {
        public delegate void LinkUpEventHandler(string PeerID, object PresenceInformation);

        public delegate void LinkDownEventHandler(string PeerID, object PresenceInformation);

        public delegate void ReceiveEventHandler(string FromPeerID, object PresenceInformation, byte[] Payload);

        public delegate void LoginSuccessEventHandler();

        public delegate void LoginFailureEventHandler();

        public delegate void LoginRetryEventHandler(CancelEventArgs e);

        private const string UrlSetting = "Jalrora.SignallingUrl";

        /// <summary>
        /// Key of the bound record that carries the display name; the other peers get the bound
        /// records as the state of this peer's link.
        /// </summary>
        private const string DisplayNameKey = "displayName";

        private SignallingClient client;
        private Conference conference;
        private PaneDesigner stream;
        private string displayName;
        private Guid conferenceId;
        private bool joined;

        public event LinkUpEventHandler LinkUp;

        public event LinkDownEventHandler LinkDown;

        public event ReceiveEventHandler Receive;

        public event LoginSuccessEventHandler LoginSuccess;

        public event LoginFailureEventHandler LoginFailure;

        public event LoginRetryEventHandler LoginRetry;

        public Peer(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Builds the signalling client and the conference with its data stream and DTLS certificate.
        /// </summary>
        public void Initialize()
        {
            client = new SignallingClient(ConfigurationManager.AppSettings[UrlSetting]);
            stream = PaneDesigner.ClearClient();
            conference = new Conference(new string[0], new PaneDesigner[] { stream });
            conference.DtlsCertificate = SelfSignedCertificate.Create();
            conference.add_ClearClient(new Callback<FunctionHelper>(e => LinkUp?.Invoke(e.Client.PeerId, Presence(e.Client.PeerState))));
            conference.add_ClearClient(new Callback<DriveService>(e => LinkDown?.Invoke(e.Client.PeerId, Presence(e.Client.PeerState))));
            conference.add_ClearClient(new Callback<GroupList>(e => Receive?.Invoke(e.Client.PeerId, Presence(e.Client.PeerState), e.Message.Payload)));
        }

        /// <summary>
        /// Connects; once connected, binds the display name and joins the conference of the Guid.
        /// </summary>
        public void Login(string displayName, Guid conferenceId)
        {
            this.displayName = displayName;
            this.conferenceId = conferenceId;
            client.Connect(new ConnectArgs
            {
                OnSuccess = OnConnectSuccess,
                OnFailure = OnConnectFailure,
            });
        }

        /// <summary>
        /// Sends the bytes as data to every linked peer.
        /// </summary>
        public void Send(byte[] payload)
        {
            conference.SendData(new TemplateProvider(stream, 0, new DiskLayout(payload)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && client != null)
            {
                conference.UnlinkAll();
                client.Disconnect();
            }
            base.Dispose(disposing);
        }

        private void OnConnectSuccess(ConnectSuccessArgs e)
        {
            LoginSuccess?.Invoke();
            if (joined)
                return;
            joined = true;
            client.Bind(new BindArgs(new VALMEBEX.WebSync.Record(DisplayNameKey, JsonTextSerializer.SerializeString(displayName))));
            client.JoinConference(new JoinConferenceArgs(ToolboxLoader.ProcessFunction(241) + conferenceId.ToString(), conference));
        }

        /// <summary>
        /// A failure the client would retry asks LoginRetry, whose Cancel decides; a failure that
        /// is not retried raises LoginFailure.
        /// </summary>
        private void OnConnectFailure(ConnectFailureArgs e)
        {
            if (e.Retry)
            {
                var args = new CancelEventArgs(!e.Retry);
                LoginRetry?.Invoke(args);
                e.Retry = !args.Cancel;
            }
            if (!e.Retry)
                LoginFailure?.Invoke();
        }

        /// <summary>
        /// The display name from a link's state (the peer's bound records); any other state is
        /// given as it is.
        /// </summary>
        private static object Presence(object state)
        {
            var records = state as Dictionary<string, VALMEBEX.WebSync.Record>;
            VALMEBEX.WebSync.Record record;
            if (records != null && records.TryGetValue(DisplayNameKey, out record))
                return JsonTextSerializer.DeserializeString(record.ValueJson);
            return state;
        }
    }
}
