/*
 * Two setters: one gives a stream helper its byte buffer, the other gives a form resolver its host
 * candidate.
 */
using System;
namespace Jalrora.Core
{
    /// <summary>The device queue.</summary>
    internal sealed class DeviceQueue
    {
        protected internal static readonly DeviceQueue lastName;

        /// <summary>
        /// Only the array reference is passed on; this method itself copies no bytes.
        /// </summary>
        internal static void ProcessFunction(StreamHelper e, byte[] o)
        {
            e.Buffer = o;
        }
    }

    /// <summary>The device queue condition attribute.</summary>
    internal sealed class DeviceQueueConditionAttribute
    {
        protected internal static readonly DeviceQueueConditionAttribute lastName;

        internal static void ProcessFunction(FormResolver e, HostCandidate o)
        {
            e.HostCandidate = o;
        }
    }
}
