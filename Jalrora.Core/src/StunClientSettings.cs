using System.Runtime.InteropServices;

	namespace Jalrora.Core
	{
		/// <summary>
		/// Settings for one relay server request. The two result classes, StunClientSuccessArgs on success
		/// and StunClientFailureArgs on failure, carry the same server and relay fields back to the
		/// callbacks.
		/// </summary>
		[ComVisible(true)]
		public sealed class StunClientSettings : VALMEBEX.Dynamic 
		{
			#region Defines
			
			private string serverIPAddress;
			private int serverPort;
			private string relayUsername;
			private string relayPassword;
			private string relayRealm;
			private int timeout;
			private Callback<StunClientSuccessArgs> onSuccess;
			private Callback<StunClientFailureArgs> onFailure;
			
			#endregion
			#region Constructors

			public StunClientSettings(string serverIPAddress, int serverPort)
			{
				this.ServerIPAddress = serverIPAddress;
				this.ServerPort = serverPort;
				// The constructor always fills Timeout from StreamCollection.ProcessFunction, so a
				// caller that never sets Timeout still gets that value rather than zero.
				this.Timeout = StreamCollection.ProcessFunction(24560);
			}

			#endregion
			#region Instance properties
		
			/// <summary>
			/// Represents the IP address of the target server.
			/// </summary>
			public string ServerIPAddress
			{
				get
				{
					return this.serverIPAddress;
				}
				set
				{
					this.serverIPAddress = value;
				}
			}

			public int ServerPort
			{
				get
				{
					return this.serverPort;
				}
				set
				{
					this.serverPort = value;
				}
			}

			public string RelayUsername
			{
				get
				{
					return this.relayUsername;
				}
				set
				{
					this.relayUsername = value;
				}
			}

			public string RelayPassword
			{
				get
				{
					return this.relayPassword;
				}
				set
				{
					this.relayPassword = value;
				}
			}

			public string RelayRealm
			{
				get
				{
					return this.relayRealm;
				}
				set
				{
					this.relayRealm = value;
				}
			}

			public int Timeout
			{
				get
				{
					return this.timeout;
				}
				set
				{
					this.timeout = value;
				}
			}
			
			/// <summary>
			/// Gets whether to clear the current client instance.
			/// </summary>
			public bool ClearClient
			{
				get
				{
					// The value read from this instance is used as the key for both lookups below,
					// so both branches depend on the same key.
					string value = ConfigTreeConditionAttribute.ProcessFunction(this);
					string key = value;
					bool b = BuilderLayout.ProcessFunction(key);

					// When BuilderLayout reports true for the key, the result comes only from
					// StreamCollection and ignores the mode lookup.
					if (b)
					{
						return StreamCollection.ProcessFunction(24552) != 0;
					}
					else
					{
						// Otherwise the result is true only when the mode found for the key, cast
						// to int, equals the value from StreamCollection.
						PluginEventArgs mode = BookmarkSite.ProcessFunction(key);
						return (int)mode == StreamCollection.ProcessFunction(24556);
					}
				}
			}

			/// <summary>
			/// Receives a StunClientSuccessArgs, which holds the public address and port seen from
			/// outside.
			/// </summary>
			public Callback<StunClientSuccessArgs> OnSuccess
			{
				get
				{
					return this.onSuccess;
				}
				set
				{
					this.onSuccess = value;
				}
			}

			/// <summary>
			/// Receives a StunClientFailureArgs, which holds the exception.
			/// </summary>
			public Callback<StunClientFailureArgs> OnFailure
			{
				get
				{
					return this.onFailure;
				}
				set
				{
					this.onFailure = value;
				}
			}

			#endregion
		}
	}
