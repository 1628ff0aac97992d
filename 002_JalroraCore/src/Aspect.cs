namespace Jalrora.Core
{
    using System;

    internal sealed class Aspect
    {
        protected internal static readonly Aspect lastName;
        internal static readonly Aspect nameHeader;

        internal static WindowStream ProcessFunction(ConfigTree e)
        {
            return e.SubjectPublicKeyInfo;
        }
    }

    internal sealed class AspectAttribute
    {
        protected internal static readonly AspectAttribute lastName;
    }

    internal sealed class AspectAttributeConditionAttribute
    {
        protected internal static readonly AspectAttributeConditionAttribute lastName;
    }

    internal sealed class AspectCollection
    {
        protected internal static readonly AspectCollection lastName;
    }

    internal sealed class AspectCollectionConditionAttribute
    {
        protected internal static readonly AspectCollectionConditionAttribute lastName;
    }

    internal sealed class AspectConditionAttribute
    {
        internal static readonly AspectConditionAttribute lastName;
    }

    internal sealed class AspectContext
    {
        protected internal static readonly AspectContext lastName;
    }

    internal sealed class AspectContextConditionAttribute
    {
        protected internal static readonly AspectContextConditionAttribute lastName;
        internal static readonly AspectContextConditionAttribute nameHeader;
    }

    internal sealed class AspectConverterConditionAttribute
    {
        internal static readonly AspectConverterConditionAttribute lastName;
        protected internal static readonly AspectConverterConditionAttribute nameHeader;
    }

    internal sealed class AspectDesignerConditionAttribute
    {
        protected internal static readonly AspectDesignerConditionAttribute lastName;
    }

    internal sealed class AspectDictionaryConditionAttribute
    {
        internal static readonly AspectDictionaryConditionAttribute lastName;
        protected internal static readonly AspectDictionaryConditionAttribute nameHeader;

        internal static string ProcessFunction(AssemblyTree e)
        {
            return e.Setup;
        }
    }

    internal sealed class AspectEditor
    {
        internal static readonly AspectEditor lastName;
    }

    internal sealed class AspectEditorConditionAttribute
    {
        protected internal static readonly AspectEditorConditionAttribute lastName;
    }

    internal sealed class AspectEventArgs
    {
        protected internal static readonly AspectEventArgs lastName;
    }

    internal sealed class AspectEventArgsConditionAttribute
    {
        protected internal static readonly AspectEventArgsConditionAttribute lastName;
    }

    internal sealed class AspectFactory
    {
        protected internal static readonly AspectFactory lastName;
    }

    internal sealed class AspectFactoryConditionAttribute
    {
        protected internal static readonly AspectFactoryConditionAttribute lastName;
    }

    internal sealed class AspectHelperConditionAttribute
    {
        internal static readonly AspectHelperConditionAttribute lastName;
        protected internal static readonly AspectHelperConditionAttribute nameHeader;
    }

    internal sealed class AspectInfo
    {
        internal static readonly AspectInfo lastName;

        internal static void ProcessFunction(OptionsAttribute e, byte[] o)
        {
            e.Buffer = o;
        }
    }

    internal sealed class AspectInfoConditionAttribute
    {
        internal static readonly AspectInfoConditionAttribute lastName;
    }

    /// <summary>
    /// The field is writable and starts out null. Storing an exception here keeps it, and its stack
    /// trace, alive until the field is replaced.
    /// </summary>
    internal sealed class AspectInvokerActionInfo
    {
        internal static System.Exception lastName;
    }

    internal sealed class AspectInvokerConditionAttribute
    {
        protected internal static readonly AspectInvokerConditionAttribute lastName;
    }

    internal sealed class AspectLayout
    {
        protected internal static readonly AspectLayout lastName;
    }

    internal sealed class AspectLayoutConditionAttribute
    {
        internal static readonly AspectLayoutConditionAttribute lastName;
        protected internal static readonly AspectLayoutConditionAttribute nameHeader;
    }

    /// <summary>
    /// The field is writable and starts out null. A Timer kept only here stays reachable, and keeps
    /// firing, until the field is set to something else.
    /// </summary>
    internal sealed class AspectListActionInfo
    {
        internal static System.Threading.Timer lastName;
    }

    internal sealed class AspectListConditionAttribute
    {
        protected internal static readonly AspectListConditionAttribute lastName;
    }

    internal sealed class AspectLoader
    {
        protected internal static readonly AspectLoader lastName;
    }

    internal sealed class AspectLoaderConditionAttribute
    {
        internal static readonly AspectLoaderConditionAttribute lastName;
        protected internal static readonly AspectLoaderConditionAttribute nameHeader;
    }

    internal sealed class AspectManagerConditionAttribute
    {
        protected internal static readonly AspectManagerConditionAttribute lastName;
    }

    internal sealed class AspectOptions
    {
        internal static readonly AspectOptions lastName;
    }

    internal sealed class AspectOptionsConditionAttribute
    {
        protected internal static readonly AspectOptionsConditionAttribute lastName;
    }

    internal sealed class AspectProvider
    {
        protected internal static readonly AspectProvider lastName;
        internal static readonly AspectProvider nameHeader;

        internal static DialogSet ProcessFunction(IconToken e)
        {
            return e.SCTPPartialReliabilityParameters;
        }

        internal static DialogSet QuoteSymbol(IconToken e)
        {
            return e.SCTPPartialReliabilityParameters;
        }
    }

    internal sealed class AspectProviderConditionAttribute
    {
        protected internal static readonly AspectProviderConditionAttribute lastName;
    }

    internal sealed class AspectQueue
    {
        protected internal static readonly AspectQueue lastName;
    }

    internal sealed class AspectQueueConditionAttribute
    {
        internal static readonly AspectQueueConditionAttribute lastName;
    }

    /// <summary>
    /// The field is writable and starts out null. Read it only after something has assigned it.
    /// </summary>
    internal sealed class AspectResolverActionInfo
    {
        internal static PaneDesigner lastName;
    }

    internal sealed class AspectResolverConditionAttribute
    {
        internal static readonly AspectResolverConditionAttribute lastName;

        internal static void ProcessFunction(AssemblyTree e, string o)
        {
            e.Setup = o;
        }
    }

    /// <summary>
    /// The field is writable and starts out null. Read it only after something has assigned it.
    /// </summary>
    internal sealed class AspectScopeActionInfo
    {
        internal static FileInvoker lastName;
    }

    internal sealed class AspectScopeConditionAttribute
    {
        internal static readonly AspectScopeConditionAttribute lastName;
        protected internal static readonly AspectScopeConditionAttribute nameHeader;
    }

    internal sealed class AspectSerializerConditionAttribute
    {
        internal static readonly AspectSerializerConditionAttribute lastName;

        internal static void ProcessFunction(DeviceSite e, object o)
        {
            e.PeerState = o;
        }
    }

    internal sealed class AspectService
    {
        protected internal static readonly AspectService lastName;
    }

    internal sealed class AspectServiceConditionAttribute
    {
        protected internal static readonly AspectServiceConditionAttribute lastName;
    }

    internal sealed class AspectSet
    {
        protected internal static readonly AspectSet lastName;
    }

    internal sealed class AspectSetConditionAttribute
    {
        protected internal static readonly AspectSetConditionAttribute lastName;
    }

    internal sealed class AspectSettingsConditionAttribute
    {
        protected internal static readonly AspectSettingsConditionAttribute lastName;
    }

    internal sealed class AspectSite
    {
        protected internal static readonly AspectSite lastName;
    }

    internal sealed class AspectSiteConditionAttribute
    {
        internal static readonly AspectSiteConditionAttribute lastName;
    }

    internal sealed class AspectStack
    {
        protected internal static readonly AspectStack lastName;
    }

    internal sealed class AspectStackConditionAttribute
    {
        protected internal static readonly AspectStackConditionAttribute lastName;
    }

    internal sealed class AspectStream
    {
        internal static readonly AspectStream lastName;
    }

    internal sealed class AspectStreamConditionAttribute
    {
        protected internal static readonly AspectStreamConditionAttribute lastName;
    }

    internal sealed class AspectTable
    {
        protected internal static readonly AspectTable lastName;
    }

    internal sealed class AspectTableConditionAttribute
    {
        protected internal static readonly AspectTableConditionAttribute lastName;
    }

    internal sealed class AspectToken
    {
        internal static readonly AspectToken lastName;
    }

    internal sealed class AspectTokenConditionAttribute
    {
        protected internal static readonly AspectTokenConditionAttribute lastName;
    }

    internal sealed class AspectTreeConditionAttribute
    {
        internal static readonly AspectTreeConditionAttribute lastName;
    }

    internal sealed class AspectType
    {
        protected internal static readonly AspectType lastName;
    }

    internal sealed class AspectTypeConditionAttribute
    {
        protected internal static readonly AspectTypeConditionAttribute lastName;
    }
}
