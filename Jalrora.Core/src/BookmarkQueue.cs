using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Connection data of a media description: "network-type address-type connection-address"
    /// (RFC 4566, section 5.7). The network type is always IN; the address type follows the
    /// address family.
    /// </summary>
    internal class BookmarkQueue
    {
        public BookmarkQueue(string connectionAddress)
        {
            if (connectionAddress == null)
            {
                throw new ArgumentNullException("connectionAddress");
            }
            NetworkType = "IN";
            AddressType = connectionAddress.IndexOf(':') >= 0 ? "IP6" : "IP4";
            ConnectionAddress = connectionAddress;
        }

        public string NetworkType { get; private set; }

        public string AddressType { get; private set; }

        public string ConnectionAddress { get; private set; }

        public override string ToString()
        {
            return NetworkType + " " + AddressType + " " + ConnectionAddress;
        }
    }
}
