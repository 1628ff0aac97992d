namespace Jalrora.Core
{
    using System.Net;

    /// <summary>
    /// IPv4 Address parameter (type 5): the four address bytes in network order.
    /// </summary>
    internal class EmulatorEventArgs : SctpParameter
    {
        public EmulatorEventArgs(IPAddress address) : base(5, address.GetAddressBytes())
        {
        }

        public EmulatorEventArgs(byte[] value) : base(5, value)
        {
        }

        public IPAddress Address
        {
            get
            {
                return new IPAddress(ParameterValue);
            }
        }
    }
}
