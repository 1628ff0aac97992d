/*
 * Both classes consist only of static fields of their own types, with no initializers or static
 * constructors, so all three stay null.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog dictionary.</summary>
    internal sealed class DialogDictionary
    {
        internal static readonly DialogDictionary lastName;
        protected internal static readonly DialogDictionary nameHeader;
    }

    /// <summary>The dialog dictionary condition attribute.</summary>
    internal sealed class DialogDictionaryConditionAttribute
    {
        internal static readonly DialogDictionaryConditionAttribute lastName;
    }
}
