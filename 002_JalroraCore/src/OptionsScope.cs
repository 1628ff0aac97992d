namespace Jalrora.Core
{
    internal sealed class OptionsScope
    {
    }
}
