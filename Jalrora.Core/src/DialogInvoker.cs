/*
 * Declares only static fields of its own types; none is initialized and no static constructor
 * exists, so each reads null.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog invoker.</summary>
    internal sealed class DialogInvoker
    {
        protected internal static readonly DialogInvoker lastName;
    }

    /// <summary>The dialog invoker condition attribute.</summary>
    internal sealed class DialogInvokerConditionAttribute
    {
        internal static readonly DialogInvokerConditionAttribute lastName;
        protected internal static readonly DialogInvokerConditionAttribute nameHeader;
    }
}
