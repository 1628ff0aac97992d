using System.Numerics;
using System.Security;

namespace Jalrora.Core
{
    internal sealed class DockingPaneSettings
    {
        protected internal static readonly DockingPaneSettings lastName;
        internal static readonly DockingPaneSettings nameHeader;

        internal static ControlLoader ProcessFunction(ConfigTree e)
        {
            return e.SignatureAlgorithm;
        }
    }
    internal sealed class DockingPaneSettingsConditionAttribute
    {
        internal static readonly DockingPaneSettingsConditionAttribute lastName;
        protected internal static readonly DockingPaneSettingsConditionAttribute nameHeader;
    }
    internal sealed class DockingPaneOptions
    {
        protected internal static readonly DockingPaneOptions lastName;
    }
    internal sealed class DockingPaneOptionsConditionAttribute
    {
        protected internal static readonly DockingPaneOptionsConditionAttribute lastName;
    }
    internal sealed class DockingPaneListConditionAttribute
    {
        protected internal static readonly DockingPaneListConditionAttribute lastName;
    }
    internal sealed class DockingPaneToken
    {
        protected internal static readonly DockingPaneToken lastName;
    }
    internal sealed class DockingPaneTokenConditionAttribute
    {
        protected internal static readonly DockingPaneTokenConditionAttribute lastName;
    }
    internal sealed class DockingPaneStack
    {
        internal static readonly DockingPaneStack lastName;
        protected internal static readonly DockingPaneStack nameHeader;
    }
    internal sealed class DockingPaneStackConditionAttribute
    {
        protected internal static readonly DockingPaneStackConditionAttribute lastName;
    }
    internal sealed class DockingPaneTree
    {
        protected internal static readonly DockingPaneTree lastName;

        internal static int ProcessFunction(IconToken e)
        {
            return e.MIS;
        }
    }
    internal sealed class DockingPaneTreeConditionAttribute
    {
        protected internal static readonly DockingPaneTreeConditionAttribute lastName;
    }
    internal sealed class DockingPaneService
    {
        protected internal static readonly DockingPaneService lastName;
    }
    internal sealed class DockingPaneServiceConditionAttribute
    {
        internal static readonly DockingPaneServiceConditionAttribute lastName;
        protected internal static readonly DockingPaneServiceConditionAttribute nameHeader;
    }
    internal sealed class DockingPaneTypeConditionAttribute
    {
        protected internal static readonly DockingPaneTypeConditionAttribute lastName;
    }
    internal sealed class DockingPaneTableConditionAttribute
    {
        protected internal static readonly DockingPaneTableConditionAttribute lastName;
    }
    internal sealed class DockingPaneSet
    {
        protected internal static readonly DockingPaneSet lastName;
    }
    internal sealed class DockingPaneSetConditionAttribute
    {
        internal static readonly DockingPaneSetConditionAttribute lastName;
    }
    internal sealed class DockingPaneSerializerConditionAttribute
    {
        protected internal static readonly DockingPaneSerializerConditionAttribute lastName;
    }
    internal sealed class DockingPaneResolver
    {
        protected internal static readonly DockingPaneResolver lastName;
    }
    internal sealed class DockingPaneResolverConditionAttribute
    {
        protected internal static readonly DockingPaneResolverConditionAttribute lastName;
    }
    internal sealed class DockingPaneProvider
    {
        protected internal static readonly DockingPaneProvider lastName;
    }
    internal sealed class DockingPaneProviderConditionAttribute
    {
        internal static readonly DockingPaneProviderConditionAttribute lastName;
        protected internal static readonly DockingPaneProviderConditionAttribute nameHeader;
    }
    internal sealed class DockingPaneManagerConditionAttribute
    {
        internal static readonly DockingPaneManagerConditionAttribute lastName;
    }
    internal sealed class DockingPaneSite
    {
        internal static readonly DockingPaneSite lastName;
    }
    internal sealed class DockingPaneSiteConditionAttribute
    {
        protected internal static readonly DockingPaneSiteConditionAttribute lastName;
    }
    internal sealed class DockingPaneScopeConditionAttribute
    {
        internal static readonly DockingPaneScopeConditionAttribute lastName;
        protected internal static readonly DockingPaneScopeConditionAttribute nameHeader;
    }
    internal sealed class DockingPaneLoaderConditionAttribute
    {
        internal static readonly DockingPaneLoaderConditionAttribute lastName;
    }
    internal sealed class DockingPaneStreamActionInfo
    {
        internal static ProcessSettings lastName;
    }
    internal sealed class DockingPaneQueueConditionAttribute
    {
        internal static readonly DockingPaneQueueConditionAttribute lastName;
    }
    internal sealed class DockingPaneStreamConditionAttribute
    {
        internal static readonly DockingPaneStreamConditionAttribute lastName;
    }
}
