namespace Jalrora.Core
{
    internal sealed class OptionsEventArgs
    {
    }
}
