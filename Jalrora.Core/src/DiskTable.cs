/*
 * Sets the UDP socket on six holder types through overloads that differ only in parameter type;
 * DialogResolverConditionAttribute reads it back from five of them.
 */
namespace Jalrora.Core
{
    /// <summary>The disk table.</summary>
    internal sealed class DiskTable
    {
        protected internal static readonly DiskTable lastName;

        /// <summary>
        /// The overload is picked at compile time by the static type of e.
        /// </summary>
        internal static void ProcessFunction(GroupManager e, UdpSocket o)
        {
            e.Socket = o;
        }

        internal static void ProcessFunction(ViewStream e, UdpSocket o)
        {
            e.Socket = o;
        }

        /// <summary>
        /// AspectTree has no matching reader among the DialogResolverConditionAttribute overloads.
        /// </summary>
        internal static void ProcessFunction(AspectTree e, UdpSocket o)
        {
            e.Socket = o;
        }

        internal static void ProcessFunction(AddinEditor e, UdpSocket o)
        {
            e.Socket = o;
        }

        internal static void ProcessFunction(AssistantLoader e, UdpSocket o)
        {
            e.Socket = o;
        }

        internal static void ProcessFunction(CommandCollection e, UdpSocket o)
        {
            e.Socket = o;
        }
    }

    /// <summary>The disk table condition attribute.</summary>
    internal sealed class DiskTableConditionAttribute
    {
        internal static readonly DiskTableConditionAttribute lastName;
    }
}
