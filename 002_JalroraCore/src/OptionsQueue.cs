namespace Jalrora.Core
{
    internal sealed class OptionsQueue
    {
    }
}
