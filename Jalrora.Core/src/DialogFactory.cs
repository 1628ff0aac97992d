/*
 * Holds only static fields of its own types, declared without initializers; with no static
 * constructor, each stays null.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog factory.</summary>
    internal sealed class DialogFactory
    {
        internal static readonly DialogFactory lastName;
        protected internal static readonly DialogFactory nameHeader;
    }

    /// <summary>The dialog factory condition attribute.</summary>
    internal sealed class DialogFactoryConditionAttribute
    {
        protected internal static readonly DialogFactoryConditionAttribute lastName;
    }
}
