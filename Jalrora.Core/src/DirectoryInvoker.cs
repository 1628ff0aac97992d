/*
 * Declares nothing but static fields of its own types; none has an initializer and there is no
 * static constructor, so all read null.
 */
namespace Jalrora.Core
{
    /// <summary>The directory invoker.</summary>
    internal sealed class DirectoryInvoker
    {
        protected internal static readonly DirectoryInvoker lastName;
    }

    /// <summary>The directory invoker condition attribute.</summary>
    internal sealed class DirectoryInvokerConditionAttribute
    {
        internal static readonly DirectoryInvokerConditionAttribute lastName;
        protected internal static readonly DirectoryInvokerConditionAttribute nameHeader;
    }
}
