namespace Jalrora.Core
{
    internal sealed class IconStackActionInfo
    {
        internal static readonly SctpInvalidStreamIdentifierCause lastName;
    }
}
