namespace Jalrora.Core
{
    internal sealed class ClientHelperActionInfo
    {
        internal static readonly SymbolDesigner lastName;
    }
}
