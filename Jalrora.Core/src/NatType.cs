using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>The device provider kinds.</summary>
    [ComVisible(true)]
    public enum NatType
    {
        /// <summary>
        /// Numbering starts at 1, so an unset value of 0 matches no provider. Because the type is
        /// COM visible, these numbers are part of its contract.
        /// </summary>
        lastName = 1,
        /// <summary>
        /// Full-cone NAT: a mapping lets traffic from any sender through, so its mappings keep no
        /// sender entries.
        /// </summary>
        PbInternlink = lastName,
        /// <summary>
        /// Keep this number stable, since COM callers may store it.
        /// </summary>
        nameHeader = 2,
        /// <summary>
        /// Keep this number stable for the same reason as the members above.
        /// </summary>
        captionLength = 3,
        /// <summary>
        /// This is the highest member. A new member should take 5 rather than reuse a number.
        /// </summary>
        queryInitialized = 4,
        /// <summary>
        /// Keeps no sender entries at all, so no entry check ever succeeds.
        /// </summary>
        PcLinking = queryInitialized,
        /// <summary>
        /// Lets traffic through only from addresses it has sent to, whatever the port.
        /// </summary>
        PbStacking = nameHeader,
        /// <summary>
        /// Records each peer address with a fixed port value.
        /// </summary>
        PbCentrelink = captionLength,
    }

    /// <summary>The device provider condition attribute.</summary>
    internal sealed class DeviceProviderConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, LineLayout> e, string o)
        {
            return e.Remove(o);
        }
        /// <summary>
        /// Readonly, so it is fixed after type initialization.
        /// </summary>
        protected internal static readonly DeviceProviderConditionAttribute lastName;
    }
}
