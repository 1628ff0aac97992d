using System.Numerics;
using System.Security;

namespace Jalrora.Core
{
    internal sealed class Emulator
    {
        protected internal static readonly Emulator lastName;
    }
    internal sealed class EmulatorAttributeConditionAttribute
    {
        protected internal static readonly EmulatorAttributeConditionAttribute lastName;
    }
    internal sealed class EmulatorAttribute
    {
        protected internal static readonly EmulatorAttribute lastName;

        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, int> e, string o)
        {
            return e[o];
        }
    }
    internal sealed class EmulatorFactoryConditionAttribute
    {
        protected internal static readonly EmulatorFactoryConditionAttribute lastName;
    }
    internal sealed class EmulatorEditorConditionAttribute
    {
        internal static readonly EmulatorEditorConditionAttribute lastName;
    }
    internal sealed class EmulatorEditor
    {
        protected internal static readonly EmulatorEditor lastName;
    }
    internal sealed class EmulatorHelperConditionAttribute
    {
        internal static readonly EmulatorHelperConditionAttribute lastName;
    }
    internal sealed class EmulatorHelper
    {
        protected internal static readonly EmulatorHelper lastName;
    }
    internal sealed class EmulatorListConditionAttribute
    {
        protected internal static readonly EmulatorListConditionAttribute lastName;
    }
    internal sealed class EmulatorList
    {
        protected internal static readonly EmulatorList lastName;
    }
    internal sealed class EmulatorCollectionConditionAttribute
    {
        protected internal static readonly EmulatorCollectionConditionAttribute lastName;
    }
    internal sealed class EmulatorCollection
    {
        internal static readonly EmulatorCollection lastName;
    }
    internal sealed class EmulatorConditionAttribute
    {
        protected internal static readonly EmulatorConditionAttribute lastName;
    }
    internal sealed class EmulatorContextConditionAttribute
    {
        internal static readonly EmulatorContextConditionAttribute lastName;
    }
    internal sealed class EmulatorContext
    {
        protected internal static readonly EmulatorContext lastName;

        internal static int ProcessFunction(System.Collections.Generic.List<NodeSite> e)
        {
            return e.Count;
        }
    }
    internal sealed class EmulatorEventArgsConditionAttribute
    {
        internal static readonly EmulatorEventArgsConditionAttribute lastName;
    }
    internal sealed class EmulatorInfoConditionAttribute
    {
        protected internal static readonly EmulatorInfoConditionAttribute lastName;
    }
    internal sealed class EmulatorLayoutConditionAttribute
    {
        protected internal static readonly EmulatorLayoutConditionAttribute lastName;
    }
    internal sealed class EmulatorLayout
    {
        protected internal static readonly EmulatorLayout lastName;
    }
    internal sealed class EmulatorLoaderConditionAttribute
    {
        internal static readonly EmulatorLoaderConditionAttribute lastName;
    }
    internal sealed class EmulatorInvokerConditionAttribute
    {
        internal static readonly EmulatorInvokerConditionAttribute lastName;

        internal static StoreAttribute[] ProcessFunction(ToolbarLoader e)
        {
            return e.PreferredCipherSuites;
        }
    }
    internal sealed class EmulatorManagerConditionAttribute
    {
        protected internal static readonly EmulatorManagerConditionAttribute lastName;
    }
    internal sealed class EmulatorOptionsConditionAttribute
    {
        internal static readonly EmulatorOptionsConditionAttribute lastName;
    }
    internal sealed class EmulatorOptions
    {
        protected internal static readonly EmulatorOptions lastName;
    }
    internal sealed class EmulatorProviderConditionAttribute
    {
        protected internal static readonly EmulatorProviderConditionAttribute lastName;
    }
    internal sealed class EmulatorProvider
    {
        protected internal static readonly EmulatorProvider lastName;
    }
    internal sealed class EmulatorDictionaryConditionAttribute
    {
        protected internal static readonly EmulatorDictionaryConditionAttribute lastName;
    }
    internal sealed class EmulatorDictionary
    {
        protected internal static readonly EmulatorDictionary lastName;
    }
    internal sealed class EmulatorConverterConditionAttribute
    {
        protected internal static readonly EmulatorConverterConditionAttribute lastName;
    }
    internal sealed class EmulatorConverter
    {
        protected internal static readonly EmulatorConverter lastName;
    }
    internal sealed class EmulatorDesignerConditionAttribute
    {
        internal static readonly EmulatorDesignerConditionAttribute lastName;
    }
}
