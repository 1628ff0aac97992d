/*
 * Stores a connection's settings as properties over private fields, with defaults loaded in the
 * constructor through StreamCollection.ProcessFunction. A few setters validate or reshape their
 * input: the TCP listen port bounds and the two timing values throw on rejected values, the
 * single-value relay and server properties wrap or unwrap the first element of their arrays, and
 * PreferredFunctionalities stores a reordered copy. ServerPort and Server build on ServerAddress,
 * parsing it with TryParseAddress and ParsePort. Copy takes most settings from another instance
 * through the same setters, so validated values are checked again and the copy can stop partway on
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
	/// <summary>
	/// ComVisible(true) exposes this class to COM clients, so its public properties form part of
	/// that interface.
	/// </summary>
	[ComVisible(true)]
	public abstract class LinkSettingsBase : VALMEBEX.Dynamic
	{
		#region Felder
		private int timeout;
		/// <summary>
		/// The constructor fills this with six entries; the property hands out and stores the array
		/// itself, so a caller that changes its elements changes these settings.
		/// </summary>
		private StoreAttribute[] candidateTypes;
		private ConfigType defaultConfigType;
		private ConfigType ipv6ConfigType;
		private ConfigType ipv4ConfigType;
		/// <summary>
		/// Changed only through the TestInterval setter checks, which Copy also goes through.
		/// </summary>
		private int testInterval;
		/// <summary>
		/// Lower bound of the TCP listen port range, exposed as TcpListenPortRangeBegin, with
		/// portMax as the upper bound.
		/// </summary>
		private int portMin;
		private int testRto;
		private int portMax;
		private AddinService service;
		private int serviceNode;
		// Funktionalitäten
		private PaneDesigner[] publish;
		private string id;
		/// <summary>
		/// Backs SuppressPrivateCandidates.
		/// </summary>
		private bool IsPrivacyFree;
		/// <summary>
		/// Backs SuppressPublicCandidates.
		/// </summary>
		private bool IsRelayHostsAllowed;
		/// <summary>
		/// Backs SuppressRelayCandidates.
		/// </summary>
		private bool IsRelayCallsAllowed;
		/// <summary>
		/// Backs DisableAutomaticReports.
		/// </summary>
		private bool IsReportCallsAllowed;
		/// <summary>
		/// Backs DtlsCertificate.
		/// </summary>
		private SelfSignedCertificate Check;
		private string iceUsernameFragment;
		private string icePassword;
		private string cname;
		/// <summary>
		/// The three relay arrays are set independently, and nothing in this class keeps their
		/// lengths equal.
		/// </summary>
		private string[] relayUsernames;
		private string[] relayRealms;
		private string[] relayPasswords;
		/// <summary>
		/// Only the first entry is read by ServerAddress, and through it by ServerPort and Server.
		/// </summary>
		private string[] serverAddresses;
		/// <summary>
		/// Backs VirtualAdapters.
		/// </summary>
		private EmulatedNetworkAdapter[] exportList;
		#endregion
		
		#region ctors  
		/// <summary>
		/// Protected, so only subclasses create instances. Defaults for the timeout, candidate
		/// types, three config types, timing values, TCP port range, service and service node go
		/// straight into the fields, which skips the setters' checks. Strings, arrays, flags and
		/// the certificate keep their default values, and PreferredFunctionalities stays null until
		/// it is set.
		/// </summary>
		protected LinkSettingsBase()
		{
            this.timeout = StreamCollection.ProcessFunction(8624);
            // Each of the six candidate types is an int from StreamCollection.ProcessFunction cast
            // to StoreAttribute.
            this.candidateTypes = new StoreAttribute[] {
                (StoreAttribute)StreamCollection.ProcessFunction(8636),
                (StoreAttribute)StreamCollection.ProcessFunction(8644),
                (StoreAttribute)StreamCollection.ProcessFunction(8652),
                (StoreAttribute)StreamCollection.ProcessFunction(8660),
                (StoreAttribute)StreamCollection.ProcessFunction(8668),
                (StoreAttribute)StreamCollection.ProcessFunction(8676)
            };
            this.defaultConfigType = (ConfigType)StreamCollection.ProcessFunction(8680);
            this.ipv6ConfigType = (ConfigType)StreamCollection.ProcessFunction(8684);
            this.ipv4ConfigType = (ConfigType)StreamCollection.ProcessFunction(8688);
            this.testInterval = StreamCollection.ProcessFunction(8692);
            this.portMin = StreamCollection.ProcessFunction(8696);
            this.testRto = StreamCollection.ProcessFunction(8700);
            this.portMax = StreamCollection.ProcessFunction(8704);
            this.service = (AddinService)StreamCollection.ProcessFunction(8708);
            this.serviceNode = StreamCollection.ProcessFunction(8712);
        }
        #endregion
        
        #region properties  
        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public bool SuppressPrivateCandidates {
            get { return this.IsPrivacyFree; }
            set { this.IsPrivacyFree = value; }
        }

        public bool SuppressPublicCandidates {
            get { return this.IsRelayHostsAllowed; }
            set { this.IsRelayHostsAllowed = value; }
        }

        public bool SuppressRelayCandidates {
            get { return this.IsRelayCallsAllowed; }
            set { this.IsRelayCallsAllowed = value; }
        }

        public bool DisableAutomaticReports {
            get { return this.IsReportCallsAllowed; }
            set { this.IsReportCallsAllowed = value; }
        }

        public int Timeout {
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        public SelfSignedCertificate DtlsCertificate
        {
            get { return this.Check; }
            set { this.Check = value; }
        }

        /// <summary>
        /// Returns and stores the array reference itself, not a copy.
        /// </summary>
        public StoreAttribute[] CandidateTypes {
            get { return this.candidateTypes; }
            set { this.candidateTypes = value; }
        }

        public ConfigType DefaultConfigType {
            get { return this.defaultConfigType; }
            set { this.defaultConfigType = value; }
        }

        public ConfigType IPv6ConfigType {
            get { return this.ipv6ConfigType; }
            set { this.ipv6ConfigType = value; }
        }

        public ConfigType IPv4ConfigType {
            get { return this.ipv4ConfigType; }
            set { this.ipv4ConfigType = value; }
        }

        public string IceUsernameFragment
        {
            get { return this.iceUsernameFragment; }
            set { this.iceUsernameFragment = value; }
        }

        public string IcePassword
        {
            get { return this.icePassword; }
            set { this.icePassword = value; }
        }

        public string Cname
        {
            get { return this.cname; }
            set { this.cname = value; }
        }

        /// <summary>
        /// Values outside the bounds from StreamCollection.ProcessFunction throw before the
        /// assignment, so portMin keeps its old value on failure. Only this setter's own bounds are
        /// checked, not TcpListenPortRangeEnd.
        /// </summary>
        public int TcpListenPortRangeBegin {
            get { return this.portMin; }
            set {
                if (value < StreamCollection.ProcessFunction(8344) || value > StreamCollection.ProcessFunction(8348)) {
                    throw new Exception("As the TCP listening port range ({0}-{1}) is being narrowed, we aren\'t able to establish IPv4 and IPv6 connections");
                }
                this.portMin = value;
            }
        }

        /// <summary>
        /// Same pattern as TcpListenPortRangeBegin, with its own pair of bounds and portMax as the
        /// target.
        /// </summary>
        public int TcpListenPortRangeEnd {
            get { return this.portMax; }
            set {
                if (value < StreamCollection.ProcessFunction(8352) || value > StreamCollection.ProcessFunction(8356)) {
                    throw new Exception("As the TCP listening port range ({0}-{1}) is being narrowed, we aren\'t able to establish IPv4 and IPv6 connections");
                }
                this.portMax = value;
            }
        }

        /// <summary>
        /// Two checks run in order: a remainder test against one ProcessFunction value, then a
        /// range test. The value is stored only if neither throws.
        /// </summary>
        public int TestInterval {
            get { return this.testInterval; }
            set {
                if (value % StreamCollection.ProcessFunction(8360) == StreamCollection.ProcessFunction(8364)) {
                    throw new Exception("TCP check interval must be a multiple of {0}");
                }
                if (value < StreamCollection.ProcessFunction(8368) || value > StreamCollection.ProcessFunction(8372)) {
                    throw new Exception("As the TCP listening port range ({0}-{1}) is being narrowed, we aren\'t able to establish IPv4 and IPv6 connections");
                }
                this.testInterval = value;
            }
        }

        /// <summary>
        /// Same two-step check as TestInterval, with its own set of ProcessFunction values.
        /// </summary>
        public int TestRto {
            get { return this.testRto; }
            set {
                if (value % StreamCollection.ProcessFunction(8376) == StreamCollection.ProcessFunction(8380)) {
                    throw new Exception("TCP check interval must be a multiple of {0}");
                }
                if (value < StreamCollection.ProcessFunction(8384) || value > StreamCollection.ProcessFunction(8388)) {
                    throw new Exception("As the TCP listening port range ({0}-{1}) is being narrowed, we aren\'t able to establish IPv4 and IPv6 connections");
                }
                this.testRto = value;
            }
        }

        public string[] RelayUsernames
        {
            get { return this.relayUsernames; }
            set { this.relayUsernames = value; }
        }

        public string[] RelayRealms
        {
            get { return this.relayRealms; }
            set { this.relayRealms = value; }
        }

        public string[] RelayPasswords
        {
            get { return this.relayPasswords; }
            set { this.relayPasswords = value; }
        }

        /// <summary>
        /// Reads the first element of RelayUsernames, or null when the array is null or empty.
        /// Setting replaces the whole array with a one-element array, so RelayUsernames = {"a","b"}
        /// followed by RelayUsername = "c" leaves {"c"}. Null clears the array.
        /// </summary>
        public string RelayUsername {
            get {
                string[] usernames = this.RelayUsernames;
                if (usernames != null && usernames.Length > 0) {
                    return usernames[0];
                }
                return null;
            }
            set {
                if (value == null) {
                    this.RelayUsernames = null;
                    return;
                }
                this.RelayUsernames = new string[] { value };
            }
        }

        /// <summary>
        /// Same first-element pattern as RelayUsername, over RelayRealms.
        /// </summary>
        public string RelayRealm {
            get {
                string[] realms = this.RelayRealms;
                if (realms != null && realms.Length > 0) {
                    return realms[0];
                }
                return null;
            }
            set {
                if (value == null) {
                    this.RelayRealms = null;
                    return;
                }
                this.RelayRealms = new string[] { value };
            }
        }

        /// <summary>
        /// Same first-element pattern as RelayUsername, over RelayPasswords.
        /// </summary>
        public string RelayPassword {
            get {
                string[] passwords = this.RelayPasswords;
                if (passwords != null && passwords.Length > 0) {
                    return passwords[0];
                }
                return null;
            }
            set {
                if (value == null) {
                    this.RelayPasswords = null;
                    return;
                }
                this.RelayPasswords = new string[] { value };
            }
        }

        public AddinService Service {
            get { return this.service; }
            set { this.service = value; }
        }

        public int ServiceNode {
            get { return this.serviceNode; }
            set { this.serviceNode = value; }
        }

        public string[] ServerAddresses
        {
            get { return this.serverAddresses; }
            set { this.serverAddresses = value; }
        }

        /// <summary>
        /// Reads the first entry of ServerAddresses, or null. Setting replaces the array with a
        /// single entry, so any other addresses are dropped.
        /// </summary>
        public string ServerAddress {
            get {
                string[] addresses = this.ServerAddresses;
                if (addresses != null && addresses.Length > 0) {
                    return addresses[0];
                } else {
                    return null;
                }
            }
            set {
                if (value == null) {
                    this.ServerAddresses = null;
                    return;
                }
                this.ServerAddresses = new string[] { value };
            }
        }

        /// <summary>
        /// Returns the port part of ServerAddress, or 0 when there is no address or no port text.
        /// For example, "host:5000" gives 5000 and "host" gives 0.
        /// </summary>
        public int ServerPort {
            get {
                string value = this.ServerAddress;
                if (value != null) {
                    string host = null;
                    int port = 0;
                    if (LinkSettingsBase.TryParseAddress(value, out host, out port)) {
                        return port;
                    }
                }
                return 0;
            }
            // Keeps the host part of the current ServerAddress and passes it, with the new port as
            // text, to PathManager.ProcessFunction. The result becomes the only entry of
            // ServerAddresses.
            set {
                string host = null;
                string address = this.ServerAddress;
                if (address != null) {
                    int port = 0;
                    if (!LinkSettingsBase.TryParseAddress(address, out host, out port)) {
                        LogManager.Error("");
                    }
                }
                if (host == null) {
                    host = "0.0.0.0";
                }
                this.ServerAddress = PathManager.ProcessFunction("", host, value.ToString());
            }
        }

        /// <summary>
        /// Alias for ServerAddress with no logic of its own.
        /// </summary>
        public string Server {
            get {
                string server = this.ServerAddress;
                return server;
            }
            set {
                this.ServerAddress = value;
            }
        }

        public PaneDesigner[] PreferredFunctionalities {
            get { return this.publish; }
            // Rejects null, then builds a new array ordered by type: all Export entries first,
            // then all Tunnel entries, then every other entry, each group in input order. For
            // example, [Other, Tunnel, Export] is stored as [Export, Tunnel, Other]. Duplicates
            // are kept, and later changes to the caller's array do not affect the stored one.
            set {
                if (value == null) {
                    throw new Exception("Functionality not specified.");
                }
                List<PaneDesigner> functionalities = new List<PaneDesigner>();
                ConfigInvoker[] supportedFunctionalities = new ConfigInvoker[] {
                    ConfigInvoker.Export,
                    ConfigInvoker.Tunnel
                };
                foreach (ConfigInvoker supportedFunctionality in supportedFunctionalities) {
                    foreach (PaneDesigner functionality in value) {
                        if (functionality.Type == supportedFunctionality) {
                            functionalities.Add(functionality);
                        }
                    }
                }
                // This second pass adds every type the first pass skipped, so each input entry
                // lands in exactly one group and none is dropped.
                foreach (PaneDesigner functionality in value) {
                    if (functionality.Type != ConfigInvoker.Export && functionality.Type != ConfigInvoker.Tunnel) {
                        functionalities.Add(functionality);
                    }
                }
                this.publish = functionalities.ToArray();
            }
        }

        /// <summary>
        /// True when any preferred functionality has Direction Default or Export. The foreach needs
        /// PreferredFunctionalities to have been set, because it is null after construction.
        /// </summary>
        public bool TestingEnabled {
            get {
                bool foundDefault = false;
                foreach (PaneDesigner functionality in this.PreferredFunctionalities) {
                    if (!foundDefault && (functionality.Direction == MediaDirection.Default || functionality.Direction == MediaDirection.Export)) {
                        foundDefault = true;
                    }
                }
                return foundDefault;
            }
        }

        /// <summary>
        /// True when any entry has Direction Import or Tunnel, with the same precondition as
        /// TestingEnabled.
        /// </summary>
        public bool SendingEnabled {
            get {
                bool foundRelay = false;
                foreach (PaneDesigner functionality in this.PreferredFunctionalities) {
                    if (!foundRelay && (functionality.Direction == MediaDirection.Import || functionality.Direction == MediaDirection.Tunnel)) {
                        foundRelay = true;
                    }
                }
                return foundRelay;
            }
        }

        public EmulatedNetworkAdapter[] VirtualAdapters {
            get { return this.exportList; }
            set { this.exportList = value; }
        }
        #endregion properties
        #region methods
        /// <summary>
        /// Übernimmt die Einstellungen eines anderen Dictionarys.
        /// </summary>
        internal void Copy(LinkSettingsBase dict)
        {
            // Settings are taken over one by one through the public setters, and arrays such as
            // CandidateTypes and VirtualAdapters end up shared with dict, not copied. Id, the
            // relay credential arrays, ServerAddresses and PreferredFunctionalities are not taken
            // over and keep this instance's values.
            this.SuppressPrivateCandidates = dict.SuppressPrivateCandidates;
            this.SuppressPublicCandidates = dict.SuppressPublicCandidates;
            this.SuppressRelayCandidates = dict.SuppressRelayCandidates;
            this.DisableAutomaticReports = dict.DisableAutomaticReports;
            this.Timeout = dict.Timeout;
            this.DtlsCertificate = dict.DtlsCertificate;
            this.CandidateTypes = dict.CandidateTypes;
            this.DefaultConfigType = dict.DefaultConfigType;
            this.IPv6ConfigType = dict.IPv6ConfigType;
            this.IPv4ConfigType = dict.IPv4ConfigType;
            this.IceUsernameFragment = dict.IceUsernameFragment;
            this.IcePassword = dict.IcePassword;
            this.Cname = dict.Cname;
            // The RTP port range is copied before the TCP one. An exception from either of its
            // bounds leaves the TCP range and the later settings unchanged.
            this.TestInterval = dict.TestInterval;
            this.TestRto = dict.TestRto;
            // These two setters check each bound on its own, so values in dict outside those
            // bounds make Copy throw here, after the earlier settings have already been changed.
            this.TcpListenPortRangeBegin = dict.TcpListenPortRangeBegin;
            this.TcpListenPortRangeEnd = dict.TcpListenPortRangeEnd;
            this.Service = dict.Service;
            this.ServiceNode = dict.ServiceNode;
            this.VirtualAdapters = dict.VirtualAdapters;
        }

        /// <summary>
        /// Splits at every ':' and uses only the first two pieces. "host:5000" gives host and 5000,
        /// "host" gives port 0, and "a:b:c" gives a with the port parsed from b. Returns false only
        /// for null input; any other string, even one without a valid port, returns true. A text
        /// such as "::1" splits at its first colon, giving an empty host and port 0.
        /// </summary>
        internal static bool TryParseAddress(string value, out string dataStream, out int portNum)
        {
            dataStream = null;
            portNum = 0;
            if (value == null)
            {
                return false;
            }
            string[] hostPort = value.Split(new char[] {
				':'
			});
            // Split on a non-null string always returns at least one element, so this branch runs
            // for every non-null input.
            if (hostPort.Length > 0)
            {
                dataStream = hostPort[0];
            }
            if (hostPort.Length > 1)
            {
                portNum = LinkSettingsBase.ParsePort(hostPort[1]);
            }
            return true;
        }

        /// <summary>
        /// Same as Copy: takes over the settings of another dictionary.
        /// </summary>
        internal void ClearClient(LinkSettingsBase e)
        {
            Copy(e);
        }

        /// <summary>
        /// Same as TryParseAddress: splits "host:port".
        /// </summary>
        internal static bool ClearClient(string e, out string o, out int p)
        {
            return TryParseAddress(e, out o, out p);
        }

        /// <summary>
        /// Lies die Portnummer eines Strings aus (oder 0, wenn der String ungültig ist).
        /// </summary>
        private static int ParsePort(string portString)
        {
            int port = 0;
            // int.TryParse accepts a sign and any Int32 value, so "-5" gives -5 and "70000" gives
            // 70000. No port range is applied here.
            if (int.TryParse(portString, out port))
            {
                return port;
            }
            return 0;
        }
        #endregion methods
    }
}
