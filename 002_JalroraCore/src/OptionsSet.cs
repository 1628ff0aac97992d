namespace Jalrora.Core
{
    internal sealed class OptionsSet
    {
    }
}
