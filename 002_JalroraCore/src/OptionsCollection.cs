namespace Jalrora.Core
{
    internal sealed class OptionsCollection
    {
    }
}
