/*
 * Parses a TLS certificate chain from a stream using Bouncy Castle.
 */
namespace Jalrora.Core
{
    /// <summary>The device tree.</summary>
    internal sealed class DeviceTree
    {
        internal static readonly DeviceTree lastName;
        /// <summary>
        /// Certificate.Parse reads from the stream's current position and advances it, so the
        /// caller must place the stream at the certificate message first.
        /// </summary>
        internal static Org.BouncyCastle.Crypto.Tls.Certificate ProcessFunction(System.IO.Stream e)
        {
            return Org.BouncyCastle.Crypto.Tls.Certificate.Parse(e);
        }
    }

    /// <summary>The device tree implementation.</summary>
    internal sealed class DeviceTreeConditionAttribute
    {
        protected internal static readonly DeviceTreeConditionAttribute lastName;
    }
}
