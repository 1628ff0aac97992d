namespace Jalrora.Core { using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
    /// <summary>
    /// Abstract base that only forwards both constructor arguments to AddinLoader.
    /// </summary>
    internal abstract class StreamContext : AddinLoader {
        public StreamContext(PageSite crewTable, byte[] brushTwo) : base(crewTable, brushTwo) { }
    }
}
