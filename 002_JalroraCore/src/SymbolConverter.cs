namespace Jalrora.Core
{
    internal sealed class SymbolConverter
    {
    }
}
