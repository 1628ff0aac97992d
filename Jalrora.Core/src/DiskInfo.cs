/*
 * Sets the conference link of a form stream, which DeviceListConditionAttribute reads back, and
 * adds a presence user to a list.
 */
namespace Jalrora.Core
{
    /// <summary>The disk information.</summary>
    internal sealed class DiskInfo
    {
        protected internal static readonly DiskInfo lastName;

        internal static void ProcessFunction(FormStream e, ConferenceLink o)
        {
            e.Link = o;
        }
    }

    /// <summary>The disk information condition attribute.</summary>
    internal sealed class DiskInfoConditionAttribute
    {
        /// <summary>
        /// List.Add keeps duplicates, so one user added twice appears twice.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<PresenceUser> e, PresenceUser o)
        {
            e.Add(o);
        }
        protected internal static readonly DiskInfoConditionAttribute lastName;
    }
}
