namespace Jalrora.Core
{
    internal class SymbolProvider
    {
    }
}
