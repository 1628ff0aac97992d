using System.Runtime.InteropServices;

	namespace Jalrora.Core
	{
		/// <summary>
		/// Result passed to the success callback. It repeats the request settings so a handler can
		/// tell which server and relay login produced the public endpoint.
		/// </summary>
		[ComVisible(true)]
		public sealed class StunClientSuccessArgs : VALMEBEX.Dynamic 
		{
			#region Defines
			
			private string serverIPAddress;
			private int serverPort;
			private string relayUsername;
			private string relayPassword;
			private string relayRealm;
			private int timeout;
			private string publicIPAddress;
			private int publicPort;
			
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
				// Setters are internal, so code outside this assembly can read these values but
				// not change them.
				internal set
				{
					this.serverIPAddress = value;
				}
			}

			/// <summary>
			/// Represents the port of the target server.
			/// </summary>
			public int ServerPort
			{
				get
				{
					return this.serverPort;
				}
				internal set
				{
					this.serverPort = value;
				}
			}
			
			/// <summary>
			/// Represents the username of the relay.
			/// </summary>
			public string RelayUsername
			{
				get
				{
					return this.relayUsername;
				}
				internal set
				{
					this.relayUsername = value;
				}
			}
			
			/// <summary>
			/// Represents the password of the relay.
			/// </summary>
			public string RelayPassword
			{
				get
				{
					return this.relayPassword;
				}
				internal set
				{
					this.relayPassword = value;
				}
			}
			
			/// <summary>
			/// Represents the realm of the relay.
			/// </summary>
			public string RelayRealm
			{
				get
				{
					return this.relayRealm;
				}
				internal set
				{
					this.relayRealm = value;
				}
			}
	
			/// <summary>
			/// Gets the timeout threshold.
			/// </summary>
			public int Timeout
			{
				get
				{
					return this.timeout;
				}
				internal set
				{
					this.timeout = value;
				}
			}
	
			/// <summary>
			/// Gets the public IP address.
			/// </summary>
			public string PublicIPAddress
			{
				get
				{
					return this.publicIPAddress;
				}
				// This is the address as seen from outside, which can differ from any local
				// address.
				internal set
				{
					this.publicIPAddress = value;
				}
			}
	
			/// <summary>
			/// Gets the public port.
			/// </summary>
			public int PublicPort
			{
				get
				{
					return this.publicPort;
				}
				// Like PublicIPAddress, this holds the outside view, and the port can differ from
				// the local one.
				internal set
				{
					this.publicPort = value;
				}
			}

			#endregion
		}
	}
