using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{

    using VALMEBEX;

		/// <summary>
		/// Argument passed to a success callback, with the response buffer and timeout.
		/// </summary>
		[ComVisibleAttribute(true)]
		public sealed class ConnectionInfo : FileSettings
		{
			Byte[] lastName;
			Int32 bo;

			public ConnectionInfo()
			{ }

			public Byte[] Buffer
			{
				get { return lastName; }
				set { lastName = value; }
			}

			public Int32 Timeout
			{
				get { return bo; }
				set { bo = value; }
			}
		}
}
