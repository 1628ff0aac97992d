namespace Jalrora.Core
{
    internal sealed class OptionsSite
    {
    }
}
