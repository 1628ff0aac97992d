/*
 * Holds one emulated datagram: a source address string, a source port and a payload, all plain
 * settable fields with no checks.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class EmulatedDatagram
    {
        private string sourceIPAddress;

        private int sourcePort;

        private byte[] payload;

        public string SourceIPAddress
        {
            get
            {
                return sourceIPAddress;
            }
            set
            {
                sourceIPAddress = value;
            }
        }

        public int SourcePort
        {
            get
            {
                return sourcePort;
            }
            set
            {
                sourcePort = value;
            }
        }

        /// <summary>
        /// The array is stored and returned by reference, so a change made through either side is
        /// seen by both.
        /// </summary>
        public byte[] Payload
        {
            get
            {
                return payload;
            }
            set
            {
                payload = value;
            }
        }
    }
}
