using System;
using System.Runtime.InteropServices;

	namespace Jalrora.Core
	{
		/// <summary>
		/// Result passed to the failure callback. It repeats the request settings next to the error
		/// so a handler can tell which server and relay login failed.
		/// </summary>
		[ComVisible(true)]
		public sealed class StunClientFailureArgs : VALMEBEX.Dynamic 
		{
			#region Defines
			
			private string serverIPAddress;
			private int serverPort;
			private string relayUsername;
			private string relayPassword;
			private string relayRealm;
			private int timeout;
			private Exception exception;
			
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
			/// Holds the error that made the request fail.
			/// </summary>
			public Exception Exception
			{
				get
				{
					return this.exception;
				}
				internal set
				{
					this.exception = value;
				}
			}

			#endregion
		}
	}
