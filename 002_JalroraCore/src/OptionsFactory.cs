namespace Jalrora.Core
{
    internal sealed class OptionsFactory
    {
    }
}
