/*
 * Sets the timeout of a stream helper and the exception of a form resolver.
 */
using System;
namespace Jalrora.Core
{
    /// <summary>The docking pane invoker.</summary>
    internal sealed class DockingPaneInvoker
    {
        protected internal static readonly DockingPaneInvoker lastName;

        internal static void ProcessFunction(StreamHelper e, int o)
        {
            e.Timeout = o;
        }
    }

    /// <summary>The docking pane invoker condition attribute.</summary>
    internal sealed class DockingPaneInvokerConditionAttribute
    {
        protected internal static readonly DockingPaneInvokerConditionAttribute lastName;

        /// <summary>
        /// The exception is only stored, not thrown; DeviceSettings reads a stored exception from a
        /// drive service the same way.
        /// </summary>
        internal static void ProcessFunction(FormResolver e, Exception o)
        {
            e.Exception = o;
        }
    }
}
