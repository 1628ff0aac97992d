/*
 * Holds one connection configuration: a list of client entries, a list of certificates, a role and
 * a set of scalar settings, with constructors, lookups and conversions built around them. Every
 * public constructor ends in the main role-taking constructor, which fills in missing lists,
 * checks counts and applies defaults. The ClearClient instance overloads with retry arguments pack
 * this object into a request and pass it to the base class. The static overloads convert to and
 * from MediaStream and OptionsService, and XmlFileProvider handles string conversion both ways.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed partial class PaneDesigner : DialogSerializer
	{
		#region Members

		/// <summary>
		/// Backing array for ClientCertificates; only the internal parameterless constructor leaves
		/// it null, because every other path stores it through the property setter, which rejects
		/// null.
		/// </summary>
		private SolutionInvoker[] clientCertificates;
		/// <summary>
		/// Backing array for Clients, with the same null rule as clientCertificates; Client and the
		/// lookup methods read it through the Clients property.
		/// </summary>
		private PluginScope[] clients;
		private ServerInfo rtpMode;
		private string sctpProtocol;
		private int sctpChannelCount;
		private int sctpPort;
		private long sctpMaxMessageSize;
		private bool disableKeepAliveThread;
		private int maxQueuedPackets;
		private long synchronizationSource;
		/// <summary>
		/// The initializer runs before any constructor body, so only the internal parameterless
		/// constructor keeps this value; the main constructor replaces it with a different lookup
		/// result.
		/// </summary>
		private BitmapSettings tcpSettings = (BitmapSettings)StreamCollection.ProcessFunction(25464);

		#endregion

		#region Internal

		/// <summary>
		/// Goes straight to the base constructor and skips the main constructor, so no defaults are
		/// applied, no counts are checked and both arrays stay null until the properties are set.
		/// </summary>
		internal PaneDesigner()
			: base((ConfigInvoker)StreamCollection.ProcessFunction(25468), (ResourceScope)StreamCollection.ProcessFunction(25472))
		{
		}

		#endregion

		#region Construction

		/// <summary>
		/// The role-less constructors each take a role from StreamCollection and forward their
		/// arguments unchanged to the matching role-taking overload below.
		/// </summary>
		public PaneDesigner(ConfigInvoker mode, PluginScope client)
			: this(mode, (ResourceScope)StreamCollection.ProcessFunction(25476), client)
		{
		}

		public PaneDesigner(ConfigInvoker mode, PluginScope[] clients)
			: this(mode, (ResourceScope)StreamCollection.ProcessFunction(25480), clients)
		{
		}

		public PaneDesigner(ConfigInvoker mode, PluginScope client, SolutionInvoker clientCert)
			: this(mode, (ResourceScope)StreamCollection.ProcessFunction(25484), client, clientCert)
		{
		}

		public PaneDesigner(ConfigInvoker mode, PluginScope[] clients, SolutionInvoker clientCert)
			: this(mode, (ResourceScope)StreamCollection.ProcessFunction(25488), clients, clientCert)
		{
		}

		public PaneDesigner(ConfigInvoker mode, PluginScope client, SolutionInvoker[] clientCerts)
			: this(mode, (ResourceScope)StreamCollection.ProcessFunction(25492), client, clientCerts)
		{
		}

		public PaneDesigner(ConfigInvoker mode, PluginScope[] clients, SolutionInvoker[] clientCerts)
			: this(mode, (ResourceScope)StreamCollection.ProcessFunction(25496), clients, clientCerts)
		{
		}

		/// <summary>
		/// Role-taking forms of the constructors above; each wraps its single values into arrays and
		/// leaves missing arrays null for the main constructor to replace.
		/// </summary>
		public PaneDesigner(ConfigInvoker mode, ResourceScope clientRole, PluginScope client)
			: this(mode, clientRole, new PluginScope[] { client }, (SolutionInvoker[])null)
		{
		}

		public PaneDesigner(ConfigInvoker mode, ResourceScope clientRole, PluginScope[] clients)
			: this(mode, clientRole, clients, (SolutionInvoker[])null)
		{
		}

		public PaneDesigner(ConfigInvoker mode, ResourceScope clientRole, PluginScope client, SolutionInvoker clientCert)
			: this(mode, clientRole, new PluginScope[] { client }, new SolutionInvoker[] { clientCert })
		{
		}

		public PaneDesigner(ConfigInvoker mode, ResourceScope clientRole, PluginScope[] clients, SolutionInvoker clientCert)
			: this(mode, clientRole, clients, new SolutionInvoker[] { clientCert })
		{
		}

		public PaneDesigner(ConfigInvoker mode, ResourceScope clientRole, PluginScope client, SolutionInvoker[] clientCerts)
			: this(mode, clientRole, new PluginScope[] { client }, clientCerts)
		{
		}

		/// <summary>
		/// Every public constructor reaches this one, and the order matters: null arrays are
		/// replaced first, then the role decides between replacing the certificates and checking
		/// counts, and the properties are assigned last so their null checks see the final arrays.
		/// </summary>
		public PaneDesigner(ConfigInvoker mode, ResourceScope clientRole, PluginScope[] clients, SolutionInvoker[] clientCerts)
			: base(mode, clientRole)
		{
			// Overwrites the field initializer's value, so any instance built here starts with
			// this setting instead.
			tcpSettings = (BitmapSettings)StreamCollection.ProcessFunction(25564);
			// A null client array becomes a default array from ToolboxSiteActionInfo, so callers
			// may leave clients out entirely.
			if (clients == null)
			{
				PluginScope[] toolboxScopes = ToolboxSiteActionInfo.ProcessFunction(StreamCollection.ProcessFunction(25568));
				clients = toolboxScopes;
			}

			// A null certificate array likewise becomes a default array from
			// ActionAttributeActionInfo.
			if (clientCerts == null)
			{
				SolutionInvoker[] localCerts = ActionAttributeActionInfo.ProcessFunction(StreamCollection.ProcessFunction(25572));
				clientCerts = localCerts;
			}

			// For this one role any certificates supplied are discarded for a new array with a
			// single fixed entry, a flag is set through OptionsServiceConditionAttribute, and the
			// count checks in the else branch never run.
			if ((int)clientRole == StreamCollection.ProcessFunction(25576))
			{
				SolutionInvoker[] certs = ActionAttributeActionInfo.ProcessFunction(StreamCollection.ProcessFunction(25580));
				SolutionInvoker[] sslServerCerts = certs;
				sslServerCerts[StreamCollection.ProcessFunction(25584)] = (SolutionInvoker)StreamCollection.ProcessFunction(25588);
				clientCerts = sslServerCerts;
				OptionsServiceConditionAttribute.QuoteSymbol(this, StreamCollection.ProcessFunction(25592) != 0);
			}
			else
			{
				// For all other roles, too few clients or too few certificates throw a plain
				// Exception before any property is assigned.
				if ((int)ToolbarStackActionInfo.ProcessFunction(clients) < StreamCollection.ProcessFunction(25596))
				{
					throw new Exception(ToolboxLoader.ProcessFunction(56591));
				}
				if ((int)AssistantListActionInfo.ProcessFunction(clientCerts) < StreamCollection.ProcessFunction(25600))
				{
					throw new Exception(ToolboxLoader.ProcessFunction(56672));
				}
			}

			// These go through the property setters, which throw on null, so the defaulting above
			// has to come first.
			ClientCertificates = clientCerts;
			Clients = clients;
			// Starting values for the scalar settings; ClearClient(MediaStream) calls the same
			// helper types again with values read from the stream.
			TemplateContextConditionAttribute.QuoteSymbol(this, (ServerInfo)StreamCollection.ProcessFunction(25604));
			MemoryConverterConditionAttribute.ProcessFunction(this, (MediaDirection)StreamCollection.ProcessFunction(25608));
			BookmarkQueueConditionAttribute.QuoteSymbol(this, StreamCollection.ProcessFunction(25612) != 0);
			VectorDesignerConditionAttribute.ProcessFunction(this, ToolboxLoader.ProcessFunction(56771));
			ServerConverterConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(25616));
			ActionProviderConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(25620));
			StreamConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(25624));
			DeploymentEventArgsConditionAttribute.QuoteSymbol(this, StreamCollection.ProcessFunction(25628));
			TextFileResolverConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(25632) != 0);
		}

		#endregion

		#region Public

		/// <summary>
		/// The single-certificate view reads the first slot of ClientCertificates and returns a
		/// fixed fallback when the list is null or empty. Setting it replaces the whole list with a
		/// new array whose one slot holds the value.
		/// </summary>
		public SolutionInvoker ClientCertificate
		{
			get
			{
				SolutionInvoker[] certs = ClientCertificates;
				if (certs == null || (int)AssistantListActionInfo.ProcessFunction(certs) == 0)
				{
					return (SolutionInvoker)StreamCollection.ProcessFunction(25284);
				}
				return certs[StreamCollection.ProcessFunction(25288)];
			}
			set
			{
				SolutionInvoker[] certs = ActionAttributeActionInfo.ProcessFunction(StreamCollection.ProcessFunction(25292));
				certs[StreamCollection.ProcessFunction(25296)] = value;
				ClientCertificates = certs;
			}
		}

		/// <summary>
		/// Rejects null with an exception built by DirectoryInfo, so once assigned the list is
		/// never null again, though it may be empty.
		/// </summary>
		public SolutionInvoker[] ClientCertificates
		{
			get => clientCertificates;
			set
			{
				if (value == null)
				{
					throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(56108));
				}
				clientCertificates = value;
			}
		}

		/// <summary>
		/// Returns null for a null or empty list, otherwise the entry at the looked-up index. The
		/// setter rejects null and, like ClientCertificate, replaces the whole list rather than
		/// editing one slot.
		/// </summary>
		public PluginScope Client
		{
			get
			{
				PluginScope[] scopes = Clients;
				if (scopes == null || (int)ToolbarStackActionInfo.ProcessFunction(scopes) == 0)
				{
					return null;
				}
				return scopes[StreamCollection.ProcessFunction(25300)];
			}
			set
			{
				if (value == null)
				{
					throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(56173));
				}
				PluginScope[] scopes = ToolboxSiteActionInfo.ProcessFunction(StreamCollection.ProcessFunction(25304));
				scopes[StreamCollection.ProcessFunction(25308)] = value;
				Clients = scopes;
			}
		}

		/// <summary>
		/// Rejects null the same way as ClientCertificates; bss and the lookup overloads iterate
		/// over this array.
		/// </summary>
		public PluginScope[] Clients
		{
			get => clients;
			set
			{
				if (value == null)
				{
					throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(56218));
				}
				clients = value;
			}
		}

		/// <summary>
		/// These settings are plain field wrappers with no checks, so any value, including null or
		/// a negative number, is stored as given.
		/// </summary>
		public ServerInfo RtpMode
		{
			get => rtpMode;
			set => rtpMode = value;
		}

		public string SctpProtocol
		{
			get => sctpProtocol;
			set => sctpProtocol = value;
		}

		public int SctpChannelCount
		{
			get => sctpChannelCount;
			set => sctpChannelCount = value;
		}

		public int SctpPort
		{
			get => sctpPort;
			set => sctpPort = value;
		}

		public long SctpMaxMessageSize
		{
			get => sctpMaxMessageSize;
			set => sctpMaxMessageSize = value;
		}

		public bool DisableKeepAliveThread
		{
			get => disableKeepAliveThread;
			set => disableKeepAliveThread = value;
		}

		public int MaxQueuedPackets
		{
			get => maxQueuedPackets;
			set => maxQueuedPackets = value;
		}

		public BitmapSettings TcpSettings
		{
			get => tcpSettings;
			set => tcpSettings = value;
		}

		public long SynchronizationSource
		{
			get => synchronizationSource;
			set => synchronizationSource = value;
		}

		/// <summary>
		/// The static factories mirror the role-less constructors but pass their own role value
		/// from StreamCollection to the role-taking overloads.
		/// </summary>
		public static PaneDesigner ClearClient(ConfigInvoker mode, PluginScope client)
		{
			return new PaneDesigner(mode, (ResourceScope)StreamCollection.ProcessFunction(25312), client);
		}

		public static PaneDesigner ClearClient(ConfigInvoker mode, PluginScope[] clients)
		{
			return new PaneDesigner(mode, (ResourceScope)StreamCollection.ProcessFunction(25316), clients);
		}

		public static PaneDesigner ClearClient(ConfigInvoker mode, PluginScope client, SolutionInvoker clientCert)
		{
			return new PaneDesigner(mode, (ResourceScope)StreamCollection.ProcessFunction(25320), client, clientCert);
		}

		public static PaneDesigner ClearClient(ConfigInvoker mode, PluginScope[] clients, SolutionInvoker clientCert)
		{
			return new PaneDesigner(mode, (ResourceScope)StreamCollection.ProcessFunction(25324), clients, clientCert);
		}

		public static PaneDesigner ClearClient(ConfigInvoker mode, PluginScope client, SolutionInvoker[] clientCerts)
		{
			return new PaneDesigner(mode, (ResourceScope)StreamCollection.ProcessFunction(25328), client, clientCerts);
		}

		public static PaneDesigner ClearClient(ConfigInvoker mode, PluginScope[] clients, SolutionInvoker[] clientCerts)
		{
			return new PaneDesigner(mode, (ResourceScope)StreamCollection.ProcessFunction(25332), clients, clientCerts);
		}

		/// <summary>
		/// Builds an instance from a looked-up mode, role and client array with no certificates, so
		/// the main constructor supplies the default certificate array.
		/// </summary>
		public static PaneDesigner ClearClient()
		{
			int connectionMode = StreamCollection.ProcessFunction(25336);
			int remoteServerRole = StreamCollection.ProcessFunction(25340);
			PluginScope[] scopes = ToolboxSiteActionInfo.ProcessFunction(StreamCollection.ProcessFunction(25344));
			return new PaneDesigner((ConfigInvoker)connectionMode, (ResourceScope)remoteServerRole, scopes);
		}

		/// <summary>
		/// Same as the parameterless factory, then hands the remote string to
		/// VectorDesignerConditionAttribute.QuoteSymbol on the new instance before returning it.
		/// </summary>
		public static PaneDesigner ClearClient(string remote)
		{
			int connectionMode = StreamCollection.ProcessFunction(25348);
			int remoteServerRole = StreamCollection.ProcessFunction(25352);
			PluginScope[] scopes = ToolboxSiteActionInfo.ProcessFunction(StreamCollection.ProcessFunction(25356));
			var r = new PaneDesigner((ConfigInvoker)connectionMode, (ResourceScope)remoteServerRole, scopes);
			VectorDesignerConditionAttribute.QuoteSymbol(r, remote);
			return r;
		}

		/// <summary>
		/// Packs this configuration, the retry limits, the token and the other arguments into a
		/// FunctionConverter and passes it to base.ClearClient. The token is used twice: once as
		/// given and once through the value ContextCollection.QuoteSymbol derives from it.
		/// </summary>
		internal void ClearClient(ConferenceLink userAccessToken, RtpPacket license, int maxRetry, int retryWaitSec, PaneDesigner auth, PluginScope acsConfig)
		{
			var request = new FunctionConverter();
			ResourceFactory.ProcessFunction(request, this);
			DialogContext.ProcessFunction(request, maxRetry);
			AspectTable.ProcessFunction(request, retryWaitSec);
			EditorScope.ProcessFunction(request, ContextCollection.QuoteSymbol(userAccessToken));
			AssistantResolver.ProcessFunction(request, userAccessToken);
			PackageSite.ProcessFunction(request, DeviceContext.QuoteSymbol(this));
			Editor.ProcessFunction(request, acsConfig);
			DeploymentInfo.ProcessFunction(request, license);
			PageResolver.ProcessFunction(request, auth);
			base.ClearClient(request);
		}

		/// <summary>
		/// Same pattern as the overload above, but with a ProjectEventArgs request that carries the
		/// tag packets in place of the license and the extra client entry.
		/// </summary>
		internal void ClearClient(ConferenceLink userAccessToken, RtcpPacket[] tags, int maxRetry, int retryWaitSec, PaneDesigner auth)
		{
			var request = new ProjectEventArgs();
			SelectionSet.ProcessFunction(request, this);
			ServerDictionary.ProcessFunction(request, maxRetry);
			PageLayout.ProcessFunction(request, retryWaitSec);
			EditorScope.ProcessFunction(request, ContextCollection.QuoteSymbol(userAccessToken));
			AssistantResolver.ProcessFunction(request, userAccessToken);
			PackageSite.ProcessFunction(request, DeviceContext.QuoteSymbol(this));
			FunctionType.ProcessFunction(request, tags);
			MenuItemDictionary.ProcessFunction(request, auth);
			base.ClearClient(request);
		}

		/// <summary>
		/// Same pattern again with a DeviceCollection request, which adds the ports layout and the
		/// user role.
		/// </summary>
		internal void ClearClient(ConferenceLink userAccessToken, DiskLayout portsConfig, int userRole, int maxRetry, int retryWaitSec, PaneDesigner auth)
		{
			var request = new DeviceCollection();
			MemorySet.ProcessFunction(request, this);
			StubDesigner.ProcessFunction(request, maxRetry);
			QueueService.ProcessFunction(request, retryWaitSec);
			EditorScope.ProcessFunction(request, ContextCollection.QuoteSymbol(userAccessToken));
			AssistantResolver.ProcessFunction(request, userAccessToken);
			PackageSite.ProcessFunction(request, DeviceContext.QuoteSymbol(this));
			PaneToken.ProcessFunction(request, portsConfig);
			DialogInfo.ProcessFunction(request, userRole);
			ImageLayout.ProcessFunction(request, auth);
			base.ClearClient(request);
		}

		/// <summary>
		/// Scans Clients in order and returns the first entry whose protocol matches after both
		/// strings pass through DirectoryStackConditionAttribute. A null on either side skips that
		/// step, so null reaches StubLayout unchanged; if nothing matches the result is null.
		/// </summary>
		public PluginScope bss(string traversalProtocol)
		{
			PluginScope[] scopes = Clients;
			for (int i = StreamCollection.ProcessFunction(25360); i < (int)ToolbarStackActionInfo.ProcessFunction(scopes); i = i + StreamCollection.ProcessFunction(25364))
			{
				PluginScope client = scopes[i];
				string clientProtocol = DirectoryEditorConditionAttribute.ProcessFunction(client);
				string protocol = traversalProtocol;
				if (clientProtocol != null)
				{
					clientProtocol = DirectoryStackConditionAttribute.ProcessFunction(clientProtocol);
				}
				if (protocol != null)
				{
					protocol = DirectoryStackConditionAttribute.ProcessFunction(protocol);
				}
				if (StubLayout.ProcessFunction(clientProtocol, protocol))
				{
					return client;
				}
			}

			// Unable to find a matching config
			return null;
		}

		/// <summary>
		/// Adds a second test to the protocol match: the entry's value from
		/// ToolboxConditionAttribute must equal traversalType exactly.
		/// </summary>
		public PluginScope ClearClient(string traversalProtocol, int traversalType)
		{
			PluginScope[] scopes = Clients;
			for (int i = StreamCollection.ProcessFunction(25368); i < (int)ToolbarStackActionInfo.ProcessFunction(scopes); i = i + StreamCollection.ProcessFunction(25372))
			{
				PluginScope client = scopes[i];
				string clientProtocol = DirectoryEditorConditionAttribute.ProcessFunction(client);
				string protocol = traversalProtocol;
				if (clientProtocol != null)
				{
					clientProtocol = DirectoryStackConditionAttribute.ProcessFunction(clientProtocol);
				}
				if (protocol != null)
				{
					protocol = DirectoryStackConditionAttribute.ProcessFunction(protocol);
				}
				if (StubLayout.ProcessFunction(clientProtocol, protocol) && ToolboxConditionAttribute.ProcessFunction(client) == traversalType)
				{
					return client;
				}
			}

			// Unable to find a matching config
			return null;
		}

		/// <summary>
		/// Adds a third test: the entry's priority string is normalized the same way as the
		/// protocol and compared through StubLayout, with the same null handling.
		/// </summary>
		public PluginScope ClearClient(string traversalProtocol, int traversalType, string peerReflexiveCandidatePriority)
		{
			PluginScope[] scopes = Clients;
			for (int i = StreamCollection.ProcessFunction(25376); i < (int)ToolbarStackActionInfo.ProcessFunction(scopes); i = i + StreamCollection.ProcessFunction(25380))
			{
				PluginScope client = scopes[i];
				string clientProtocol = DirectoryEditorConditionAttribute.ProcessFunction(client);
				string protocol = traversalProtocol;
				if (clientProtocol != null)
				{
					clientProtocol = DirectoryStackConditionAttribute.ProcessFunction(clientProtocol);
				}
				if (protocol != null)
				{
					protocol = DirectoryStackConditionAttribute.ProcessFunction(protocol);
				}
				string clientPriority = PathSiteConditionAttribute.ProcessFunction(client);
				string priority = peerReflexiveCandidatePriority;
				if (clientPriority != null)
				{
					clientPriority = DirectoryStackConditionAttribute.ProcessFunction(clientPriority);
				}
				if (priority != null)
				{
					priority = DirectoryStackConditionAttribute.ProcessFunction(priority);
				}
				if (StubLayout.ProcessFunction(clientProtocol, protocol) && ToolboxConditionAttribute.ProcessFunction(client) == traversalType && StubLayout.ProcessFunction(clientPriority, priority))
				{
					return client;
				}
			}

			// Unable to find a matching config
			return null;
		}

		#endregion

		#region Internal

		/// <summary>
		/// Builds a MediaStream through the overload below with no security context, then returns
		/// its CreateDescription result. The retry value it reports is discarded, so the initial
		/// assignment to currentRetry is overwritten and never read.
		/// </summary>
		internal static OptionsService ClearClient(PaneDesigner mode)
		{
			var currentRetry = StreamCollection.ProcessFunction(25384);
			var context = ClearClient(mode, StreamCollection.ProcessFunction(25388), out currentRetry, (TransportAddress[])null, StreamCollection.ProcessFunction(25392));
			var result = context.CreateDescription();
			return result;
		}

		/// <summary>
		/// The reverse of the method above: FromDescription rebuilds the MediaStream, and
		/// ClearClient(MediaStream) turns it back into a configuration.
		/// </summary>
		internal static PaneDesigner ClearClient(OptionsService value, TemplateContext parent)
		{
			var map = MediaStream.FromDescription(value, parent, (TransportAddress[])null, StreamCollection.ProcessFunction(25396));
			var result = ClearClient(map);
			return result;
		}

		/// <summary>
		/// Turns a configuration into a MediaStream. Client entries become PackageHelper entries
		/// only when the mode's DiskSiteConditionAttribute value matches, and maxAttempts serves as
		/// a running counter that hands out port numbers.
		/// </summary>
		internal static MediaStream ClearClient(PaneDesigner mode, int maxAttempts, out int currentRetry, TransportAddress[] securityContext, int securityContextRefreshSec)
		{
			var list = new List<PackageHelper>();

			if ((int)DiskSiteConditionAttribute.ProcessFunction(mode) == StreamCollection.ProcessFunction(25408))
			{
				PluginScope[] portsConfigList = mode.Clients;
				for (var i = StreamCollection.ProcessFunction(25412); i < (int)ToolbarStackActionInfo.ProcessFunction(portsConfigList); i = i + StreamCollection.ProcessFunction(25428))
				{
					var client = portsConfigList[i];

					var sctpPort = DockingPaneResolver.ProcessFunction(client);

					// A client whose port is below the threshold takes the counter's current value
					// as its port, and the counter then advances by the looked-up step. A counter
					// of zero, or one equal to the second looked-up value, throws instead.
					if (sctpPort < StreamCollection.ProcessFunction(25416))
					{
						if (maxAttempts == 0)
						{
							throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(56265));
						}
						if (maxAttempts == StreamCollection.ProcessFunction(25420))
						{
							throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(56360));
						}
						var attemptCount = maxAttempts;
						maxAttempts = attemptCount + StreamCollection.ProcessFunction(25424);
						sctpPort = attemptCount;
					}

					list.Add(new PackageHelper(sctpPort, DirectoryEditorConditionAttribute.ProcessFunction(client), ToolboxConditionAttribute.ProcessFunction(client), PathSiteConditionAttribute.ProcessFunction(client)));
				}
			}

			// The advanced counter goes back to the caller, so the next call can keep handing out
			// ports where this one stopped.
			currentRetry = maxAttempts;

			string transportProtocolForCandidateType;
			// The mode is offset and mapped to one of five protocol strings, and any value outside
			// that range throws. This table must stay in step with the reverse mapping in
			// ClearClient(MediaStream), or a round trip will fail.
			switch ((int)AspectSet.ProcessFunction(mode) - StreamCollection.ProcessFunction(25432))
			{
				case 0:
					transportProtocolForCandidateType = ConnectionSerializer.ProcessFunction;
					break;
				case 1:
					transportProtocolForCandidateType = ConnectionSerializer.QuoteSymbol;
					break;
				case 2:
					transportProtocolForCandidateType = ConnectionSerializer.HideForm;
					break;
				case 3:
					transportProtocolForCandidateType = ConnectionSerializer.GenerateFile;
					break;
				case 4:
					transportProtocolForCandidateType = ConnectionSerializer.RemoveServer;
					break;
				default:
					throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(56536));
			}

			// Beyond the entries, the protocol string, certificates and TCP settings, the other
			// constructor arguments are read from mode through helper calls, with
			// securityContextRefreshSec passed last.
			var result = new MediaStream(securityContext, list.ToArray(), transportProtocolForCandidateType, DiskSiteConditionAttribute.ProcessFunction(mode), DeviceDesignerConditionAttribute.ProcessFunction(mode), BookmarkManager.ProcessFunction(mode), mode.ClientCertificates, mode.TcpSettings, DriveLoaderConditionAttribute.ProcessFunction(mode), PathSetConditionAttribute.ProcessFunction(mode), OptionsTreeConditionAttribute.ProcessFunction(mode), AssemblyProviderConditionAttribute.ProcessFunction(mode), GroupProviderConditionAttribute.ProcessFunction(mode), StubTypeConditionAttribute.ProcessFunction(mode), TemplateSettingsConditionAttribute.ProcessFunction(mode), securityContextRefreshSec);
			result.lastName = ActionCollectionConditionAttribute.ProcessFunction(mode);
			result.DisableAutomaticReports = DialogEditorConditionAttribute.ProcessFunction(mode);
			return result;
		}

		/// <summary>
		/// Rebuilds a configuration from a MediaStream: one PluginScope per Codecs entry, and a
		/// mode taken from the five protocol strings in the forward conversion, where any other
		/// string throws the same exception used there.
		/// </summary>
		internal static PaneDesigner ClearClient(MediaStream data)
		{
			var list = new List<PluginScope>();
			PackageHelper[] candidates = data.Codecs;
			for (var i = StreamCollection.ProcessFunction(25436); i < (int)AssistantLayoutActionInfo.ProcessFunction(candidates); i = i + StreamCollection.ProcessFunction(25440))
			{
				var rC = candidates[i];
				list.Add(new PluginScope(PaneProviderConditionAttribute.ProcessFunction(rC), PcitureEditorConditionAttribute.ProcessFunction(rC), (int)IconStreamConditionAttribute.ProcessFunction(rC), ToolbarTypeConditionAttribute.ProcessFunction(rC)));
			}

			ConfigInvoker mode;
			if (StubLayout.ProcessFunction(data.MediaType, ConnectionSerializer.ProcessFunction))
			{
				mode = (ConfigInvoker)StreamCollection.ProcessFunction(25444);
			}
			else if (StubLayout.ProcessFunction(data.MediaType, ConnectionSerializer.QuoteSymbol))
			{
				mode = (ConfigInvoker)StreamCollection.ProcessFunction(25448);
			}
			else if (StubLayout.ProcessFunction(data.MediaType, ConnectionSerializer.HideForm))
			{
				mode = (ConfigInvoker)StreamCollection.ProcessFunction(25452);
			}
			else if (StubLayout.ProcessFunction(data.MediaType, ConnectionSerializer.GenerateFile))
			{
				mode = (ConfigInvoker)StreamCollection.ProcessFunction(25456);
			}
			else if (StubLayout.ProcessFunction(data.MediaType, ConnectionSerializer.RemoveServer))
			{
				mode = (ConfigInvoker)StreamCollection.ProcessFunction(25460);
			}
			else
			{
				throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(56536));
			}

			// data.Transport becomes the role and data.CryptoSuites the certificates, so this call
			// runs the main constructor's defaulting and count checks; a null CryptoSuites is
			// replaced by the default array.
			var result = new PaneDesigner(mode, data.Transport, list.ToArray(), data.CryptoSuites);
			// Replaces the defaults the constructor just applied with the values stored in the
			// stream.
			result.TcpSettings = XmlFileConverterConditionAttribute.ProcessFunction(data);
			TemplateContextConditionAttribute.ProcessFunction(result, DockingPaneTableConditionAttribute.ProcessFunction(data));
			MemoryConverterConditionAttribute.QuoteSymbol(result, ConditionTableConditionAttribute.ProcessFunction(data));
			BookmarkQueueConditionAttribute.ProcessFunction(result, ViewConditionAttribute.ProcessFunction(data));
			VectorDesignerConditionAttribute.QuoteSymbol(result, data.SctpProtocol);
			ServerConverterConditionAttribute.QuoteSymbol(result, data.SctpStreamCount);
			ActionProviderConditionAttribute.QuoteSymbol(result, data.SctpPort);
			StreamConditionAttribute.QuoteSymbol(result, data.SctpMaxMessageSize);
			DeploymentEventArgsConditionAttribute.ProcessFunction(result, data.lastName);
			TextFileResolverConditionAttribute.QuoteSymbol(result, data.DisableAutomaticReports);

			return result;
		}

		/// <summary>
		/// Instance form of RegisterPath, converting this object to a string.
		/// </summary>
		public string bsr()
		{
			var result = RegisterPath(this);
			return result;
		}

		/// <summary>
		/// Converts one configuration to a string through XmlFileProvider.ProcessFunction.
		/// </summary>
		public static string RegisterPath(PaneDesigner p)
		{
			var result = XmlFileProvider.ProcessFunction(p);
			return result;
		}

		/// <summary>
		/// Parses a single configuration from a string through XmlFileProvider.brd, the counterpart
		/// of RegisterPath(PaneDesigner).
		/// </summary>
		public static PaneDesigner ProcessPciture(string value)
		{
			var result = XmlFileProvider.brd(value);
			return result;
		}

		/// <summary>
		/// Array form of RegisterPath, converting several configurations to one string.
		/// </summary>
		public static string ClearClient(PaneDesigner[] p)
		{
			var result = XmlFileProvider.ProcessFunction(p);
			return result;
		}

		/// <summary>
		/// Parses an array of configurations from a string through XmlFileProvider.bre, the
		/// counterpart of ClearClient(PaneDesigner[]).
		/// </summary>
		public static PaneDesigner[] RegisterPath(string value)
		{
			var result = XmlFileProvider.bre(value);
			return result;
		}

		#endregion
	}
}
