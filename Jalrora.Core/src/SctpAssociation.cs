/*
 * Keeps the per-association state of an SCTP endpoint: verification tags, receive windows, TSN
 * counters, congestion and retransmission-timer values, inbound and outbound channel sets,
 * optional-feature holders and a cookie secret key. Most members are plain get/set properties that
 * other code reads and writes; the class fills them only in its constructors and three methods. A
 * new association comes from the channel-count constructor, which creates a secret key and then
 * runs the parameterless ProcessFunction to take a fresh local tag and reset the state and error
 * count. QuoteSymbol packs the tags, windows, inbound channel count, a timestamp and the key into
 * a PcitureLayout cookie, which the cookie constructor accepts.
 */
using System;
using Jalrora.Core;
namespace Jalrora.Core {
    internal sealed class SctpAssociation {
        private Jalrora.Core.EditorLoader _SCTPDynamicAddressReconfigurationSupport;
        private Jalrora.Core.ProcessLoader _AuthenticatedChunksSupport;
        private Jalrora.Core.DialogSet _PartialReliabilitySupport;
        private Jalrora.Core.MenuConverter _OnAssociationInitiationSuccess;
        private Jalrora.Core.MenuConverter _OnAssociationInitiationFailure;
        private bool _ExtraPacketInFlight;
        private Int32 _InitRetransmitsRemaining;
        private Int64 _MyVerificationTag;
        private Int64 _PeerVerificationTag;
        /// <summary>
        /// The code here assigns _State only from QueueResolver values. After ProcessFunction() it
        /// is 1 (QueueResolver.QuoteSymbol); the first constructor and the cookie constructor leave
        /// it at 0.
        /// </summary>
        private Int32 _State;
        private Int32 _OverallErrorCount;
        private Int32 _OverallErrorThreshold;
        private Int64 _PeerRWND;
        private Int64 _ARWND;
        private Int64 _NextTSNToSend;
        private Int64 _GreatestReceivedTSN;
        private Int64 _GreatestCumulativeTSNReceived;
        private Jalrora.Core.SctpSackChunk _SACKOnReceivedDATA;
        private Int32 _SACKCounter;
        private Jalrora.Core.PageSerializer _InboundChannels;
        private Jalrora.Core.PageSerializer _OutboundChannels;
        private Int32 _AssociationPMTU;
        /// <summary>
        /// No code in this class sets CWND, MaximumStaticCWND, SSThresh, RTO, SRTT, RTTVAR,
        /// PartialBytesACKed or RTOPending, so they stay 0 until a caller writes them through their
        /// properties.
        /// </summary>
        private Int64 _CWND;
        private Int64 _MaximumStaticCWND;
        private Int64 _SSThresh;
        private Int64 _RTO;
        private Int64 _SRTT;
        private Int64 _RTTVAR;
        private Int64 _PartialBytesACKed;
        private Int32 _RTOPending;
        private System.DateTime _LastSentTime;
        private Int64 _EarliestAllowedSACKSendTime;
        private Int64 _EarliestAllowedRetransmissionTime;
        private Jalrora.Core.SctpSackChunk _FreshestReceivedSACK;
        /// <summary>
        /// Static, so a single flag is shared by every SctpAssociation instance instead of being
        /// kept per association.
        /// </summary>
        private static bool _ProcessIncomingSACK;
        /// <summary>
        /// Set only by the constructors, because the property setter is private. QuoteSymbol
        /// returns null while this is null.
        /// </summary>
        private Byte[] _SecretKeyForSCTPCookie;
        /// <summary>
        /// Restores an association from known values: it copies both tags and both windows, builds
        /// the inbound channel set from the count and uses the local verification tag as the first
        /// TSN to send, so a tag of 5000 gives NextTSNToSend 5000. It does not call
        /// ProcessFunction(), so State, OverallErrorCount and ExtraPacketInFlight keep 0, 0 and
        /// false. OutboundChannels stays null, and the given key is stored as is; if that key is
        /// null, QuoteSymbol later logs an error and returns null.
        /// </summary>
        public SctpAssociation(Int64 _MyVerificationTag, Int64 _PeerVerificationTag, Int64 _PeerRWND, Int64 _ARWND, Int32 _InboundChannels, Byte[] _SecretKeyForSCTPCookie) {
            this.MyVerificationTag = _MyVerificationTag;
            this.PeerVerificationTag = _PeerVerificationTag;
            this.PeerRWND = _PeerRWND;
            this.NextTSNToSend = _MyVerificationTag;
            this.ARWND = _ARWND;
            this.InboundChannels = new Jalrora.Core.PageSerializer(_InboundChannels);
            this.SecretKeyForSCTPCookie = _SecretKeyForSCTPCookie;
        }
        /// <summary>
        /// Starts a new association from channel counts and a local window. The tags and peer
        /// window begin at 0 and both channel sets are built. ProcessFunction() then replaces the
        /// zero local tag, while NextTSNToSend is never set here and stays 0.
        /// </summary>
        public SctpAssociation(Int32 _InboundChannels, Int32 _OutboundChannels, Int64 _ARWND) {
            this.MyVerificationTag = 0;
            this.PeerVerificationTag = 0;
            this.InboundChannels = new Jalrora.Core.PageSerializer(_InboundChannels);
            this.OutboundChannels = new Jalrora.Core.PageSerializer(_OutboundChannels);
            this.PeerRWND = 0;
            this.ARWND = _ARWND;
            this.SecretKeyForSCTPCookie = new Byte[32];
            Jalrora.Core.OutlineDesigner keyGenerator = new Jalrora.Core.OutlineDesigner();
            // The 32-byte key is filled before ProcessFunction runs and cannot be replaced from
            // outside, so QuoteSymbol on an association built this way always finds a non-null
            // key.
            keyGenerator.NextBytes(this.SecretKeyForSCTPCookie);
            this.ProcessFunction();
        }
        /// <summary>
        /// Rebuilds the association stored in a state cookie.
        /// </summary>
        public SctpAssociation(Jalrora.Core.PcitureLayout cookie) : this(cookie.MyVerificationTag, cookie.PeerVerificationTag, cookie.PeerRWND, cookie.LastReceivedTSNFromPeer, cookie.NumberOfOutboundChannels, cookie.SecretKey) {
        }
        public Jalrora.Core.EditorLoader SCTPDynamicAddressReconfigurationSupport {
            get {
                return _SCTPDynamicAddressReconfigurationSupport;
            }
            set {
                _SCTPDynamicAddressReconfigurationSupport = value;
            }
        }
        public Jalrora.Core.ProcessLoader AuthenticatedChunksSupport {
            get {
                return _AuthenticatedChunksSupport;
            }
            set {
                _AuthenticatedChunksSupport = value;
            }
        }
        public Jalrora.Core.DialogSet PartialReliabilitySupport {
            get {
                return _PartialReliabilitySupport;
            }
            set {
                _PartialReliabilitySupport = value;
            }
        }
        public Jalrora.Core.MenuConverter OnAssociationInitiationSuccess {
            get {
                return _OnAssociationInitiationSuccess;
            }
            set {
                _OnAssociationInitiationSuccess = value;
            }
        }
        public Jalrora.Core.MenuConverter OnAssociationInitiationFailure {
            get {
                return _OnAssociationInitiationFailure;
            }
            set {
                _OnAssociationInitiationFailure = value;
            }
        }
        public bool ExtraPacketInFlight {
            get {
                return _ExtraPacketInFlight;
            }
            set {
                _ExtraPacketInFlight = value;
            }
        }
        public Int32 InitRetransmitsRemaining {
            get {
                return _InitRetransmitsRemaining;
            }
            set {
                _InitRetransmitsRemaining = value;
            }
        }
        public Int64 MyVerificationTag {
            get {
                return _MyVerificationTag;
            }
            set {
                _MyVerificationTag = value;
            }
        }
        public Int64 PeerVerificationTag {
            get {
                return _PeerVerificationTag;
            }
            set {
                _PeerVerificationTag = value;
            }
        }
        public Int32 State {
            get {
                return _State;
            }
            set {
                _State = value;
            }
        }
        public Int32 OverallErrorCount {
            get {
                return _OverallErrorCount;
            }
            set {
                _OverallErrorCount = value;
            }
        }
        public Int32 OverallErrorThreshold {
            get {
                return _OverallErrorThreshold;
            }
            set {
                _OverallErrorThreshold = value;
            }
        }
        public Int64 PeerRWND {
            get {
                return _PeerRWND;
            }
            set {
                _PeerRWND = value;
            }
        }
        public Int64 ARWND {
            get {
                return _ARWND;
            }
            set {
                _ARWND = value;
            }
        }
        public Int64 NextTSNToSend {
            get {
                return _NextTSNToSend;
            }
            set {
                _NextTSNToSend = value;
            }
        }
        public Int64 GreatestReceivedTSN {
            get {
                return _GreatestReceivedTSN;
            }
            set {
                _GreatestReceivedTSN = value;
            }
        }
        public Int64 GreatestCumulativeTSNReceived {
            get {
                return _GreatestCumulativeTSNReceived;
            }
            set {
                _GreatestCumulativeTSNReceived = value;
            }
        }
        public Jalrora.Core.SctpSackChunk SACKOnReceivedDATA {
            get {
                return _SACKOnReceivedDATA;
            }
            set {
                _SACKOnReceivedDATA = value;
            }
        }
        public Int32 SACKCounter {
            get {
                return _SACKCounter;
            }
            set {
                _SACKCounter = value;
            }
        }
        internal Jalrora.Core.PageSerializer InboundChannels {
            get {
                return _InboundChannels;
            }
            set {
                _InboundChannels = value;
            }
        }
        internal Jalrora.Core.PageSerializer OutboundChannels {
            get {
                return _OutboundChannels;
            }
            set {
                _OutboundChannels = value;
            }
        }
        public Int32 AssociationPMTU {
            get {
                return _AssociationPMTU;
            }
            set {
                _AssociationPMTU = value;
            }
        }
        public Int64 CWND {
            get {
                return _CWND;
            }
            set {
                _CWND = value;
            }
        }
        public Int64 MaximumStaticCWND {
            get {
                return _MaximumStaticCWND;
            }
            set {
                _MaximumStaticCWND = value;
            }
        }
        public Int64 SSThresh {
            get {
                return _SSThresh;
            }
            set {
                _SSThresh = value;
            }
        }
        public Int64 RTO {
            get {
                return _RTO;
            }
            set {
                _RTO = value;
            }
        }
        public Int64 SRTT {
            get {
                return _SRTT;
            }
            set {
                _SRTT = value;
            }
        }
        public Int64 RTTVAR {
            get {
                return _RTTVAR;
            }
            set {
                _RTTVAR = value;
            }
        }
        public Int64 PartialBytesACKed {
            get {
                return _PartialBytesACKed;
            }
            set {
                _PartialBytesACKed = value;
            }
        }
        public Int32 RTOPending {
            get {
                return _RTOPending;
            }
            set {
                _RTOPending = value;
            }
        }
        public System.DateTime LastSentTime {
            get {
                return _LastSentTime;
            }
            set {
                _LastSentTime = value;
            }
        }
        public Int64 EarliestAllowedSACKSendTime {
            get {
                return _EarliestAllowedSACKSendTime;
            }
            set {
                _EarliestAllowedSACKSendTime = value;
            }
        }
        public Int64 EarliestAllowedRetransmissionTime {
            get {
                return _EarliestAllowedRetransmissionTime;
            }
            set {
                _EarliestAllowedRetransmissionTime = value;
            }
        }
        public Jalrora.Core.SctpSackChunk FreshestReceivedSACK {
            get {
                return _FreshestReceivedSACK;
            }
            set {
                _FreshestReceivedSACK = value;
            }
        }
        public static bool ProcessIncomingSACK {
            get {
                return _ProcessIncomingSACK;
            }
            set {
                _ProcessIncomingSACK = value;
            }
        }
        public Byte[] SecretKeyForSCTPCookie {
            get {
                return _SecretKeyForSCTPCookie;
            }
            private set {
                _SecretKeyForSCTPCookie = value;
            }
        }
        /// <summary>
        /// Resets the association for a new start, and only the last write to each field counts.
        /// State goes from 0 to 1, and OverallErrorCount goes from 1 to 3. ExtraPacketInFlight
        /// becomes true because QueueResolver.HideForm is 2, which is not 0. The local verification
        /// tag is replaced by ReferenceResolver.ProcessFunction(); the peer tag, windows, TSNs and
        /// channels are left as they were.
        /// </summary>
        public void ProcessFunction() {
            this.State = Jalrora.Core.QueueResolver.ProcessFunction;
            this.MyVerificationTag = Jalrora.Core.ReferenceResolver.ProcessFunction();
            this.OverallErrorCount = Jalrora.Core.QueueResolver.QuoteSymbol;
            this.ExtraPacketInFlight = (Jalrora.Core.QueueResolver.HideForm != 0);
            this.State = Jalrora.Core.QueueResolver.QuoteSymbol;
            this.OverallErrorCount = Jalrora.Core.QueueResolver.GenerateFile;
        }
        /// <summary>
        /// Takes over another association's tags, windows, next TSN and inbound channels, then runs
        /// ProcessFunction(), which at once overwrites the copied MyVerificationTag with a new
        /// value and resets State and the error count. OutboundChannels, the secret key and the
        /// congestion fields are not copied. A null argument throws NullReferenceException on the
        /// first read.
        /// </summary>
        public void ProcessFunction(Jalrora.Core.SctpAssociation _Emulator) {
            this.MyVerificationTag = _Emulator.MyVerificationTag;
            this.PeerVerificationTag = _Emulator.PeerVerificationTag;
            this.PeerRWND = _Emulator.PeerRWND;
            this.NextTSNToSend = _Emulator.NextTSNToSend;
            this.ARWND = _Emulator.ARWND;
            // Copies the reference, so both associations then use the same PageSerializer object
            // and changes made through one appear in the other.
            this.InboundChannels = _Emulator.InboundChannels;
            this.ProcessFunction();
        }
        /// <summary>
        /// Builds a state cookie from the current association and stamps it with a fresh
        /// ReferenceResolver.ProcessFunction() value. When no key is held, it logs an error and
        /// returns null instead.
        /// </summary>
        public Jalrora.Core.PcitureLayout QuoteSymbol() {
            if ((this.SecretKeyForSCTPCookie != null)) {
                Int64 myVerificationTag = this.MyVerificationTag;
                Int64 peerVerificationTag = this.PeerVerificationTag;
                Int64 peerRWND = this.PeerRWND;
                Int64 aRWND = this.ARWND;
                // Only the inbound channel count goes into the cookie, not the channel objects, so
                // an association rebuilt from the cookie gets a new PageSerializer made from that
                // count.
                Int32 inboundChannels = this.InboundChannels.Count;
                Int64 timestamp = Jalrora.Core.ReferenceResolver.ProcessFunction();
                Byte[] secretKeyForSCTPCookie_ = this.SecretKeyForSCTPCookie;
                return new Jalrora.Core.PcitureLayout(myVerificationTag, peerVerificationTag, peerRWND, aRWND, inboundChannels, timestamp, secretKeyForSCTPCookie_);
            }
            else {
                Jalrora.Core.LogManager.Error("Secret key is null.");
                return null;
            }
        }
    }
}
