namespace Jalrora.Core { using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
    /// <summary>
    /// Abstract base that only forwards both constructor arguments to StunMessage.
    /// </summary>
    internal abstract class StreamContext : StunMessage {
        public StreamContext(StunMessageClass crewTable, byte[] brushTwo) : base(crewTable, brushTwo) { }
    }
}
